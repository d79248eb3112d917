/*
 * Routes an API response wrapper to one of three callbacks: one for a transport failure or missing
 * body, one for an API result marked unsuccessful, and one for success. The Action overload turns
 * each action into a completed task and reuses the task-based path, so both overloads behave
 * alike.
 */
using System;
using System.Threading.Tasks;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Failures without an error action of their own are shown to the user as a toast: the API's
	/// message, or "sdk.connectionError" when no readable answer came (the wrapper keeps why).
	/// </summary>
	public class ResponseHandler : IResponseHandler
	{
		private readonly IToastService toastService;
		private readonly IStringsService stringsService;

		public ResponseHandler(IToastService toastService, IStringsService stringsService)
		{
			this.toastService = toastService;
			this.stringsService = stringsService;
		}

		public Task HandleAsync<T>(ApiResponseWrapper<T> response, Func<Task> apiSuccessAction, Func<Task> apiErrorAction = null, Func<Task> responseErrorAction = null)
			where T : ServiceResponse
		{
			if (response.IsResponseError || response.Response == null)
				return responseErrorAction?.Invoke() ?? ShowError(stringsService.Format("sdk.connectionError"));
			if (!response.Response.Result.IsSuccess)
				return apiErrorAction?.Invoke() ?? ShowError(GetErrorMessageBaseOnResponse(response.Response.Result));
			// Success has no fallback, so apiSuccessAction must not be null.
			return apiSuccessAction();
		}

		public Task HandleAsync<T>(ApiResponseWrapper<T> response, Action apiSuccessAction, Action apiErrorAction = null, Action responseErrorAction = null)
			where T : ServiceResponse
		{
			return HandleAsync(response, Wrap(apiSuccessAction), Wrap(apiErrorAction), Wrap(responseErrorAction));
		}

		public string GetErrorMessageBaseOnResponse(ServiceResponse.ServiceResult serviceResult, string errorMessage = null)
		{
			// The explicit message comes first, then the result's own message, then the string for
			// its error name: ErrorName "Timeout" looks up "sdk.error.Timeout".
			return errorMessage ?? serviceResult?.ErrorMessage ?? stringsService.Format("sdk.error." + serviceResult?.ErrorName);
		}

		private Task ShowError(string message)
		{
			toastService.ShowToast(message);
			return Task.CompletedTask;
		}

		private static Func<Task> Wrap(Action action)
		{
			// A null action stays null, so HandleAsync still falls back to its toast.
			return action == null ? null : () => { action(); return Task.CompletedTask; };
		}
	}
}
