// A stand-in, not part of the product: the DbProviderServices of the SQLite provider stand-in.
// It keeps SQL Server's store types (the manifest of EF6's own SQL Server provider) and lets
// SQLite do the storing.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using Microsoft.Data.Sqlite;

namespace Stubs.Sqlite
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new SqliteCommand();
            command.CommandText = new SqlGenerator(command.Parameters).Generate(commandTree);
            return new SqliteCommandDefinition(command);
        }

        /// <summary>
        /// EF's default clone fails for SqliteCommand, so each command is built anew.
        /// </summary>
        private class SqliteCommandDefinition : DbCommandDefinition
        {
            private readonly SqliteCommand _prototype;

            public SqliteCommandDefinition(SqliteCommand prototype)
            {
                _prototype = prototype;
            }

            public override DbCommand CreateCommand()
            {
                var command = new SqliteCommand(_prototype.CommandText);
                foreach (SqliteParameter parameter in _prototype.Parameters)
                {
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
                }
                return command;
            }
        }
    }
}
