using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using Soma.Properties;
using Soma.Utils;

namespace Soma.Data
{
    /// <summary>
    ///     Represents the abstract class <see cref="RepositoryBase{TObjectContext}" /> for all repository classes.
    ///     This type supports the framework infrastructure and is not intended to be used directly from your code.
    /// </summary>
    /// <typeparam name="TObjectContext">
    ///     The type of the <see cref="ObjectContext" />.
    /// </typeparam>
    public abstract class RepositoryBase<TObjectContext> where TObjectContext : ObjectContext
    {
        #region Private/Protected

        /// <summary>
        /// Called once per operation. Every method disposes the context it gets, so the provider
        /// must hand out a new context on each call.
        /// </summary>
        private readonly Func<TObjectContext> _contextProvider;

        protected RepositoryBase(Func<TObjectContext> contextProvider)
        {
            Contract.ArgumentNotNull(contextProvider, () => contextProvider);
            _contextProvider = contextProvider;
        }

        /// <summary>
        ///     Gets the current <see cref="ObjectContext" />.
        /// </summary>
        /// <returns>
        ///     The current object context.
        /// </returns>
        internal TObjectContext GetObjectContext()
        {
            // A provider that returns null is reported as a DataException naming this class, not
            // as a later null reference.
            var context = _contextProvider();
            if (context == null)
            {
                throw new DataException(() => Resources.SOMA1024, typeof(RepositoryBase<TObjectContext>).FullName);
            }
            return context;
        }

        #endregion Private/Protected

        /// <summary>
        /// Executes the provided handler in the context of provided <see cref="ObjectContext" />.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="contextHandler">The <see cref="ObjectContext" /> handler.</param>
        /// <returns>
        /// The result of query.
        /// </returns>
        protected virtual TResult Execute<TResult>(Func<TObjectContext, TResult> contextHandler)
        {
            Contract.ArgumentNotNull(contextHandler, () => contextHandler);
            // The context is disposed as soon as the handler returns. Any query the handler
            // returns must already be materialized.
            using (var objectContext = GetObjectContext())
            {
                return contextHandler(objectContext);
            }
        }

        /// <summary>
        /// Gets the result with the specified single SQL query.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// The result of the query.
        /// </returns>
        protected virtual TResult GetSingleResultByResource<TResult>(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            using (var objectContext = GetObjectContext())
            {
                var result = objectContext.ExecuteResourceQuery<TResult>(sqlKeyExpression, param);
                // Returns the first row, or the default of TResult when the query yields no rows.
                return result.FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets the result list with the specified SQL query.
        /// </summary>
        /// <typeparam name="TElement">The type of the element.</typeparam>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// The result list of the query.
        /// </returns>
        protected virtual IList<TElement> GetResultListByResource<TElement>(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            // The result is returned from inside the using block, before the context is disposed.
            using (var objectContext = GetObjectContext())
            {
                return objectContext.ExecuteResourceQuery<TElement>(sqlKeyExpression, param);
            }
        }

        /// <summary>
        /// Iterates the result list with the specified SQL query.
        /// </summary>
        /// <typeparam name="TElement">The type of the element.</typeparam>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="callback">The iteration callback.</param>
        /// <param name="param">The parameter.</param>
        protected virtual void IterateByResource<TElement>(Expression<Func<string>> sqlKeyExpression, Action<TElement, IterationContext> callback, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            Contract.ArgumentNotNull(callback, () => callback);
            // The callback runs while the context is still open, so it may read each element as it
            // is produced.
            using (var objectContext = GetObjectContext())
            {
                objectContext.IterateResourceQuery(sqlKeyExpression, callback, param);
            }
        }

        /// <summary>
        /// Inserts the entities by the specified SQL expression.
        /// </summary>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// The number of inserted entities.
        /// </returns>
        protected virtual int InsertByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            // Insert, update and delete share one command path. The return value is the row count
            // reported by the command.
            return ModifyByResource(sqlKeyExpression, param);
        }

        /// <summary>
        /// Updates the entities by the specified SQL expression.
        /// </summary>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// The number of updated entities.
        /// </returns>
        protected virtual int UpdateByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            // Differs from InsertByResource only in the name under which the caller states its
            // intent.
            return ModifyByResource(sqlKeyExpression, param);
        }

        /// <summary>
        /// Deletes the entities by the specified SQL expression.
        /// </summary>
        /// <param name="sqlKeyExpression">The SQL key expression.</param>
        /// <param name="param">The parameter.</param>
        /// <returns>
        /// The number of deleted entities.
        /// </returns>
        protected virtual int DeleteByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            return ModifyByResource(sqlKeyExpression, param);
        }

        /// <summary>
        /// Common executor for resource commands. It opens one context per command and disposes it
        /// when the command ends.
        /// </summary>
        private int ModifyByResource(Expression<Func<string>> sqlKeyExpression, object param = null)
        {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            using (var objectContext = GetObjectContext())
            {
                return objectContext.ExecuteResourceCommand(sqlKeyExpression, param);
            }
        }
    }
}
