using Dordenor.Player.Plugins.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Data
{
	/// <summary>
	/// The asset the player has loaded.
	/// </summary>
	public class AssetDetails
	{
		public string Codename { get; set; }

		public string Title { get; set; }

		public string MainGenre { get; set; }

		public string ContentUrl { get; set; }

		public TrackingVideoType VideoType { get; set; }
	}
}
