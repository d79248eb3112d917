/*
 * Adds an ExternalApiError helper on ServiceError that builds a response of type T through
 * ServiceError.Create, tagged with code 9901, the key external_api_error and an optional message.
 */
using Dordenor.Adverts.Messages;
using Dordenor.Common;


namespace Dordenor.Adverts
{
	public static class ServiceResponseExtensions
	{
		public static class ErrorCodes
		{
			public const int ExternalApiError = 9901;
		}

		public static T ExternalApiError<T>(this ServiceError<T> @this, string message = null) where T : ServiceResponse
		{
			return ServiceError<T>.Create<T>(@this, false, ErrorCodes.ExternalApiError, "external_api_error", message);
		}
	}
}
