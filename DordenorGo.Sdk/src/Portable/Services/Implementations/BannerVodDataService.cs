/*
 * Vod-rail banner service, registered under BannerDataServiceType.Vod; it builds banners exactly
 * as BannerDataService does.
 */
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Banners of the VOD rail.
	/// </summary>
	public class BannerVodDataService : BannerDataService
	{
		/// <summary>
		/// Only forwards its dependencies to the base.
		/// </summary>
		public BannerVodDataService(IMetadataService assetMetadataService, IStringsService stringsService)
			: base(assetMetadataService, stringsService)
		{
		}
	}
}
