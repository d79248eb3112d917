/*
 * How tiles are laid out: the layout kind, the tile width and height, and which ImageRole the
 * images use.
 */
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.Tiles
{
    public class TileLayoutDescription
    {
        public string LayoutKind { get; set; }

        public double TileWidth { get; set; }

        public double TileHeight { get; set; }

        public ImageRole ImageRole { get; set; }
    }
}
