/*
 * Builds banner tiles through the base banner data service, then hides the gradient on a result
 * that is a BannerTileModel. Other model types are returned as built.
 */
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.DataModels;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Services.Implementations;
using Belberel.Sdk.Abstractions.Models;
using Belberel.Sdk.Portable.Models;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaBannerDataService : BannerDataService
    {
        public TalveViaBannerDataService(IMetadataService metadataService, IStringsService stringsService)
            : base(metadataService, stringsService)
        {
        }

        public override IBannerTileModel CreateBanner(DordenorGoBannerResult bannerResult, BaseTileDataModel baseTileDataModel, string layoutKind)
        {
            var result = base.CreateBanner(bannerResult, baseTileDataModel, layoutKind);
            // The pattern check skips a null result and any other IBannerTileModel implementation,
            // so those pass through unchanged.
            if (result is BannerTileModel banner)
            {
                banner.IsGradientVisible = false;
            }

            return result;
        }
    }
}
