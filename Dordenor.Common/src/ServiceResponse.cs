using Dordenor.Common.Contracts;

namespace Dordenor.Common
{
	/// <summary>
	/// Base of every service reply; Result reports success unless an error builder marked it failed.
	/// </summary>
	public class ServiceResponse
	{
		public ServiceResult Result { get; set; } = new ServiceResult();

		public class ServiceResult : ServiceResultBase
		{
			public bool IsTemporaryError { get; set; }

			public int ErrorCode { get; set; }

			public string ErrorName { get; set; }

			public string ErrorMessage { get; set; }
		}
	}
}
