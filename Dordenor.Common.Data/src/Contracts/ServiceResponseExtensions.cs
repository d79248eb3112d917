/*
 * Extension methods that turn a ServiceError<T> into a failed response of type T. Each one passes
 * ServiceError<T>.Create a fixed numeric code, a snake_case error name and the caller's message.
 * Each one also marks the error as not temporary.
 */
namespace Dordenor.Common.Data.Contracts
{
	using System.Linq.Expressions;

	using Contracts;

	using Dordenor.Common.Data.Messages;

	public static class ServiceResponseExtensions
	{
		/// <summary>
		/// Numeric codes sent as errorCode, each paired with a name below, for example 7 with
		/// concurrency_error.
		/// </summary>
		public static class ErrorCodes
		{
			public const int EntityNotFound = 1;
			public const int EntityAccessDenied = 6;
			public const int ConcurrencyError = 7;
		}

		public static T EntityNotFound<T>(this ServiceError<T> @this, string message)
			where T : ServiceResponse
		{
			return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.EntityNotFound, errorName: "entity_not_found", errorMessage: message);
		}

		public static T EntityAccessDenied<T>(this ServiceError<T> @this, string message)
			where T : ServiceResponse
		{
			return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.EntityAccessDenied, errorName: "entity_access_denied", errorMessage: message);
		}

		public static T ConcurrencyError<T>(this ServiceError<T> @this, string message)
			where T : ServiceResponse
		{
			return ServiceError<T>.Create(@this, isTemporaryError: false, errorCode: ErrorCodes.ConcurrencyError, errorName: "concurrency_error", errorMessage: message);
		}
	}
}
