// Stand-in for an Entity Framework 6 provider for SQLite: no EF6 provider for a database that runs
// here is served, so these are the provider services for Mono.Data.Sqlite (invariant name
// Mono.Data.Sqlite, whose DbProviderFactory Mono's machine.config registers).
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;

namespace SqliteServer
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Mono.Data.Sqlite";

        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = DbProviderFactories.GetFactory(ProviderInvariantName).CreateCommand();
            // EF sets the values of the tree's parameters by their names, so they keep them.
            foreach (var parameter in commandTree.Parameters)
                AddParameter(command, parameter.Key, parameter.Value, null);
            command.CommandText = new SqliteSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        internal static string AddParameter(DbCommand command, string name, TypeUsage type, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = (DbType)Enum.Parse(typeof(DbType), ((PrimitiveType)type.EdmType).PrimitiveTypeKind.ToString());
            parameter.Value = value;
            command.Parameters.Add(parameter);
            return name;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return SqliteProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }
}
