/*
 * Exercises the entity repository base through subclasses that forward to its query helpers, each
 * test starting from a fresh SQLite file from ShopDatabase. Rows are seeded and checked with plain
 * SQL, while reads, inserts, updates, deletes and their batch forms go through the repository, so
 * each assertion compares what the repository returns or writes with what the table holds. Every
 * repository gets NewContext as its provider, which builds a new ShopContext on each call. The
 * tests check that entities come back detached, that versions are checked and raised, and that bad
 * input fails with a coded DataException or an ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Shop;
using Soma.Data;
using Xunit;

namespace Soma.Tests
{
    /// <summary>
    /// J7 to J14: EntityRepositoryBase&lt;TObjectContext, TEntity&gt;, through the example's repository.
    /// </summary>
    public class EntityRepositoryBaseTests : ShopDatabase
    {
        /// <summary>
        /// Makes the inherited query helpers callable from the tests: each public member hides the
        /// inherited one with new and forwards to base unchanged.
        /// </summary>
        private class CustomerQueries : CustomerRepository
        {
            public CustomerQueries(Func<ShopContext> contextProvider)
                : base(contextProvider)
            {
            }

            public new TResult GetSingleResult<TResult>(Func<ObjectQuery<Customer>, TResult> queryHandler)
            {
                return base.GetSingleResult(queryHandler);
            }

            public new IList<TElement> GetResultList<TElement>(Func<ObjectQuery<Customer>, IEnumerable<TElement>> queryHandler)
            {
                return base.GetResultList(queryHandler);
            }

            public new void Iterate<TElement>(Func<ObjectQuery<Customer>, IEnumerable<TElement>> queryHandler, Action<TElement, IterationContext> callback)
            {
                base.Iterate(queryHandler, callback);
            }
        }

        /// <summary>
        /// Takes a caller-given resolver for the entity-set name, so tests can see when it is
        /// called and what a null name does.
        /// </summary>
        private class OrderRepository : EntityRepositoryBase<ShopContext, Order>
        {
            public OrderRepository(Func<ShopContext> contextProvider, Func<Type, string> entitySetNameResolver)
                : base(contextProvider, entitySetNameResolver)
            {
            }
        }

        private readonly CustomerQueries _repository;

        public EntityRepositoryBaseTests()
        {
            _repository = new CustomerQueries(NewContext);
        }

        [Fact]
        public void J7_GetSingleResultGivesOneValue()
        {
            // SeedCustomers numbers rows from 1 in argument order, so Ann is 1 and Bob is 2.
            SeedCustomers("Ann", "Bob");

            var bob = _repository.FindByName("Bob");

            Assert.Equal(2, bob.Id);
            Assert.Equal(EntityState.Detached, bob.EntityState);
            // A name with no row gives null, not an exception.
            Assert.Null(_repository.FindByName("Cid"));
            // The handler may return a scalar: Count over two rows gives 2, and a projection
            // ending in FirstOrDefault gives the name of id 2.
            Assert.Equal(2, _repository.GetSingleResult(query => query.Count()));
            Assert.Equal("Bob", _repository.GetSingleResult(query => query.Where(customer => customer.Id == 2).Select(customer => customer.Name).FirstOrDefault()));
        }

        [Fact]
        public void J8_GetResultListGivesAListOrNull()
        {
            // Seeding order sets the ids, Cid 1, Ann 2 and Bob 3, yet ListByName returns them
            // sorted by name; ids from 2 up are Ann's and Bob's.
            SeedCustomers("Cid", "Ann", "Bob");

            Assert.Equal(new[] { "Ann", "Bob", "Cid" }, _repository.ListByName().Select(customer => customer.Name));
            Assert.Equal(new[] { 2, 3 }, _repository.GetResultList(query => query.Where(customer => customer.Id >= 2).Select(customer => customer.Id)));
            // A handler that returns null yields null, not an empty list.
            Assert.Null(_repository.GetResultList<Customer>(query => null));
        }

        [Fact]
        public void J9_IterateStopsWhenTheCallbackExits()
        {
            SeedCustomers("Ann", "Bob", "Cid");
            var names = new List<string>();

            // The callback sets IsExited after the second name, so Cid is never passed in although
            // the query has three rows.
            _repository.Iterate(query => query.OrderBy(customer => customer.Id), (customer, iteration) =>
            {
                names.Add(customer.Name);
                iteration.IsExited = names.Count == 2;
            });

            Assert.Equal(new[] { "Ann", "Bob" }, names);
        }

        [Fact]
        public void J10_InsertAddsADetachedEntityWithAValidVersion()
        {
            // A negative version is expected to be stored as 0, while a non-negative one such as 5
            // is kept.
            var ann = new Customer { Id = 1, Name = "Ann", Version = -1 };
            var bob = new Customer { Id = 2, Name = "Bob", Version = 5 };

            _repository.Insert(ann);
            _repository.Insert(bob);

            Assert.Equal(EntityState.Detached, ann.EntityState);
            Assert.Equal(0, ann.Version);
            Assert.Equal(5, bob.Version);
            Assert.Equal("Ann:0 Bob:5", string.Join(" ", _repository.ListByName().Select(customer => customer.Name + ":" + customer.Version)));
        }

        [Fact]
        public void J10_InsertLeavesRelatedEntitiesOut()
        {
            var orders = new OrderRepository(NewContext, type => type.Name);

            // Only the order row is written, with the key 7 taken from the new Customer; the
            // customer itself is not inserted, so the Customer table stays empty.
            orders.Insert(new Order { Id = 1, Customer = new Customer { Id = 7, Name = "New" } });

            Assert.Equal(7L, Sql("SELECT CustomerId FROM Orders"));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Customer"));
        }

        [Fact]
        public void InsertTakesOnlyDetachedEntities()
        {
            var attached = new Customer { Id = 1, Name = "Ann" };
            // The context stays open, keeping the entity attached while both insert calls run.
            using (var context = NewContext())
            {
                context.AttachTo("Customer", attached);

                Assert.StartsWith("[SOMA1025]", Assert.Throws<DataException>(() => _repository.Insert(attached)).Message);
                // Bob comes first in the batch, yet the count check below shows neither call left
                // a row.
                Assert.StartsWith("[SOMA1025]", Assert.Throws<DataException>(() =>
                    _repository.InsertBatch(new[] { new Customer { Id = 2, Name = "Bob" }, attached })).Message);
            }

            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Customer"));
        }

        [Fact]
        public void J11_UpdateWritesTheRowAndChecksTheVersion()
        {
            SeedCustomers("Ann");
            // Two separate loads give two detached copies of the same row, both at version 0.
            var first = _repository.FindByName("Ann");
            var second = _repository.FindByName("Ann");

            first.Name = "Anna";
            // The update writes the new name and raises the passed entity's version from 0 to 1.
            _repository.Update(first);

            Assert.Equal(1, first.Version);
            Assert.Equal(EntityState.Detached, first.EntityState);
            Assert.Equal("Anna", _repository.GetSingleResult(query => query.First(customer => customer.Version == 1)).Name);
            second.Name = "Stale";
            // The second copy still carries version 0, which no longer matches the row, so the
            // update is refused and the copy keeps version 0; a retry fails the same way and the
            // row keeps Anna.
            Assert.Throws<OptimisticConcurrencyException>(() => _repository.Update(second));
            Assert.Equal(0, second.Version);
            Assert.Throws<OptimisticConcurrencyException>(() => _repository.Update(second));
            Assert.Equal("Anna", Sql("SELECT Name FROM Customer"));
        }

        [Fact]
        public void J12_DeleteRemovesTheRow()
        {
            SeedCustomers("Ann", "Bob");

            _repository.Delete(_repository.FindByName("Ann"));

            Assert.Equal(new[] { "Bob" }, _repository.ListByName().Select(customer => customer.Name));
        }

        [Fact]
        public void J13_BatchesInsertUpdateAndDelete()
        {
            var customers = new[] { new Customer { Id = 1, Name = "Ann" }, new Customer { Id = 2, Name = "Bob" } };

            _repository.InsertBatch(customers);
            Assert.Equal(2, _repository.Count());

            // Loaded before the batch update, so these copies hold version 0.
            var stale = _repository.ListByName();
            customers[1].Name = "Rob";
            _repository.UpateBatch(customers);
            // Both rows reach version 1, Ann's too, though only Bob's name changed.
            Assert.Equal("Ann:1 Rob:1", string.Join(" ", _repository.ListByName().Select(customer => customer.Name + ":" + customer.Version)));
            // The stale copies still carry version 0, so the batch is refused and none of their
            // versions move.
            Assert.Throws<OptimisticConcurrencyException>(() => _repository.UpateBatch(stale));
            Assert.All(stale, customer => Assert.Equal(0, customer.Version));

            _repository.DeleteBatch(customers);
            Assert.Equal(0, _repository.Count());
        }

        [Fact]
        public void J14_TheResolverNamesTheEntitySet()
        {
            var types = new List<Type>();
            var orders = new OrderRepository(NewContext, type =>
            {
                types.Add(type);
                return type.Name;
            });

            orders.Insert(new Order { Id = 1, CustomerId = 1 });

            // By the time the insert has run, the resolver has been called once, for Order.
            Assert.Equal(new[] { typeof(Order) }, types);
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Orders"));
            // A null set name throws from the constructor, so the resolver runs while the
            // repository is built.
            Assert.Throws<UnreachableCodeException>(() => new OrderRepository(NewContext, type => null));
        }

        [Fact]
        public void EnumerableSingleResultsAndNullArgumentsAreRejected()
        {
            // A handler that returns an enumerable instead of a single value is rejected with
            // SOMA1026.
            Assert.StartsWith("[SOMA1026]", Assert.Throws<DataException>(() =>
                _repository.GetSingleResult(query => query.Where(customer => customer.Id == 1))).Message);
            Assert.Equal("entity", Assert.Throws<ArgumentNullException>(() => _repository.Update(null)).ParamName);
            Assert.Equal("entities", Assert.Throws<ArgumentNullException>(() => _repository.InsertBatch(null)).ParamName);
            // A provider that returns null is accepted at construction and fails with SOMA1024
            // only once an operation asks it for a context.
            Assert.StartsWith("[SOMA1024]", Assert.Throws<DataException>(() => new CustomerRepository(() => null).Count()).Message);
        }
    }
}
