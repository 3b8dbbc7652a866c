/*
 * Tests the context-level repository base, which takes only a context provider, through a subclass
 * whose public members forward to Execute and the resource-SQL helpers. The provider wraps
 * NewContext and records every context it hands out, letting a test count how many were made. The
 * constructor seeds Ann, Bob and Cid with ids 1 to 3 before every test. Tests then run handlers
 * and named SQL from ShopSql with anonymous parameter objects, checking results, affected row
 * counts, table contents and the exceptions raised for null input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Shop;
using Soma.Data;
using Xunit;

namespace Soma.Tests
{
    /// <summary>
    /// J2 to J6: RepositoryBase&lt;TObjectContext&gt;.
    /// </summary>
    public class RepositoryBaseTests : ShopDatabase
    {
        /// <summary>
        /// Each member hides the inherited one with new and forwards to base unchanged.
        /// </summary>
        private class ShopRepository : RepositoryBase<ShopContext>
        {
            public ShopRepository(Func<ShopContext> contextProvider)
                : base(contextProvider)
            {
            }

            public new TResult Execute<TResult>(Func<ShopContext, TResult> contextHandler)
            {
                return base.Execute(contextHandler);
            }

            public new TResult GetSingleResultByResource<TResult>(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.GetSingleResultByResource<TResult>(sqlKeyExpression, param);
            }

            public new IList<TElement> GetResultListByResource<TElement>(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.GetResultListByResource<TElement>(sqlKeyExpression, param);
            }

            public new void IterateByResource<TElement>(Expression<Func<string>> sqlKeyExpression, Action<TElement, IterationContext> callback, object param = null)
            {
                base.IterateByResource(sqlKeyExpression, callback, param);
            }

            public new int InsertByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.InsertByResource(sqlKeyExpression, param);
            }

            public new int UpdateByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.UpdateByResource(sqlKeyExpression, param);
            }

            public new int DeleteByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.DeleteByResource(sqlKeyExpression, param);
            }
        }

        private readonly ShopRepository _repository;
        /// <summary>
        /// Filled by the provider below, one entry per context it creates.
        /// </summary>
        private readonly List<ShopContext> _contexts = new List<ShopContext>();

        public RepositoryBaseTests()
        {
            _repository = new ShopRepository(() =>
            {
                var context = NewContext();
                _contexts.Add(context);
                return context;
            });
            SeedCustomers("Ann", "Bob", "Cid");
        }

        [Fact]
        public void J2_ExecuteRunsTheHandlerOnAFreshContext()
        {
            Assert.Equal(3, _repository.Execute(context => context.CreateObjectSet<Customer>().Count()));
            Assert.Equal(2, _repository.Execute(context => context.CreateObjectSet<Customer>().Count(customer => customer.Name != "Bob")));
            // Each Execute call asks the provider for a context, so the two calls above leave two
            // distinct contexts in the list.
            Assert.Equal(2, _contexts.Distinct().Count());
        }

        [Fact]
        public void J3_GetSingleResultByResourceGivesTheFirstRowOrDefault()
        {
            Assert.Equal("Bob", _repository.GetSingleResultByResource<Customer>(() => ShopSql.CustomerById, new { Id = 2 }).Name);
            // A scalar result maps straight to int: three seeded rows give 3.
            Assert.Equal(3, _repository.GetSingleResultByResource<int>(() => ShopSql.CountCustomers));
            // No customer has id 9, so the result is null, the default for a reference type.
            Assert.Null(_repository.GetSingleResultByResource<Customer>(() => ShopSql.CustomerById, new { Id = 9 }));
        }

        [Fact]
        public void J4_GetResultListByResourceGivesAllRows()
        {
            // With Id 2 the expected rows are Bob and Cid, in that order.
            var customers = _repository.GetResultListByResource<Customer>(() => ShopSql.CustomersFrom, new { Id = 2 });

            Assert.Equal(new[] { "Bob", "Cid" }, customers.Select(customer => customer.Name));
        }

        [Fact]
        public void J5_IterateByResourceStopsWhenTheCallbackExits()
        {
            var names = new List<string>();

            _repository.IterateByResource<Customer>(() => ShopSql.CustomersFrom, (customer, iteration) =>
            {
                names.Add(customer.Name);
                // Exits after Bob, so Cid, the third row, is never passed to the callback.
                iteration.IsExited = customer.Name == "Bob";
            }, new { Id = 1 });

            Assert.Equal(new[] { "Ann", "Bob" }, names);
        }

        [Fact]
        public void J6_ResourceCommandsReturnTheAffectedRowCount()
        {
            // Adds a second Bob as id 4, so the rename changes two rows; deleting id 1 then
            // removes Ann, leaving Rob, Cid and Rob.
            Assert.Equal(1, _repository.InsertByResource(() => ShopSql.InsertCustomer, new { Id = 4, Name = "Bob" }));
            Assert.Equal(2, _repository.UpdateByResource(() => ShopSql.RenameCustomers, new { OldName = "Bob", NewName = "Rob" }));
            Assert.Equal(1, _repository.DeleteByResource(() => ShopSql.DeleteCustomer, new { Id = 1 }));

            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Customer WHERE Name = 'Bob'"));
            Assert.Equal(3L, Sql("SELECT COUNT(*) FROM Customer"));
        }

        [Fact]
        public void NullContextAndNullArgumentsAreRejected()
        {
            var repository = new ShopRepository(() => null);

            // The null from the provider is not noticed until Execute asks for a context.
            var exception = Assert.Throws<DataException>(() => repository.Execute(context => 0));
            Assert.StartsWith("[SOMA1024]", exception.Message);
            Assert.Contains(typeof(RepositoryBase<ShopContext>).FullName, exception.Message);

            // Null arguments are reported by parameter name, whether given to the constructor or
            // to an operation.
            Assert.Equal("contextProvider", Assert.Throws<ArgumentNullException>(() => new ShopRepository(null)).ParamName);
            Assert.Equal("contextHandler", Assert.Throws<ArgumentNullException>(() => _repository.Execute<int>(null)).ParamName);
            Assert.Equal("sqlKeyExpression", Assert.Throws<ArgumentNullException>(() => _repository.DeleteByResource(null)).ParamName);
            Assert.Equal("callback", Assert.Throws<ArgumentNullException>(() =>
                _repository.IterateByResource<Customer>(() => ShopSql.CustomersFrom, null)).ParamName);
        }
    }
}
