/*
 * Builds the price list in code. The controller comes from the container as the binding context,
 * and a bindable stack repeats a horizontal row of name and price for each PriceItem in the
 * controller's Prices.
 */
using Dordenor.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models;
using DordenorGo.Sdk.XF.Resources;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// The products on sale, one row each: name and price.
	/// </summary>
	public class PriceListPage : BaseContentPage
	{
		public PriceListPage()
		{
			AnaliticsPageName = "Price list screen";
			BindingContext = GetDependency<PriceListController>();
			SetDynamicResource(StyleProperty, DordenorGoStyle.PageStyle);

			var prices = new StackLayout { Padding = 16 };
			// The template builds fresh labels for each item and binds them to the PriceItem
			// properties by name.
			BindableLayout.SetItemTemplate(prices, new DataTemplate(() =>
			{
				var name = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
				name.SetDynamicResource(StyleProperty, DordenorGoStyle.LabelTextStyle);
				name.SetBinding(Label.TextProperty, nameof(PriceItem.Name));
				var price = new Label();
				price.SetDynamicResource(StyleProperty, DordenorGoStyle.LabelSubHeaderStyle);
				price.SetBinding(Label.TextProperty, nameof(PriceItem.Price));
				return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, price } };
			}));
			// Bound to the property, so replacing Prices in the controller rebuilds the rows.
			prices.SetBinding(BindableLayout.ItemsSourceProperty, nameof(PriceListController.Prices));
			Content = new ScrollView { Content = prices };
		}
	}
}
