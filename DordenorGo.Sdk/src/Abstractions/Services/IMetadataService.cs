using Dordenor.Sdk.Abstractions.DataModels;

namespace DordenorGo.Sdk.Abstractions.Services
{
	/// <summary>
	/// An asset's metadata as shown to the user; null where the tile has none.
	/// </summary>
	public interface IMetadataService
	{
		string GetTitle(BaseTileDataModel baseTileDataModel);

		string GetImageUrl(BaseTileDataModel baseTileDataModel);
	}
}
