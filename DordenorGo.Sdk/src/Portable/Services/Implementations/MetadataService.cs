/*
 * Reads the title and image address straight from an AssetTileDataModel; any other tile type, or
 * null, gives null.
 */
using Dordenor.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	public class MetadataService : IMetadataService
	{
		public string GetTitle(BaseTileDataModel baseTileDataModel) => (baseTileDataModel as AssetTileDataModel)?.Title;

		public string GetImageUrl(BaseTileDataModel baseTileDataModel) => (baseTileDataModel as AssetTileDataModel)?.ImageUrl;
	}
}
