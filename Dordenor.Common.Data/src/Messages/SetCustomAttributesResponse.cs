/*
 * Response returned when setting custom attributes; it adds no members beyond ServiceResponse.
 */
namespace Dordenor.Common.Data.Messages
{
	public class SetCustomAttributesResponse : ServiceResponse
	{
		public SetCustomAttributesResponse()
		{
		}
	}
}
