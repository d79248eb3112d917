/*
 * Identifies a tile's asset by origin entity id and type, as BaseTile does.
 */
namespace Dordenor.Sdk.Abstractions.Tiles
{
    public class TileIdTypePair
    {
        public int OriginEntityId { get; set; }

        public string Type { get; set; }
    }
}
