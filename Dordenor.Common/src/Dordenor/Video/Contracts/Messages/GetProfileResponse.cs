/*
 * Profile reply type carrying only the Result status inherited from ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Video.Contracts.Messages
{
	public class GetProfileResponse : ServiceResponse
	{
	}
}
