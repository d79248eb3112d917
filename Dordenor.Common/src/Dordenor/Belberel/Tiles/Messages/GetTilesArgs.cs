/*
 * Asks for the tiles of one collection, named by its CollectionCodename.
 */
namespace Dordenor.Belberel.Tiles.Messages
{
	public class GetTilesArgs
	{
		public string CollectionCodename { get; set; }
	}
}
