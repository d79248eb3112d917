using Belberel.Sdk.Abstractions.Models;
using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Portable.Models
{
	/// <summary>
	/// A banner pointing at the tile given by Type, OriginEntityId and Codename.
	/// </summary>
	public class BannerTileModel : IBannerTileModel
	{
		public string Codename { get; set; }

		public string Id { get; set; }

		public string Type { get; set; }

		public int OriginEntityId { get; set; }

		public string MobileLayoutKind { get; set; }

		public double TileWidth { get; set; }

		public double TileHeight { get; set; }

		public ImageRole ImageRole { get; set; }

		public object AdditionalData { get; set; }

		public string Title { get; set; }

		public string ImageUrl { get; set; }

		/// <summary>
		/// Whether the banner image is drawn under a gradient overlay.
		/// </summary>
		public bool IsGradientVisible { get; set; } = true;
	}
}
