/*
 * Tile description type declaring no members of its own.
 */
namespace Dordenor.Sdk.Abstractions.Tiles
{
    public class TileDescription
    {
    }
}
