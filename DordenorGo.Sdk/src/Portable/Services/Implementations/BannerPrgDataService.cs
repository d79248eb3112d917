/*
 * Programme-rail banner service; it adds nothing to BannerDataService and is registered under
 * BannerDataServiceType.Prg.
 */
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Banners of the programme rail.
	/// </summary>
	public class BannerPrgDataService : BannerDataService
	{
		/// <summary>
		/// Passes both dependencies through unchanged.
		/// </summary>
		public BannerPrgDataService(IMetadataService assetMetadataService, IStringsService stringsService)
			: base(assetMetadataService, stringsService)
		{
		}
	}
}
