/*
 * Keeps the example's SQL as static properties, so each can be passed as a key expression such as
 * () => ShopSql.CountCustomers, whose compiled value is the text the library runs. Parameters are
 * written @Name and are filled from the public properties of the object passed with the call,
 * matched by name.
 */
namespace Shop
{
    /// <summary>
    /// The SQL that the repositories' resource jobs run, one member a key.
    /// </summary>
    public static class ShopSql
    {
        public static string CreateTables
        {
            get
            {
                // ShopContext.CreateDatabase runs both statements in one ExecuteNonQuery; the
                // order table is named Orders, not Order.
                return "CREATE TABLE Customer (Id int PRIMARY KEY, Name nvarchar(100) NOT NULL, Version int NOT NULL);"
                    + " CREATE TABLE Orders (Id int PRIMARY KEY, CustomerId int NOT NULL);";
            }
        }

        public static string CountCustomers
        {
            get { return "SELECT COUNT(*) FROM Customer"; }
        }

        public static string CustomerById
        {
            get { return "SELECT Id, Name, Version FROM Customer WHERE Id = @Id"; }
        }

        public static string CustomersFrom
        {
            // Gives customers with Id at least @Id in Id order, e.g. @Id = 2 gives customers 2 and
            // 3 of the example data.
            get { return "SELECT Id, Name, Version FROM Customer WHERE Id >= @Id ORDER BY Id"; }
        }

        public static string OrdersOf
        {
            get { return "SELECT Id, CustomerId FROM Orders WHERE CustomerId = @CustomerId ORDER BY Id"; }
        }

        public static string InsertCustomer
        {
            // Version is always stored as 0 here, whatever the object passed holds; only Id and
            // Name are parameters.
            get { return "INSERT INTO Customer (Id, Name, Version) VALUES (@Id, @Name, 0)"; }
        }

        public static string RenameCustomers
        {
            // Matches by name, so two customers named Bob would both become Robert, and each
            // Version would go up by one.
            get { return "UPDATE Customer SET Name = @NewName, Version = Version + 1 WHERE Name = @OldName"; }
        }

        public static string DeleteCustomer
        {
            get { return "DELETE FROM Customer WHERE Id = @Id"; }
        }

        public static string InsertOrder
        {
            get { return "INSERT INTO Orders (Id, CustomerId) VALUES (@Id, @CustomerId)"; }
        }

        public static string DeleteOrdersOf
        {
            // Deletes every order of the customer at once, and may affect none.
            get { return "DELETE FROM Orders WHERE CustomerId = @CustomerId"; }
        }
    }
}
