using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

namespace Soma.Data
{
    /// <summary>
    /// Extension methods on <see cref="ObjectContext" /> and <see cref="ObjectStateManager" /> that the
    /// repositories use.
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Runs the SQL that the key expression gives and reads every row.
        /// </summary>
        /// <typeparam name="TElement">The type of the element.</typeparam>
        /// <param name="context">The context.</param>
        /// <param name="sqlKeyExpression">The resource member that holds the SQL, "ClassName.KeyName".</param>
        /// <param name="param">The object whose public properties are the parameters.</param>
        /// <returns>The rows.</returns>
        public static IList<TElement> ExecuteResourceQuery<TElement>(this ObjectContext context, Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            return ExecuteResourceQuery<TElement>(context, sqlKeyExpression, null, MergeOption.AppendOnly, param);
        }

        /// <summary>
        /// Runs the SQL that the key expression gives and reads every row as entities of the set.
        /// </summary>
        public static IList<TElement> ExecuteResourceQuery<TElement>(this ObjectContext context, Expression<Func<string>> sqlKeyExpression, string entitySetName, MergeOption mergeOption, object param = null)
        {
            return ResourceQuery<TElement>(context, sqlKeyExpression, entitySetName, mergeOption, param).ToList();
        }

        /// <summary>
        /// Runs the SQL that the key expression gives and hands each row to the callback until it
        /// sets <see cref="IterationContext.IsExited" />.
        /// </summary>
        public static void IterateResourceQuery<TElement>(this ObjectContext context, Expression<Func<string>> sqlKeyExpression, Action<TElement, IterationContext> callback, object param = null)
        {
            IterateResourceQuery(context, sqlKeyExpression, callback, null, MergeOption.AppendOnly, param);
        }

        /// <summary>
        /// Runs the SQL that the key expression gives and hands each row, as an entity of the set,
        /// to the callback until it sets <see cref="IterationContext.IsExited" />.
        /// </summary>
        public static void IterateResourceQuery<TElement>(this ObjectContext context, Expression<Func<string>> sqlKeyExpression, Action<TElement, IterationContext> callback, string entitySetName, MergeOption mergeOption, object param = null)
        {
            var iterationContext = new IterationContext();
            foreach (var element in ResourceQuery<TElement>(context, sqlKeyExpression, entitySetName, mergeOption, param))
            {
                callback(element, iterationContext);
                if (iterationContext.IsExited)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Runs the SQL command that the key expression gives.
        /// </summary>
        /// <returns>The number of affected rows.</returns>
        public static int ExecuteResourceCommand(this ObjectContext context, Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            return context.ExecuteStoreCommand(sqlKeyExpression.Compile()(), CreateParameters(context, param));
        }

        /// <summary>
        /// Detaches every entity that the context tracks.
        /// </summary>
        public static void DetachAll(this ObjectContext context)
        {
            var entries = context.ObjectStateManager.GetObjectStateEntries(
                EntityState.Added | EntityState.Deleted | EntityState.Modified | EntityState.Unchanged);
            foreach (var entity in entries.Where(entry => !entry.IsRelationship && entry.Entity != null).Select(entry => entry.Entity).ToList())
            {
                context.Detach(entity);
            }
        }

        /// <summary>
        /// Gives the state to every entity related to the entity, not to the entity itself.
        /// </summary>
        public static void ChangeAllRelatedObjectStates(this ObjectStateManager manager, IEntityWithRelationships entity, EntityState state)
        {
            var relatedEntities = new List<object>();
            foreach (var relatedEnd in entity.RelationshipManager.GetAllRelatedEnds())
            {
                foreach (var relatedEntity in relatedEnd)
                {
                    relatedEntities.Add(relatedEntity);
                }
            }
            foreach (var relatedEntity in relatedEntities)
            {
                manager.ChangeObjectState(relatedEntity, state);
            }
        }

        private static ObjectResult<TElement> ResourceQuery<TElement>(ObjectContext context, Expression<Func<string>> sqlKeyExpression, string entitySetName, MergeOption mergeOption, object param)
        {
            var sql = sqlKeyExpression.Compile()();
            var parameters = CreateParameters(context, param);
            return entitySetName == null
                ? context.ExecuteStoreQuery<TElement>(sql, parameters)
                : context.ExecuteStoreQuery<TElement>(sql, entitySetName, mergeOption, parameters);
        }

        /// <summary>
        /// Makes a store parameter of each public property of the object, named as the property.
        /// </summary>
        private static object[] CreateParameters(ObjectContext context, object param)
        {
            if (param == null)
            {
                return new object[0];
            }
            using (var command = ((EntityConnection)context.Connection).StoreConnection.CreateCommand())
            {
                return param.GetType().GetProperties().Select(property =>
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = property.Name;
                    parameter.Value = property.GetValue(param, null) ?? DBNull.Value;
                    return (object)parameter;
                }).ToArray();
            }
        }
    }
}
