/*
 * Shows a repository built on EntityRepositoryBase: LINQ queries are passed as functions of the
 * base query, and SQL is named by a ShopSql member together with an anonymous object whose
 * property names match that SQL's @ parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soma.Data;

namespace Shop
{
    /// <summary>
    /// The customers, as a caller of the library writes a repository.
    /// </summary>
    public class CustomerRepository : EntityRepositoryBase<ShopContext, Customer>
    {
        public CustomerRepository(Func<ShopContext> contextProvider)
            : base(contextProvider)
        {
        }

        public Customer FindByName(string name)
        {
            // FirstOrDefault yields null when no customer has the name, and the first row of
            // several otherwise.
            return GetSingleResult(query => query.Where(customer => customer.Name == name).FirstOrDefault());
        }

        public IList<Customer> ListByName()
        {
            return GetResultList(query => query.OrderBy(customer => customer.Name));
        }

        public int Count()
        {
            return GetSingleResultByResource<int>(() => ShopSql.CountCustomers);
        }

        public int Rename(string oldName, string newName)
        {
            // OldName and NewName fill @OldName and @NewName of RenameCustomers, which renames
            // every customer of that name and adds 1 to each one's Version.
            return UpdateByResource(() => ShopSql.RenameCustomers, new { OldName = oldName, NewName = newName });
        }
    }
}
