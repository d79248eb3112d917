namespace Dordenor.Belberel.Tiles.Denormalization
{
	public class BaseTile
	{
		/// <summary>
		/// The kind of asset, e.g. "vod"; with OriginEntityId it names the asset.
		/// </summary>
		public string Type { get; set; }

		public int OriginEntityId { get; set; }

		public string Codename { get; set; }

		public string Title { get; set; }

		public string ImageUrl { get; set; }
	}
}
