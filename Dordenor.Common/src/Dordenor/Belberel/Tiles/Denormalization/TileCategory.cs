/*
 * Declares a tile category type that carries no members of its own.
 */
namespace Dordenor.Belberel.Tiles.Denormalization
{
	public class TileCategory
	{
	}
}
