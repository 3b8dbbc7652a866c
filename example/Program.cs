/*
 * Runs the example end to end on a fresh SQLite file: inserts, counts, finds, updates, renames
 * through SQL, deletes and lists customers through one CustomerRepository, printing each result.
 * The repository is given a lambda that builds a new ShopContext on the same connection string
 * each time it is called.
 */
using System;
using System.IO;

namespace Shop
{
    /// <summary>
    /// The library's example: runs the main jobs of a repository on a new SQLite file.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var connectionString = ShopContext.CreateDatabase(Path.Combine(Path.GetTempPath(), "soma-example.db"));
            var repository = new CustomerRepository(() => new ShopContext(connectionString));

            var carol = new Customer { Id = 1, Name = "Carol", Version = -1 };
            repository.Insert(carol);
            Console.WriteLine("Inserted: {0}", carol);
            // Both batch customers leave Version at its default 0.
            repository.InsertBatch(new[] { new Customer { Id = 2, Name = "Alice" }, new Customer { Id = 3, Name = "Bob" } });
            Console.WriteLine("Count: {0}", repository.Count());

            var alice = repository.FindByName("Alice");
            Console.WriteLine("Found: {0}", alice);
            alice.Name = "Alicia";
            repository.Update(alice);
            Console.WriteLine("Updated: {0}", alice);

            // Renames by name through SQL; with one Bob in the data this prints 1, and Bob's
            // Version becomes 1.
            Console.WriteLine("Renamed: {0} row(s)", repository.Rename("Bob", "Robert"));
            repository.Delete(repository.FindByName("Carol"));
            // Carol is gone by now, so the list is Alicia, then Robert, in name order.
            foreach (var customer in repository.ListByName())
            {
                Console.WriteLine("Listed: {0}", customer);
            }
        }
    }
}
