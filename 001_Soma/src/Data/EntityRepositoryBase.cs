/*
 * Provides insert, update and delete for one entity set, plus no-tracking queries over it. Each
 * call opens its own context from the provider held by RepositoryBase and disposes it before
 * returning. The entity set name is fixed once in the constructor from the entity type argument.
 * It is then used both to add or attach entities and to find the set in the conceptual metadata.
 * Inserts and updates also maintain an optional integer version: GetVersionProperty finds the
 * first Fixed-concurrency property, new rows start it at zero, updates raise it by one, and a
 * failed update puts the attached original value back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Soma.Properties;
using Soma.Utils;

namespace Soma.Data
{
    /// <summary>
    ///     Represents the abstract class <see cref="EntityRepositoryBase{TObjectContext,TEntity}" /> for all repository classes.
    ///     This type supports the framework infrastructure and is not intended to be used directly from your code.
    /// </summary>
    /// <typeparam name="TObjectContext">
    ///     The type of the <see cref="ObjectContext" />.
    /// </typeparam>
    /// <typeparam name="TEntity">
    ///     The type of the entity.
    /// </typeparam>
    public abstract class EntityRepositoryBase<TObjectContext, TEntity> : RepositoryBase<TObjectContext>
        where TObjectContext : ObjectContext
        where TEntity : EntityObject
    {
        #region Private/Protected

        /// <summary>
        /// Entity set name used by AddObject, AttachTo and the metadata lookup in
        /// GetVersionProperty; it is set once in the constructor and is never null after the
        /// constructor returns.
        /// </summary>
        private readonly string _entitySetName;

        protected EntityRepositoryBase(Func<TObjectContext> contextProvider)
            : this(contextProvider, type => type.Name)
        {
        }

        /// <summary>
        /// Finds the closed EntityRepositoryBase among the base types of the runtime class and
        /// names the set from its second type argument. For example, OrderRepository :
        /// EntityRepositoryBase&lt;ShopContext, Order&gt; passes typeof(Order) to the resolver, and
        /// the default resolver gives "Order".
        /// </summary>
        protected EntityRepositoryBase(Func<TObjectContext> contextProvider, Func<Type, string> entitySetNameResolver)
            : base(contextProvider)
        {
            Contract.ArgumentNotNull(entitySetNameResolver, () => entitySetNameResolver);
            // The walk starts at the base type of the runtime class, goes upward, and stops at the
            // first match.
            for (var type = GetType().BaseType; type != null; type = type.BaseType)
            {
                if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(EntityRepositoryBase<,>))
                {
                    continue;
                }
                var entityType = type.GetGenericArguments()[1];
                _entitySetName = entitySetNameResolver(entityType);
                break;
            }
            // Reached when no matching base type is found or when the resolver returns null for
            // the entity type.
            if (_entitySetName == null)
            {
                throw new UnreachableCodeException();
            }
        }

        #endregion Private/Protected

        /// <summary>
        /// Gets the single result with the specified query expression.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="queryHandler">The query handler.</param>
        /// <returns>
        /// The result of the query.
        /// </returns>
        protected virtual TResult GetSingleResult<TResult>(Func<ObjectQuery<TEntity>, TResult> queryHandler)
        {
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            using (var objectContext = GetObjectContext())
            {
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                // With NoTracking the returned entities are not attached to this context, which is
                // disposed when the method returns.
                objectSet.MergeOption = MergeOption.NoTracking;
                var result = queryHandler(objectSet);
                // An enumerable result would be read after disposal, so it is rejected. A string is
                // one value already read, so it is returned.
                if (result is IEnumerable && !(result is string))
                {
                    throw new DataException(() => Resources.SOMA1026);
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the result with the specified query expression.
        /// </summary>
        /// <typeparam name="TElement">The type of the element.</typeparam>
        /// <param name="queryHandler">The query handler.</param>
        /// <returns>
        /// The list of query results.
        /// </returns>
        protected virtual IList<TElement> GetResultList<TElement>(Func<ObjectQuery<TEntity>, IEnumerable<TElement>> queryHandler)
        {
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            using (var objectContext = GetObjectContext())
            {
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                objectSet.MergeOption = MergeOption.NoTracking;
                var result = queryHandler(objectSet);
                // ToList runs the query while the context is still open; a null from the handler
                // is passed back as null rather than as an empty list.
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// Iterates the result list with the specified query expression.
        /// </summary>
        /// <typeparam name="TElement">The type of the element.</typeparam>
        /// <param name="queryHandler">The query handler.</param>
        /// <param name="callback">The iteration callback.</param>
        protected virtual void Iterate<TElement>(Func<ObjectQuery<TEntity>, IEnumerable<TElement>> queryHandler, Action<TElement, IterationContext> callback)
        {
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            Contract.ArgumentNotNull(callback, () => callback);
            using (var objectContext = GetObjectContext())
            {
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                objectSet.MergeOption = MergeOption.NoTracking;
                var iterationContext = new IterationContext();
                foreach (var element in queryHandler(objectSet))
                {
                    callback(element, iterationContext);
                    // The exit flag is checked after the callback, so the element that sets it is
                    // still handled and no further element is read.
                    if (iterationContext.IsExited)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Insert(TEntity entity)
        {
            Contract.ArgumentNotNull(entity, () => entity);
            // Only detached entities can be inserted; an entity already tracked by a context
            // raises a data exception before any context is opened.
            if (entity.EntityState != EntityState.Detached)
            {
                throw new DataException(() => Resources.SOMA1025, entity);
            }
            using (var objectContext = GetObjectContext())
            {
                objectContext.AddObject(_entitySetName, entity);
                // The version is set after AddObject and before SaveChanges, so a missing or
                // negative version is written to the row as zero.
                SetUpVersionIfExists(objectContext, entity);
                objectContext.ObjectStateManager.ChangeAllRelatedObjectStates(entity, EntityState.Unchanged);
                objectContext.SaveChanges();
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Update(TEntity entity)
        {
            Contract.ArgumentNotNull(entity, () => entity);
            using (var objectContext = GetObjectContext())
            {
                // Attaching records the entity's current values as its originals; marking it
                // Modified then makes the save write all of its properties.
                objectContext.AttachTo(_entitySetName, entity);
                objectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Modified);
                // The increment comes after attaching, so the original value still holds the
                // version that was read, and the Fixed concurrency check compares against it.
                // Example: an entity read with version 3 updates the row only where it still has
                // 3, and the entity then carries 4.
                IncrementVersionIfExists(objectContext, entity);
                try
                {
                    objectContext.SaveChanges();
                }
                catch
                {
                    // A failed save gives the entity back the version it was read with, so a retry
                    // is still checked against that version.
                    RestoreVersionIfExists(objectContext, entity);
                    throw;
                }
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Delete(TEntity entity)
        {
            Contract.ArgumentNotNull(entity, () => entity);
            using (var objectContext = GetObjectContext())
            {
                objectContext.AttachTo(_entitySetName, entity);
                objectContext.DeleteObject(entity);
                // SaveOptions.None saves without detecting changes first and without accepting
                // changes afterwards.
                objectContext.SaveChanges(SaveOptions.None);
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// Inserts the specified entity batch.
        /// </summary>
        /// <param name="entities">The entities.</param>
        public virtual void InsertBatch(IEnumerable<TEntity> entities)
        {
            Contract.ArgumentNotNull(entities, () => entities);
            // All entities are checked before any is added, so one attached entity rejects the
            // whole batch; the sequence is enumerated again in the loop below.
            var attachedEntity = entities.Where(entity => entity.EntityState != EntityState.Detached).FirstOrDefault();
            if (attachedEntity != null)
            {
                throw new DataException(() => Resources.SOMA1025, attachedEntity);
            }
            using (var objectContext = GetObjectContext())
            {
                foreach (var entity in entities)
                {
                    // Skips an instance already added earlier in this loop, for example the same
                    // object appearing twice in the sequence, so it is inserted only once.
                    if (entity.EntityState != EntityState.Added)
                    {
                        objectContext.AddObject(_entitySetName, entity);
                        objectContext.ObjectStateManager.ChangeAllRelatedObjectStates(entity, EntityState.Unchanged);
                        SetUpVersionIfExists(objectContext, entity);
                    }
                }
                // One SaveChanges call writes the whole batch.
                objectContext.SaveChanges();
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// Updates the entity batch.
        /// </summary>
        /// <param name="entities">The entities.</param>
        public virtual void UpateBatch(IEnumerable<TEntity> entities)
        {
            Contract.ArgumentNotNull(entities, () => entities);
            using (var objectContext = GetObjectContext())
            {
                foreach (var entity in entities)
                {
                    // Each entity is attached, marked Modified and has its version raised, as in
                    // Update, before the single SaveChanges below.
                    objectContext.AttachTo(_entitySetName, entity);
                    objectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Modified);
                    IncrementVersionIfExists(objectContext, entity);
                }
                try
                {
                    objectContext.SaveChanges();
                }
                catch
                {
                    // Every entity in the sequence is restored, since the single SaveChanges
                    // covers all of them; the sequence is enumerated once more here.
                    foreach (var entity in entities)
                    {
                        RestoreVersionIfExists(objectContext, entity);
                    }
                    throw;
                }
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// Deletes the specified entity batch.
        /// </summary>
        /// <param name="entities">The entities.</param>
        public virtual void DeleteBatch(IEnumerable<TEntity> entities)
        {
            Contract.ArgumentNotNull(entities, () => entities);
            using (var objectContext = GetObjectContext())
            {
                foreach (var entity in entities)
                {
                    objectContext.AttachTo(_entitySetName, entity);
                    objectContext.DeleteObject(entity);
                }
                objectContext.SaveChanges(SaveOptions.None);
                objectContext.DetachAll();
            }
        }

        private void SetUpVersionIfExists(TObjectContext context, TEntity entity)
        {
            var versionProperty = GetVersionProperty(context, entity);
            if (versionProperty != null)
            {
                dynamic version = versionProperty.GetValue(entity, null);
                // A negative version counts as unset, as does null. The zero is converted to the
                // property's own type, so a short property receives (short)0, not an int.
                if (version == null || version < 0)
                {
                    versionProperty.SetValue(entity, Convert.ChangeType(0, versionProperty.PropertyType), null);
                }
            }
        }

        private void IncrementVersionIfExists(TObjectContext context, TEntity entity)
        {
            var versionProperty = GetVersionProperty(context, entity);
            if (versionProperty != null)
            {
                dynamic version = versionProperty.GetValue(entity, null);
                // Dynamic addition widens short to int, so Convert.ChangeType narrows the sum
                // back. A short at 32767 becomes 32768, and the conversion throws
                // OverflowException. Int and long values wrap instead, because the addition runs
                // in the default unchecked context.
                versionProperty.SetValue(entity, Convert.ChangeType(version + 1, versionProperty.PropertyType), null);
            }
        }

        private void RestoreVersionIfExists(TObjectContext context, TEntity entity)
        {
            var versionProperty = GetVersionProperty(context, entity);
            if (versionProperty != null)
            {
                // The original value is the version the entity had when it was attached.
                versionProperty.SetValue(entity, context.ObjectStateManager.GetObjectStateEntry(entity).OriginalValues[versionProperty.Name], null);
            }
        }

        /// <summary>
        /// Looks the set up in the conceptual model by its exact, case-sensitive name. It returns
        /// the CLR property for the set's first Fixed-concurrency property when that property is an
        /// int, long or short. Otherwise it returns null, and the version helpers do nothing. The
        /// metadata is searched again on every call.
        /// </summary>
        private PropertyInfo GetVersionProperty(TObjectContext context, TEntity entity)
        {
            var entityContainers = context.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace);
            if (entityContainers == null)
            {
                return null;
            }
            foreach (var container in entityContainers)
            {
                var entitySet = container.GetEntitySetByName(_entitySetName, false);
                foreach (EdmProperty property in entitySet.ElementType.Properties)
                {
                    Facet concurrency;
                    // Properties with no ConcurrencyMode facet, or with a mode other than Fixed,
                    // are skipped.
                    if (!property.TypeUsage.Facets.TryGetValue("ConcurrencyMode", false, out concurrency)
                            || (ConcurrencyMode)concurrency.Value != ConcurrencyMode.Fixed)
                    {
                        continue;
                    }
                    // The CLR property is found by the conceptual property's name on the runtime
                    // type of the entity.
                    var versionProperty = entity.GetType().GetProperty(property.Name);
                    var type = versionProperty.PropertyType;
                    if (type == typeof(int) || type == typeof(long) || type == typeof(short))
                    {
                        return versionProperty;
                    }
                    // Only the first Fixed property is considered. If it is a byte[] row version,
                    // for example, null is returned even when a later Fixed property is an int.
                    return null;
                }
            }
            return null;
        }
    }
}
