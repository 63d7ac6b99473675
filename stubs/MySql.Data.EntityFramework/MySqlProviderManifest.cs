// Stand-in for the Entity Framework 6 provider for MySQL: the store types that 010_mySQL's
// storage model uses, and nothing more.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;

namespace MySql.Data.MySqlClient
{
    internal class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only five store types are listed here, where the real MySQL provider describes the
        /// server's full range of column types.
        /// </summary>
        private const string Manifest = @"<ProviderManifest Namespace=""MySql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""smallint"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""float"" PrimitiveTypeKind=""Single"" />
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""65535"" DefaultValue=""255"" Constant=""false"" />
        <Unicode DefaultValue=""false"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision DefaultValue=""0"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every request throws here, while the real provider returns its schema definition and
            // mapping.
            throw new NotSupportedException(informationType + " is not supported.");
        }
    }
}
