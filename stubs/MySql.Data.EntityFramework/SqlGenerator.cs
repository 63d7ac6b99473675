// Stand-in for the Entity Framework 6 provider for MySQL: writes MySQL for just the expression
// kinds of 010_mySQL's query (a projection over a filtered table scan); constants go to the
// command as parameters.
using System;
using System.Linq;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using MySqlConnector;

namespace MySql.Data.MySqlClient
{
    internal class SqlGenerator
    {
        private readonly MySqlCommand _command;

        public SqlGenerator(MySqlCommand command)
        {
            _command = command;
        }

        public string Sql(DbExpression expression)
        {
            switch (expression)
            {
                case DbProjectExpression project when project.Projection is DbNewInstanceExpression row:
                    var columns = ((RowType)row.ResultType.EdmType).Properties;
                    return "SELECT " + string.Join(", ", row.Arguments.Select((a, i) => Sql(a) + " AS " + Quote(columns[i].Name)))
                        + " FROM " + Source(project.Input);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + Source(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbComparisonExpression comparison when comparison.ExpressionKind == DbExpressionKind.GreaterThanOrEquals:
                    return Sql(comparison.Left) + " >= " + Sql(comparison.Right);
                case DbPropertyExpression property:
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName);
                case DbConstantExpression constant:
                    var name = "@p" + _command.Parameters.Count;
                    _command.Parameters.AddWithValue(name, constant.Value);
                    return name;
                default:
                    // Any other expression kind throws here, and of the comparisons only >= is
                    // written, while the real MySQL provider's generator covers the full range of
                    // Entity Framework query expressions.
                    throw new NotSupportedException(expression.ExpressionKind + " expressions are not supported.");
            }
        }

        /// <summary>A table, or a nested query, named by the binding's variable.</summary>
        private string Source(DbExpressionBinding binding)
        {
            var scan = binding.Expression as DbScanExpression;
            var source = scan != null ? Quote(scan.Target.Table ?? scan.Target.Name) : "(" + Sql(binding.Expression) + ")";
            return source + " AS " + Quote(binding.VariableName);
        }

        private static string Quote(string name)
        {
            return "`" + name + "`";
        }
    }
}
