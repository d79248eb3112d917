using Dordenor.Sdk.Abstractions.DataModels;

namespace DordenorGo.Sdk.Abstractions.DataModels
{
	/// <summary>
	/// A tile's data for an asset: what it is and how it is shown.
	/// </summary>
	public class AssetTileDataModel : BaseTileDataModel
	{
		public string Type { get; set; }

		public int OriginEntityId { get; set; }

		public string Codename { get; set; }

		public string Title { get; set; }

		public string ImageUrl { get; set; }
	}
}
