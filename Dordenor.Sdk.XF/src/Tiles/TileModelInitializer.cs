/*
 * Copies the layout kind, the tile width and height and the image role from a layout description
 * onto a tile model, overwriting any earlier values.
 */
using Dordenor.Sdk.Abstractions.Models;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.XF.Tiles
{
	public class TileModelInitializer : ITileModelInitializer
	{
		public void InitializeTileModel(IBaseTileModel tileModel, TileLayoutDescription layoutDescription)
		{
			tileModel.MobileLayoutKind = layoutDescription.LayoutKind;
			tileModel.TileWidth = layoutDescription.TileWidth;
			tileModel.TileHeight = layoutDescription.TileHeight;
			tileModel.ImageRole = layoutDescription.ImageRole;
		}
	}
}
