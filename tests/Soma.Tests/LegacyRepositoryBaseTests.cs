/*
 * Tests the older entity repository base through an order repository whose public members forward
 * to the inherited query, iteration, resource-SQL and entity-change methods. Before each test the
 * constructor builds the repository with a resolver that returns the type's own name and inserts
 * three orders with plain SQL. Tests then compare what the repository returns or changes with
 * those rows: LINQ handlers, named SQL from ShopSql with anonymous parameter objects, and entity
 * changes that reach the table at once. The last test covers the errors raised for a null context,
 * a null set name and null arguments.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using Shop;
using Soma.Data;
using Xunit;

namespace Soma.Tests
{
    /// <summary>
    /// J15 to J19: the older RepositoryBase&lt;TObjectContext, TEntity&gt;.
    /// </summary>
    public class LegacyRepositoryBaseTests : ShopDatabase
    {
        /// <summary>
        /// Each public member hides the inherited one with new and forwards to base; which Query
        /// overload a lambda binds to depends on the type it returns.
        /// </summary>
        private class OrderRepository : RepositoryBase<ShopContext, Order>
        {
            public OrderRepository(Func<ShopContext> contextProvider, Func<Type, string> entitySetNameResolver)
                : base(contextProvider, entitySetNameResolver)
            {
            }

            public new TResult Query<TResult>(Func<ObjectQuery<Order>, TResult> queryHandler)
            {
                return base.Query(queryHandler);
            }

            public new IList<TElement> Query<TElement>(Func<ObjectQuery<Order>, IQueryable<TElement>> queryHandler)
            {
                return base.Query(queryHandler);
            }

            public new IList<TElement> Query<TElement>(Func<ObjectQuery<Order>, IOrderedQueryable<TElement>> queryHandler)
            {
                return base.Query(queryHandler);
            }

            public new IList<TElement> Query<TElement>(Func<ObjectQuery<Order>, ObjectQuery<TElement>> queryHandler)
            {
                return base.Query(queryHandler);
            }

            public new void Iterate<TElement>(Func<ObjectQuery<Order>, IEnumerable<TElement>> queryHandler, Action<TElement, IterationContext> callback)
            {
                base.Iterate(queryHandler, callback);
            }

            public new IList<TElement> QueryByResource<TElement>(Expression<Func<string>> sqlKeyExpression, object param = null)
            {
                return base.QueryByResource<TElement>(sqlKeyExpression, param);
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

        private readonly OrderRepository _repository;

        public LegacyRepositoryBaseTests()
        {
            _repository = new OrderRepository(NewContext, type => type.Name);
            // Columns are id then customer id, so orders 1 and 3 belong to customer 1 and order 2
            // to customer 2.
            Sql("INSERT INTO Orders VALUES (1, 1); INSERT INTO Orders VALUES (2, 2); INSERT INTO Orders VALUES (3, 1)");
        }

        [Fact]
        public void J15_QueryGivesASingleResultOrAReadList()
        {
            // A Count result comes back as a scalar: customer 1 has two orders.
            Assert.Equal(2, _repository.Query(query => query.Count(order => order.CustomerId == 1)));
            // Projected ids come back as a list; they are sorted here before comparing.
            Assert.Equal(new[] { 1, 3 }, _repository.Query(query => query.Where(order => order.CustomerId == 1).Select(order => order.Id)).OrderBy(id => id));
            Assert.Equal(new[] { 3, 2, 1 }, _repository.Query(query => query.OrderByDescending(order => order.Id)).Select(order => order.Id));
            // Returning the ObjectQuery itself still yields a List holding all three orders.
            var all = _repository.Query(query => query);
            Assert.IsType<List<Order>>(all);
            Assert.Equal(3, all.Count);
        }

        [Fact]
        public void J16_IterateStopsWhenTheCallbackExits()
        {
            var ids = new List<int>();

            // Iteration stops once the callback has seen order 2, so order 3 is never passed in.
            _repository.Iterate(query => query.OrderBy(order => order.Id), (order, iteration) =>
            {
                ids.Add(order.Id);
                iteration.IsExited = order.Id == 2;
            });

            Assert.Equal(new[] { 1, 2 }, ids);
        }

        [Fact]
        public void J17_ResourceQueriesReadUntrackedEntitiesOfTheSet()
        {
            // The named SQL runs with CustomerId taken from the anonymous object, and its rows
            // come back as detached orders.
            var orders = _repository.QueryByResource<Order>(() => ShopSql.OrdersOf, new { CustomerId = 1 });
            Assert.Equal(new[] { 1, 3 }, orders.Select(order => order.Id));
            Assert.All(orders, order => Assert.Equal(EntityState.Detached, order.EntityState));

            var ids = new List<int>();
            _repository.IterateByResource<Order>(() => ShopSql.OrdersOf, (order, iteration) =>
            {
                ids.Add(order.Id);
                // Exiting on the first row leaves only order 1 in the list.
                iteration.IsExited = true;
            }, new { CustomerId = 1 });
            Assert.Equal(new[] { 1 }, ids);
        }

        [Fact]
        public void J18_ResourceCommandsReturnTheAffectedRowCount()
        {
            // Ann becomes customer 1, so the rename below changes exactly one row.
            SeedCustomers("Ann");

            // Order 4 gives customer 2 a second order, so deleting that customer's orders hits two
            // rows and leaves orders 1 and 3.
            Assert.Equal(1, _repository.InsertByResource(() => ShopSql.InsertOrder, new { Id = 4, CustomerId = 2 }));
            Assert.Equal(1, _repository.UpdateByResource(() => ShopSql.RenameCustomers, new { OldName = "Ann", NewName = "Anna" }));
            Assert.Equal(2, _repository.DeleteByResource(() => ShopSql.DeleteOrdersOf, new { CustomerId = 2 }));
            Assert.Equal(2L, Sql("SELECT COUNT(*) FROM Orders"));
        }

        [Fact]
        public void J19_EntityChangesAreSavedAtOnce()
        {
            var order = new Order { Id = 4, CustomerId = 2 };

            // Each entity call writes at once, so the row can be read back with SQL straight
            // after.
            _repository.Insert(order);
            Assert.Equal(2L, Sql("SELECT CustomerId FROM Orders WHERE Id = 4"));

            order.CustomerId = 3;
            _repository.Update(order);
            Assert.Equal(3L, Sql("SELECT CustomerId FROM Orders WHERE Id = 4"));

            // A new, unattached instance carrying key 1 is enough to remove row 1.
            _repository.Delete(new Order { Id = 1, CustomerId = 1 });
            Assert.Equal("2,3,4", Sql("SELECT group_concat(Id) FROM (SELECT Id FROM Orders ORDER BY Id)"));

            var context = NewContext();
            var attached = new Order { Id = 5, CustomerId = 1 };
            context.AttachTo("Order", attached);
            // The provider hands back the very context the order is attached to, and the insert
            // still writes row 5.
            new OrderRepository(() => context, type => type.Name).Insert(attached);
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Orders WHERE Id = 5"));
        }

        [Fact]
        public void NullContextResolverAndArgumentsAreRejected()
        {
            // A null context surfaces on first use as SOMA1024, and the message names the
            // repository base type.
            var exception = Assert.Throws<DataException>(() => new OrderRepository(() => null, type => type.Name).Query(query => 0));
            Assert.StartsWith("[SOMA1024]", exception.Message);
            Assert.Contains(typeof(RepositoryBase<ShopContext, Order>).FullName, exception.Message);

            // A resolver returning null fails at construction; a null provider is reported as an
            // ArgumentNullException naming contextProvider.
            Assert.Throws<UnreachableCodeException>(() => new OrderRepository(NewContext, type => null));
            Assert.Equal("contextProvider", Assert.Throws<ArgumentNullException>(() => new OrderRepository(null, type => type.Name)).ParamName);
            Assert.Equal("sqlKeyExpression", Assert.Throws<ArgumentNullException>(() => _repository.QueryByResource<Order>(null)).ParamName);
        }
    }
}
