// A stand-in, not part of the product: registers the SQLite provider stand-in with Entity
// Framework 6. Set it once with DbConfiguration.SetConfiguration(new SqliteConfiguration()).
using System.Data.Entity;
using Microsoft.Data.Sqlite;

namespace Stubs.Sqlite
{
    public class SqliteConfiguration : DbConfiguration
    {
        /// <summary>
        /// The provider invariant name that a model's SSDL names.
        /// </summary>
        public const string ProviderInvariantName = "Stubs.Sqlite";

        public SqliteConfiguration()
        {
            SetProviderFactory(ProviderInvariantName, SqliteFactory.Instance);
            SetProviderServices(ProviderInvariantName, SqliteProviderServices.Instance);
        }
    }
}
