/*
 * Disposable unit of work with a single Commit operation.
 */
namespace Dordenor.Common.Data.Contracts.Storage
{
    using System;

    public interface IUnitOfWork : IDisposable
    {
        void Commit();
    }
}
