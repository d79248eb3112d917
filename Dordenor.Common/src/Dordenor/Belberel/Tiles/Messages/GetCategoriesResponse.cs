/*
 * Reply to a categories request, carrying only the Result status inherited from ServiceResponse.
 */
using Dordenor.Common;

namespace Dordenor.Belberel.Tiles.Messages
{
	public class GetCategoriesResponse : ServiceResponse
	{
	}
}
