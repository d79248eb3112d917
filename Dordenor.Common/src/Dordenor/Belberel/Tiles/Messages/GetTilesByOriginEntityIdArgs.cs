/*
 * Arguments type for looking tiles up by origin entity; declares no members.
 */
namespace Dordenor.Belberel.Tiles.Messages
{
	public class GetTilesByOriginEntityIdArgs
	{
	}
}
