/*
 * Handles an unexpected exception, optionally together with the API response wrapper that came
 * with it.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IUnknownErrorManager
    {
        Task HandleAsync(Exception ex);

        Task HandleAsync<TOut>(Exception ex, ApiResponseWrapper<TOut> response) where TOut : ServiceResponse;
    }
}
