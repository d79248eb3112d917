/*
 * Builds the VOD catalogue in code. An outer vertical scroll holds a horizontal scroll of banners
 * and a wrapping flex layout of tiles, both filled through BindableLayout from the controller's
 * Banners and Tiles. CreateTile makes every item: a frame with an image, an optional overlay and a
 * title, styled through DordenorGoStyle keys. Banners are 300 wide with 170-high images and a
 * gradient overlay; tiles are 160 wide with 90-high images.
 */
using Belberel.Sdk.Abstractions.Models;
using Belberel.Sdk.Portable.Models;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Pages;
using DordenorGo.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Portable.Data;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Resources;
using FFImageLoading.Forms;
using TalveVia.Mobile.Views;
using Xamarin.Forms;

namespace TalveVia.Mobile.Pages
{
    /// <summary>
    /// The VOD catalogue: a rail of banners over the tiles of the collection, with the app's logo
    /// as the navigation bar's title. Banners have the tiles' margin only when the configuration
    /// turns banner margins on.
    /// </summary>
    public class TalveViaVodsPage : BaseContentPage
    {
        /// <summary>
        /// Converts to 4 on every side.
        /// </summary>
        private static readonly Thickness tileMargin = 4;

        public TalveViaVodsPage()
        {
            AnaliticsPageName = "Vods screen";
            BindingContext = GetDependency<VodsController>();
            NavigationPage.SetTitleView(this, new TitleContentView());
            SetDynamicResource(StyleProperty, DordenorGoStyle.PageStyle);
            // Read once here, so a later change to the configuration does not reach a page that is
            // already built.
            bool isBannersMarginEnabled = GetDependency<IConfigurationContainer<IgoSdkConfiguration>>().Configuration.IsBannersMarginEnabled;

            var banners = new StackLayout { Orientation = StackOrientation.Horizontal };
            BindableLayout.SetItemTemplate(banners, new DataTemplate(() =>
            {
                // The gradient overlay is shown only on banners that ask for it.
                var gradient = new BoxView
                {
                    Background = new LinearGradientBrush(new GradientStopCollection
                    {
                        new GradientStop(Color.Transparent, 0.5f),
                        new GradientStop(Color.Black, 1f)
                    }, new Point(0, 0), new Point(0, 1))
                };
                gradient.SetBinding(IsVisibleProperty, nameof(BannerTileModel.IsGradientVisible));
                // With banner margins off, the margin is 0 and only the stack's own spacing
                // separates the banners.
                return CreateTile(nameof(IBannerTileModel.Title), nameof(IBannerTileModel.ImageUrl), 300, 170, gradient, isBannersMarginEnabled ? tileMargin : 0);
            }));
            banners.SetBinding(BindableLayout.ItemsSourceProperty, nameof(VodsController.Banners));

            // Each tile takes 160 plus 4 on each side, 168 in all. On a 360-wide screen two tiles
            // fit in a row, and SpaceAround shares the remaining 24 around them.
            var tiles = new FlexLayout { Wrap = FlexWrap.Wrap, JustifyContent = FlexJustify.SpaceAround };
            BindableLayout.SetItemTemplate(tiles, new DataTemplate(() =>
                CreateTile(nameof(AssetTileDataModel.Title), nameof(AssetTileDataModel.ImageUrl), 160, 90, null, tileMargin)));
            tiles.SetBinding(BindableLayout.ItemsSourceProperty, nameof(VodsController.Tiles));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = banners },
                        tiles
                    }
                }
            };
        }

        private static View CreateTile(string titlePath, string imageUrlPath, double width, double imageHeight, View overlay, Thickness margin)
        {
            var image = new CachedImage { Aspect = Aspect.AspectFill, HeightRequest = imageHeight };
            image.SetBinding(Image.SourceProperty, imageUrlPath);
            // A Grid puts the overlay in the image's cell, on top of it.
            var picture = new Grid { Children = { image } };
            if (overlay != null)
                picture.Children.Add(overlay);

            var title = new Label { Margin = 8 };
            title.SetDynamicResource(StyleProperty, DordenorGoStyle.LabelTextStyle);
            title.SetBinding(Label.TextProperty, titlePath);

            // Padding 0 and clipping keep the image flush with the frame's edges. The frame's
            // width sets the image's width, while the image's height is fixed and AspectFill crops
            // the picture to fill it.
            var tile = new Frame
            {
                Padding = 0,
                Margin = margin,
                WidthRequest = width,
                IsClippedToBounds = true,
                Content = new StackLayout { Spacing = 0, Children = { picture, title } }
            };
            // The style adds only the corner radius and the card colour. The values set above
            // stay, because local values take precedence over style setters.
            tile.SetDynamicResource(StyleProperty, DordenorGoStyle.TileFrameStyle);
            return tile;
        }
    }
}
