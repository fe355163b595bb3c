// Stand-in for an Entity Framework 6 provider for SQLite: the provider manifest, the store types
// that the book club's SSDL uses and their EDM counterparts.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;

namespace SqliteServer
{
    public sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "3";

        private const string Manifest =
            "<ProviderManifest Namespace='SQLite' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
            "<Type Name='int' PrimitiveTypeKind='Int32' />" +
            "<Type Name='text' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='2147483647' Constant='true' />" +
            "<Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' /></FacetDescriptions></Type>" +
            "<Type Name='datetime' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision DefaultValue='7' Constant='true' /></FacetDescriptions></Type>" +
            "<Type Name='bit' PrimitiveTypeKind='Boolean' />" +
            "</Types></ProviderManifest>";

        public SqliteProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Real EF providers return store schema definition and mapping XML here for schema
            // tools, but this stub has none and throws for every kind.
            throw new NotSupportedException(informationType);
        }
    }
}
