/*
 * Loads a VOD page in two steps when it first appears: first the tiles of the named collection,
 * then the banners of the chosen rail. Each result is converted to view models and published
 * through a property that raises PropertyChanged. SetParameter must be called before the page
 * appears, or nothing loads. MainTabbedPage switches the first tab's controller to the Main rail,
 * which picks both the rail sent to the server and the keyed IBannerDataService.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Belberel.Sdk.Abstractions.Models;
using Dordenor.Belberel.Tiles.Denormalization;
using Dordenor.Belberel.Tiles.Messages;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;
using DordenorGo.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Abstractions.Models;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.XF.Models.Services;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// A VOD page: the tiles of the collection its VodsPageParameters name and the banners of
	/// BannerRail, loaded when the page first appears.
	/// </summary>
	public class VodsController : BaseController, INavigationParameter, IAppearingAsync
	{
		private readonly ITilesApiService tilesApiService;
		private readonly IBannersApiService bannersApiService;
		/// <summary>
		/// Keyed by rail and filled by the banner data service registrations of the portable
		/// module.
		/// </summary>
		private readonly IIndex<BannerDataServiceType, IBannerDataService> bannerDataServices;
		private readonly IResponseHandler responseHandler;
		private IList<AssetTileDataModel> tiles = new List<AssetTileDataModel>();
		private IList<IBannerTileModel> banners = new List<IBannerTileModel>();

		public VodsController(
			ITilesApiService tilesApiService,
			IBannersApiService bannersApiService,
			IIndex<BannerDataServiceType, IBannerDataService> bannerDataServices,
			IResponseHandler responseHandler)
		{
			this.tilesApiService = tilesApiService;
			this.bannersApiService = bannersApiService;
			this.bannerDataServices = bannerDataServices;
			this.responseHandler = responseHandler;
		}

		public VodsPageParameters Parameters { get; private set; }

		/// <summary>
		/// Read only when the banners load, so it must be set before the first appearance to take
		/// effect.
		/// </summary>
		public BannerDataServiceType BannerRail { get; set; } = BannerDataServiceType.Vod;

		public IList<AssetTileDataModel> Tiles
		{
			get => tiles;
			private set
			{
				tiles = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(Tiles)));
			}
		}

		public IList<IBannerTileModel> Banners
		{
			get => banners;
			private set
			{
				banners = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(Banners)));
			}
		}

		public void SetParameter(object parameter)
		{
			// Any parameter that is not VodsPageParameters, null included, leaves Parameters null
			// and blocks loading.
			Parameters = parameter as VodsPageParameters;
		}

		public async Task OnAppearingAsync()
		{
			if (IsLoaded || Parameters == null)
				return;
			// The tile request takes the base controller's OnBackCancellationToken; the banner
			// request below takes none.
			ApiResponseWrapper<GetTilesResponse> tilesResponse = await tilesApiService.GetTilesAsync(
				new GetTilesArgs { CollectionCodename = Parameters.CollectionCodename }, OnBackCancellationToken);
			await responseHandler.HandleAsync(tilesResponse, () => Tiles = tilesResponse.Response.Tiles.Select(ToDataModel).ToList());

			// The enum name is sent as the rail; for example, BannerDataServiceType.Vod is sent as
			// "Vod".
			ApiResponseWrapper<GetBannersResponse> bannersResponse = await bannersApiService.GetBannersAsync(new GetBannersArgs { Rail = BannerRail.ToString() });
			IBannerDataService bannerDataService = bannerDataServices[BannerRail];
			// A null tile maps to null and CreateBanner returns null for it, so the Where drops
			// it. For example, three banners with one empty tile give two banners.
			await responseHandler.HandleAsync(bannersResponse, () => Banners = bannersResponse.Response.Banners
				.Select(banner => bannerDataService.CreateBanner(banner, ToDataModel(banner.Tile), Parameters.LayoutKind))
				.Where(banner => banner != null)
				.ToList());
			// Set even when either response failed, so later appearances do not reload.
			IsLoaded = true;
		}

		private static AssetTileDataModel ToDataModel(BaseTile tile)
		{
			return tile == null ? null : new AssetTileDataModel
			{
				Type = tile.Type,
				OriginEntityId = tile.OriginEntityId,
				Codename = tile.Codename,
				Title = tile.Title,
				ImageUrl = tile.ImageUrl
			};
		}
	}
}
