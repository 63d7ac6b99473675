// Stand-in for the Entity Framework 6 provider for MySQL (MySql.Data.EntityFramework), which NuGet
// does not serve here. It holds only what Entity Framework calls for 010_mySQL's movie query, and
// hands the connection and its commands on to MySqlConnector.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using MySqlConnector;

namespace MySql.Data.MySqlClient
{
    public class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        /// <summary>The server's version, read over the connection, which is left as it was found.</summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            if (connection.State == ConnectionState.Open)
                return connection.ServerVersion;
            connection.Open();
            try
            {
                return connection.ServerVersion;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>One manifest serves every server version.</summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var query = commandTree as DbQueryCommandTree;
            if (query == null)
                throw new NotSupportedException(commandTree.CommandTreeKind + " commands are not supported.");
            var command = new MySqlCommand();
            command.CommandText = new SqlGenerator(command).Sql(query.Query);
            return CreateCommandDefinition(command);
        }
    }
}
