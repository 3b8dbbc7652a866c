using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.IO;
using Microsoft.Data.Sqlite;
using Stubs.Sqlite;

namespace Shop
{
    /// <summary>
    /// The object context of the shop model (Shop.csdl, Shop.ssdl and Shop.msl beside the program).
    /// </summary>
    public class ShopContext : ObjectContext
    {
        static ShopContext()
        {
            DbConfiguration.SetConfiguration(new SqliteConfiguration());
        }

        public ShopContext(string connectionString)
            : base(connectionString, "ShopContainer")
        {
        }

        /// <summary>
        /// Creates a new SQLite database file with the shop's tables.
        /// </summary>
        /// <param name="path">The file.</param>
        /// <returns>The entity connection string that reaches it.</returns>
        public static string CreateDatabase(string path)
        {
            File.Delete(path);
            var storeConnectionString = new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString();
            using (var connection = new SqliteConnection(storeConnectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = ShopSql.CreateTables;
                command.ExecuteNonQuery();
            }
            var metadata = Path.Combine(AppContext.BaseDirectory, "Shop");
            return new EntityConnectionStringBuilder
            {
                Metadata = string.Format("{0}.csdl|{0}.ssdl|{0}.msl", metadata),
                Provider = SqliteConfiguration.ProviderInvariantName,
                ProviderConnectionString = storeConnectionString
            }.ToString();
        }
    }
}
