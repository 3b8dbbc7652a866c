/*
 * Gives derived repositories database access for one entity type through an Entity Framework
 * ObjectContext supplied by a factory delegate. Every operation calls the factory for a context,
 * does its work and disposes that context in the same method, so no context outlives a call. Reads
 * come either from LINQ to Entities queries built by a caller's handler over a no-tracking object
 * set, or from SQL stored as resources and run through the context's resource helpers. Writes go
 * through either those resource commands or the Insert, Update and Delete entity methods, which
 * save at once. The entity set name is resolved once in the constructor and shared by resource
 * queries and entity attachment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using Soma.Utils;

namespace Soma.Data {
    /// <summary>
    /// リポジトリクラスの基底クラス。
    /// </summary>
    /// <typeparam name="TObjectContext">コンテキストクラスの型</typeparam>
    /// <typeparam name="TEntity">エンティティクラスの型</typeparam>
    public abstract class RepositoryBase<TObjectContext, TEntity>
        where TObjectContext : ObjectContext
        where TEntity : EntityObject
    {
        #region フィールド

        /// <summary>
        /// Invoked afresh by every operation, through GetObjectContext; each result is disposed by
        /// the method that asked for it.
        /// </summary>
        private readonly Func<TObjectContext> _contextProvider;
        /// <summary>
        /// Set once by the constructor, then passed to resource queries and used as the set name by
        /// AddObject and AttachTo.
        /// </summary>
        private readonly String _entitySetName;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// <see cref="Soma.Data.RepositoryBase{TObjectContext, TEntity}"/>クラスの
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="contextProvider">コンテキストオブジェクトのファクトリー。</param>
        protected RepositoryBase(Func<TObjectContext> contextProvider)
            : this(contextProvider, type => type.Name) {
        }

        /// <summary>
        /// <see cref="Soma.Data.RepositoryBase{TObjectContext, TEntity}"/>クラスの
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="contextProvider">コンテキストオブジェクトのファクトリー。</param>
        /// <param name="entitySetNameResolver">エンティティセット名を解決する式。</param>
        protected RepositoryBase(Func<TObjectContext> contextProvider, 
                                 Func<Type, String> entitySetNameResolver) {
            // Both delegates are checked before the type walk, so the resolver is never called
            // when it is null.
            Contract.ArgumentNotNull(contextProvider, () => contextProvider);
            Contract.ArgumentNotNull(entitySetNameResolver, () => entitySetNameResolver);
            _contextProvider = contextProvider;

            // The class is abstract, so GetType() is always a subclass; walking up its base types
            // reaches the closed RepositoryBase<,> whose second argument is the runtime entity
            // type.
            var type = GetType().BaseType;
            while (type != null) {
                // Comparing generic type definitions matches RepositoryBase<,> whatever its type
                // arguments are.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(RepositoryBase<,>)) {
                    var entityType = type.GetGenericArguments()[1];
                    // With the default resolver, an entity class named Customer gives the set name
                    // "Customer".
                    _entitySetName = entitySetNameResolver(entityType);
                    break;
                }
                type = type.BaseType;
            }
            // The walk always reaches RepositoryBase<,>, so the name is null here only if the
            // resolver itself returned null.
            if (_entitySetName == null) {
                throw new UnreachableCodeException();
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 内容を照会するオブジェクトコンテキストを取得します。
        /// </summary>
        private TObjectContext GetObjectContext() {
            // The factory's result is checked before use, so a null context fails here with a
            // DataException naming this repository type.
            var objectContext = _contextProvider();
            if (objectContext == null) {
                throw new DataException(() => Properties.Resources.SOMA1024, 
                                        typeof(RepositoryBase<TObjectContext, TEntity>).FullName);
            }
            return objectContext;
        }

        #region クエリ

        /// <summary>
        /// LINQ to Entities クエリを発行して処理結果を取得します。
        /// </summary>
        /// <typeparam name="TResult">処理結果。</typeparam>
        /// <param name="queryHandler">LINQ to Entities クエリを処理するハンドラ。</param>
        protected virtual TResult Query<TResult>(Func<ObjectQuery<TEntity>, TResult> queryHandler) {
            // Whatever the handler returns is built inside the using block, so a result still
            // needing the context must be materialized inside the handler.
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            using (var objectContext = GetObjectContext()) {
                // MergeOption.NoTracking makes the context return the entities without tracking
                // them, so they do not depend on this short-lived context.
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                objectSet.MergeOption = MergeOption.NoTracking;
                return queryHandler(objectSet);
            }
        }

        /// <summary>
        /// LINQ to Entities クエリを発行して処理結果を取得します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="queryHandler">LINQ to Entities クエリを処理するハンドラ。</param>
        protected virtual IList<TElement> Query<TElement>(Func<ObjectQuery<TEntity>, IQueryable<TElement>> queryHandler) {
            // Delegates returning IOrderedQueryable or ObjectQuery can also be passed to
            // QueryCore, because both implement IQueryable and Func is covariant in its result.
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            return QueryCore(queryHandler);
        }

        /// <summary>
        /// LINQ to Entities クエリを発行して処理結果を取得します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="queryHandler">LINQ to Entities クエリを処理するハンドラ。</param>
        protected virtual IList<TElement> Query<TElement>(Func<ObjectQuery<TEntity>, IOrderedQueryable<TElement>> queryHandler) {
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            return QueryCore(queryHandler);
        }

        /// <summary>
        /// LINQ to Entities クエリを発行して処理結果を取得します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="queryHandler">LINQ to Entities クエリを処理するハンドラ。</param>
        protected virtual IList<TElement> Query<TElement>(Func<ObjectQuery<TEntity>, ObjectQuery<TElement>> queryHandler) {
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            return QueryCore(queryHandler);
        }


        /// <summary>
        /// Runs the query and copies the rows into a list with ToList while the context is still
        /// open, so the caller gets materialized results.
        /// </summary>
        private IList<TElement> QueryCore<TElement>(Func<ObjectQuery<TEntity>, IQueryable<TElement>> queryHandler) {
            using (var objectContext = GetObjectContext()) {
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                objectSet.MergeOption = MergeOption.NoTracking;
                var query = queryHandler(objectSet);
                // A handler returning null yields null rather than an empty list.
                return (query != null) ? query.ToList() : null;
            }
        }


        /// <summary>
        /// LINQ to Entities クエリを発行して順次、クエリ結果を取得し、指定したコールバックで処理します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="queryHandler">LINQ to Entities クエリを処理するハンドラ。</param>
        /// <param name="callback">処理の流れを決定する情報を含む
        /// <see cref="Soma.Data.IterationContext"/>オブジェクトを受け取る、結果の処理方法を定義するデリゲート。</param>
        protected virtual void Iterate<TElement>(Func<ObjectQuery<TEntity>, IEnumerable<TElement>> queryHandler, 
                                                 Action<TElement, IterationContext> callback) {

            // Both delegates are checked before a context is created.
            Contract.ArgumentNotNull(queryHandler, () => queryHandler);
            Contract.ArgumentNotNull(callback, () => callback);

            using (var objectContext = GetObjectContext()) {
                var objectSet = objectContext.CreateObjectSet<TEntity>();
                objectSet.MergeOption = MergeOption.NoTracking;
                // One IterationContext is shared by all callbacks of this run, so an exit
                // requested in one callback is seen before the next element is read.
                var context = new IterationContext();
                // Enumeration happens inside the using block, so rows are read from the open
                // context one by one rather than collected first.
                foreach (var x in queryHandler(objectSet)) {
                    callback(x, context);
                    // The check follows the callback, so the element that asked to exit is still
                    // fully processed.
                    if (context.IsExited) {
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// リソースとして埋め込まれたSQLを実行し、処理結果を取得します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="sqlKeyExpression">リソースの"クラス名.キー名"を初期化するラムダ式。</param>
        /// <param name="param">パラメータを含むオブジェクト。</param>
        protected virtual IList<TElement> QueryByResource<TElement>(Expression<Func<String>> sqlKeyExpression, Object param = null) {
            // The resource query receives the resolved set name and no-tracking mode, so its
            // results are not tracked by the context.
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);

            using (var objectContext = GetObjectContext()) {
                return objectContext.ExecuteResourceQuery<TElement>(
                    sqlKeyExpression, 
                    _entitySetName, 
                    MergeOption.NoTracking, 
                    param);
            }
        }

        /// <summary>
        /// リソースとして埋め込まれたSQLを実行して順次、クエリ結果を取得し、指定したコールバックで処理します。
        /// </summary>
        /// <typeparam name="TElement">結果をメンバとして保有する型。</typeparam>
        /// <param name="sqlKeyExpression">リソースの"クラス名.キー名"を初期化するラムダ式。</param>
        /// <param name="callback">処理の流れを決定する情報を含む
        /// <see cref="Soma.Data.IterationContext"/>オブジェクトを受け取る、結果の処理方法を定義するデリゲート。</param>
        /// <param name="param">パラメータを含むオブジェクト。</param>
        protected virtual void IterateByResource<TElement>(Expression<Func<String>> sqlKeyExpression, 
                                                           Action<TElement, IterationContext> callback, 
                                                           Object param = null) {

            // Both arguments are checked before a context is created.
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            Contract.ArgumentNotNull(callback, () => callback);

            using (var objectContext = GetObjectContext()) {
                // The callback and exit handling are passed on to IterateResourceQuery, which runs
                // inside this method's context.
                objectContext.IterateResourceQuery(
                    sqlKeyExpression,
                    callback,
                    _entitySetName, 
                    MergeOption.NoTracking, 
                    param);
            }
        }

        /// <summary>
        /// リソースとして埋め込まれたSQLを実行し、処理件数を取得します。
        /// </summary>
        /// <param name="sqlKeyExpression">リソースの"クラス名.キー名"を初期化するラムダ式。</param>
        /// <param name="param">パラメータを含むオブジェクト。</param>
        protected virtual int InsertByResource(Expression<Func<String>> sqlKeyExpression, 
                                               Object param = null) {
            // InsertByResource, UpdateByResource and DeleteByResource all call ModifyByResource
            // the same way; the SQL named by the resource key decides what the statement does.
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            return ModifyByResource(sqlKeyExpression, param);
        }

        /// <summary>
        /// リソースとして埋め込まれたSQLを実行し、処理件数を取得します。
        /// </summary>
        /// <param name="sqlKeyExpression">リソースの"クラス名.キー名"を初期化するラムダ式。</param>
        /// <param name="param">パラメータを含むオブジェクト。</param>
        protected virtual int UpdateByResource(Expression<Func<String>> sqlKeyExpression, 
                                               Object param = null) {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            return ModifyByResource(sqlKeyExpression, param);
        }

        /// <summary>
        /// リソースとして埋め込まれたSQLを実行し、処理件数を取得します。
        /// </summary>
        /// <param name="sqlKeyExpression">リソースの"クラス名.キー名"を初期化するラムダ式。</param>
        /// <param name="param">パラメータを含むオブジェクト。</param>
        protected virtual int DeleteByResource(Expression<Func<String>> sqlKeyExpression, 
                                               Object param = null) {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);
            return ModifyByResource(sqlKeyExpression, param);
        }


        /// <summary>
        /// Returns the count that ExecuteResourceCommand reports for the statement.
        /// </summary>
        private int ModifyByResource(Expression<Func<String>> sqlKeyExpression, Object param = null) {
            Contract.ArgumentNotNull(sqlKeyExpression, () => sqlKeyExpression);

            using (var objectContext = GetObjectContext()) {
                return objectContext.ExecuteResourceCommand(sqlKeyExpression, param);
            }
        }

        #endregion

        #region エンティティ操作

        /// <summary>
        /// 新しいオブジェクトをセットに追加します。
        /// </summary>
        /// <param name="entity">オブジェクト。</param>
        public virtual void Insert(TEntity entity) {
            // The entity's state on entry picks the path: a detached entity is added to the named
            // set, while any other state is changed to Added in this context.
            Contract.ArgumentNotNull(entity, () => entity);
            using (var objectContext = GetObjectContext()) {
                if (entity.EntityState != EntityState.Detached) {
                    objectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Added);
                } else {
                    // AddObject needs the set name, which comes from the constructor's resolution.
                    objectContext.AddObject(_entitySetName, entity);
                }
                // Each call saves at once in its own context, so separate calls never share one
                // SaveChanges. The entity comes back detached, so a later call attaches it to its
                // own context.
                objectContext.SaveChanges();
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// セットからオブジェクトを削除します。
        /// </summary>
        /// <param name="entity">オブジェクト。</param>
        public virtual void Delete(TEntity entity) {
            Contract.ArgumentNotNull(entity, () => entity);
            using (var objectContext = GetObjectContext()) {
                // DeleteObject needs an attached entity, so a detached one, as left by the other
                // entity methods, is first attached to the named set.
                if (entity.EntityState == EntityState.Detached) {
                    objectContext.AttachTo(_entitySetName, entity);
                }
                objectContext.DeleteObject(entity);
                // The delete is sent at once, in this call's own context.
                objectContext.SaveChanges();
                // Detaching after the save leaves the entity detached, so the next Delete or
                // Update attaches it to that call's own context.
                objectContext.DetachAll();
            }
        }

        /// <summary>
        /// セット内のオブジェクトを更新します。
        /// </summary>
        /// <param name="entity">オブジェクト。</param>
        public virtual void Update(TEntity entity) {
            Contract.ArgumentNotNull(entity, () => entity);
            using (var objectContext = GetObjectContext()) {
                // A detached entity is attached first so that its state can be changed in this
                // context.
                if (entity.EntityState == EntityState.Detached) {
                    objectContext.AttachTo(_entitySetName, entity);
                }
                // Setting the state to Modified marks every property as changed, so the save
                // writes all of the entity's values rather than only those edited.
                objectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Modified);
                objectContext.SaveChanges();
                // As in Insert and Delete, the entity is detached again once the save has
                // finished.
                objectContext.DetachAll();
            }
        }

        #endregion

        #endregion
    }
}
