/*
 * Loads the product list for the device's platform codename once. Each product becomes a PriceItem
 * with a currency-formatted price, and the list is published through Prices so bound views
 * refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Controllers;
using Dordenor.Video.Contracts.Messages;
using DordenorGo.Sdk.XF.Models;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// The products sold on this platform with their prices, formatted for the app language; loaded
	/// when the page first appears.
	/// </summary>
	public class PriceListController : BaseController, IAppearingAsync
	{
		private readonly IProductsApiService productsApiService;
		private readonly IDevicePlatform devicePlatform;
		private readonly ICurrencyFormatter currencyFormatter;
		private readonly IResponseHandler responseHandler;
		/// <summary>
		/// Starts empty, not null, so a bound list shows no rows before loading.
		/// </summary>
		private IList<PriceItem> prices = new List<PriceItem>();

		public PriceListController(
			IProductsApiService productsApiService,
			IDevicePlatform devicePlatform,
			ICurrencyFormatter currencyFormatter,
			IResponseHandler responseHandler)
		{
			this.productsApiService = productsApiService;
			this.devicePlatform = devicePlatform;
			this.currencyFormatter = currencyFormatter;
			this.responseHandler = responseHandler;
		}

		public IList<PriceItem> Prices
		{
			get => prices;
			private set
			{
				prices = value;
				OnPropertyChanged(new PropertyChangedEventArgs(nameof(Prices)));
			}
		}

		public async Task OnAppearingAsync()
		{
			// After one successful load, later appearances skip the request. A failed load leaves
			// IsLoaded false, so the next appearance tries again.
			if (IsLoaded)
				return;
			ApiResponseWrapper<GetProductsResponse> response = await productsApiService.GetProductsAsync(
				new GetProductsArgs { PlatformCodename = devicePlatform.PlatformCodename });
			await responseHandler.HandleAsync(response, () =>
			{
				// The list is replaced as a whole, and the setter's PropertyChanged is what tells
				// the view. Rows keep the server's order; for example, two products give two
				// PriceItem rows.
				Prices = response.Response.Products
					.Select(product => new PriceItem { Name = product.Name, Price = currencyFormatter.Format(product.Price, product.Currency) })
					.ToList();
				IsLoaded = true;
			});
		}
	}
}
