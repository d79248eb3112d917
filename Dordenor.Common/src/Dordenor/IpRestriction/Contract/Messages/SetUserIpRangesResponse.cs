/*
 * Reply to setting a user's IP ranges; carries only the inherited Result status.
 */
using Dordenor.Common;

namespace Dordenor.IpRestriction.Contract.Messages
{
	public class SetUserIpRangesResponse : ServiceResponse
	{
	}
}
