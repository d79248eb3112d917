using Belberel.Sdk.Abstractions.Models;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.DataModels;

namespace DordenorGo.Sdk.Abstractions.Services
{
	/// <summary>
	/// Builds banner tiles; registered keyed by BannerDataServiceType.
	/// </summary>
	public interface IBannerDataService
	{
		IBannerTileModel CreateBanner(DordenorGoBannerResult bannerResult, BaseTileDataModel baseTileDataModel, string layoutKind);
	}
}
