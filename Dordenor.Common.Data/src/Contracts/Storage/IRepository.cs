/*
 * Data access contracts in three forms. A read-only repository queries entities of any class type,
 * and a writable repository adds add and remove operations to it. A generic repository offers the
 * same operations for a single entity type. Queries return IQueryable, so callers can compose
 * further filters before the query runs, and include expressions name related data to load with
 * the results.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    public interface IReadonlyRepository
    {
        IQueryable<TEntity> All<TEntity>() where TEntity : class;

        IQueryable<object> All(Type type);

        IQueryable<TEntity> All<TEntity>(params Expression<Func<TEntity, object>>[] includeExpressions) where TEntity : class;

        TEntity Get<TEntity>(int id) where TEntity : class;

        TEntity TryGet<TEntity>(int id) where TEntity : class;
    }

    public interface IRepository : IReadonlyRepository
    {
        void Add<TEntity>(TEntity entity) where TEntity : class;

        TEntity AddOrGetLocal<TEntity>(Func<TEntity, bool> searchQuery, TEntity entity) where TEntity : class;

        void Remove<TEntity>(TEntity entity) where TEntity : class;

        void RemoveRange<TEntity>(IEnumerable<TEntity> entities) where TEntity : class;

        /// <summary>
        /// Takes an untyped object, so no class constraint checks the argument at compile time.
        /// </summary>
        void UnsafeAdd(object entity);
    }

    public interface IRepository<TEntity>
        where TEntity : class
    {
        IQueryable<TEntity> Entities { get; }

        void Add(TEntity entity);

        TEntity AddOrGetLocal(Func<TEntity, bool> searchQuery, TEntity entity);

        void Remove(TEntity entity);

        void RemoveRange(IEnumerable<TEntity> entities);

        TEntity Get(int id);

        TEntity TryGet(int id);

        IQueryable<TEntity> All(params Expression<Func<TEntity, object>>[] includeExpressions);

        IQueryable<T> Include<T>(IQueryable<T> query, params Expression<Func<T, object>>[] includes) where T : class;
    }
}
