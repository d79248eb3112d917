/*
 * Contract for assigning new OrderNumber positions from key and position pairs, optionally limited
 * to a predicate-selected subset.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Messages;

    public interface IReorderingService<TEntity>
        where TEntity : class, IOrderableEntity
    {
        SetOrderResult SetOrder(IEnumerable<OrderPair> orderData, Expression<Func<TEntity, bool>> subsetPredicate = null);
    }
}
