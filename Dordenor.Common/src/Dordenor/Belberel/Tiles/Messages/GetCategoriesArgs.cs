/*
 * Request arguments for fetching categories; the type declares no members.
 */
namespace Dordenor.Belberel.Tiles.Messages
{
	public class GetCategoriesArgs
	{
	}
}
