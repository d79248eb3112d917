namespace Dordenor.Common
{
	/// <summary>
	/// The error side of a reply: wraps the response it belongs to, so error builders return that response marked failed.
	/// </summary>
	public class ServiceError<T> where T : ServiceResponse
	{
		public ServiceError(T response)
		{
			Response = response;
		}

		public T Response { get; }

		public static TResponse Create<TResponse>(ServiceError<TResponse> error, bool isTemporaryError, int errorCode, string errorName, string errorMessage)
			where TResponse : ServiceResponse
		{
			error.Response.Result = new ServiceResponse.ServiceResult
			{
				IsSuccess = false,
				IsTemporaryError = isTemporaryError,
				ErrorCode = errorCode,
				ErrorName = errorName,
				ErrorMessage = errorMessage
			};
			return error.Response;
		}
	}
}
