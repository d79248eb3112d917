using Belberel.Sdk.Abstractions.Models;
using Belberel.Sdk.Portable.Models;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.DataModels;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Banners of the main rail: a banner opens the asset of its tile and shows that asset's title
	/// and image; a tile with no asset gives no banner.
	/// </summary>
	public class BannerDataService : IBannerDataService
	{
		protected readonly IMetadataService metadataService;
		protected readonly IStringsService stringsService;

		public BannerDataService(IMetadataService metadataService, IStringsService stringsService)
		{
			this.metadataService = metadataService;
			this.stringsService = stringsService;
		}

		public virtual IBannerTileModel CreateBanner(DordenorGoBannerResult bannerResult, BaseTileDataModel baseTileDataModel, string layoutKind)
		{
			if (!(baseTileDataModel is AssetTileDataModel asset))
				return null;
			return new BannerTileModel
			{
				Type = asset.Type,
				OriginEntityId = asset.OriginEntityId,
				Codename = asset.Codename,
				Title = metadataService.GetTitle(asset),
				ImageUrl = metadataService.GetImageUrl(asset),
				MobileLayoutKind = layoutKind,
				AdditionalData = bannerResult
			};
		}
	}
}
