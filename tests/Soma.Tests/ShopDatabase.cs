/*
 * Gives each test class instance its own SQLite file in the temp folder, created through
 * ShopContext.CreateDatabase, and deletes it in Dispose, which xUnit calls after each test. Tests
 * reach the file through ShopContext instances from NewContext or through Sql, which runs one
 * statement and returns the first column of the first row.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Shop;

namespace Soma.Tests
{
    /// <summary>
    /// A fresh SQLite file with the example's tables for each test, read and written with plain SQL.
    /// </summary>
    public abstract class ShopDatabase : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected readonly string ConnectionString;

        protected ShopDatabase()
        {
            ConnectionString = ShopContext.CreateDatabase(_path);
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        protected ShopContext NewContext()
        {
            return new ShopContext(ConnectionString);
        }

        protected object Sql(string sql)
        {
            // Pooling is off, so the file is released once the connection is disposed.
            using (var connection = new SqliteConnection("Data Source=" + _path + ";Pooling=False"))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                // SQLite integers come back as long, hence expected values such as 7L.
                return command.ExecuteScalar();
            }
        }

        protected void SeedCustomers(params string[] names)
        {
            for (var i = 0; i < names.Length; i++)
            {
                // Every seeded customer starts at version 0.
                Sql(string.Format("INSERT INTO Customer VALUES ({0}, '{1}', 0)", i + 1, names[i]));
            }
        }
    }
}
