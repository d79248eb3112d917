/*
 * Dispatches an ApiResponseWrapper to success or error callbacks, and builds an error message from
 * a service result.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IResponseHandler
    {
        /// <summary>
        /// Comes in async and sync overloads; both error callbacks are optional and default to
        /// null.
        /// </summary>
        Task HandleAsync<T>(ApiResponseWrapper<T> response, Func<Task> apiSuccessAction, Func<Task> apiErrorAction = null, Func<Task> responseErrorAction = null) where T : ServiceResponse;

        Task HandleAsync<T>(ApiResponseWrapper<T> response, Action apiSuccessAction, Action apiErrorAction = null, Action responseErrorAction = null) where T : ServiceResponse;

        string GetErrorMessageBaseOnResponse(ServiceResponse.ServiceResult serviceResult, string errorMessage = null);
    }
}
