/*
 * Screen tests on the configured engine. They check the theme's resource values and the SDK styles
 * that read them, the audio-track picker, the PIN change form against the test server, the VOD
 * page's title view, and the main tabbed page filled with server data. StartAsync builds the
 * engine with the given test modules appended, while server tests use
 * TalveViaEngine.ConfigureAsync, which also returns a recorder of the toasts shown. Descendants
 * walks the logical tree depth first, so tests can find labels, frames and box views anywhere
 * under a page; Texts reads the label texts in that order. The class shares the "SdkStaticState"
 * collection because each start replaces AppContainer and Application.Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Autofac;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.AppStart;
using Belberel.Sdk.Portable.Infrastructure;
using Belberel.Sdk.XF.AppStart;
using Belberel.Sdk.XF.Controls;
using Belberel.Social.XF.AppStart;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.App.XF.DroidStart;
using Dordenor.Sdk.Lib.Droid.AppStart;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.XF.AppStart;
using Dordenor.Sdk.XF.Controllers;
using Dordenor.Sdk.XF.Controls;
using Dordenor.Sdk.XF.Services;
using DordenorGo.Sdk.Portable.AppStart;
using DordenorGo.Sdk.XF.AppStart;
using DordenorGo.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Resources;
using FFImageLoading.Forms;
using TalveVia.Mobile;
using TalveVia.Mobile.AppStart;
using TalveVia.Mobile.Droid;
using TalveVia.Mobile.Pages;
using TalveVia.Mobile.Views;
using TalveVia.Tests.Sdk;
using Xamarin.Forms;
using Xunit;

namespace TalveVia.Tests
{
    [Collection("SdkStaticState")]
    public class ScreensTests
    {
        /// <summary>
        /// The engine with the portable modules of TalveViaApp's list, in its order, then the given test modules.
        /// </summary>
        private static async Task<IContainer> StartAsync(params StartupModule[] testModules)
        {
            SdkXfEngine.InitForms();
            // The params array is passed whole, so the test modules follow the app's modules in
            // the order given.
            await new BootstrapXF(new Application()).ConfigureEngineAsync(new TalveViaAppSettings(), TalveViaEngine.Modules(testModules));
            return AppContainer.Container;
        }

        private static async Task<TPage> NavigateToAsync<TPage>(IContainer container) where TPage : Page
        {
            await container.Resolve<INavigationService>().NavigationPages.NavigateToAsync(typeof(TPage).Name, null);
            // Navigating by type name sets Application.Current.MainPage to the new page, which is
            // then checked to be of type TPage.
            return Assert.IsType<TPage>(Application.Current.MainPage);
        }

        [Fact]
        public void ThemeHoldsTalveViaValuesOverTheSdkDefaults()
        {
            SdkXfEngine.InitForms();
            // ThemeApp only exposes the protected LoadResources, so the theme loads without
            // starting the engine.
            var app = new ThemeApp();
            app.Load();
            ResourceDictionary resources = app.Resources;

            Assert.Equal(0f, resources[DordenorGoStyle.TileCornerRadius]);
            Assert.Equal(16.0, resources[DordenorGoStyle.LabelSubHeaderFontSize]);
            var ageRatings = Assert.IsAssignableFrom<AgeRatingConfiguration>(resources[BelberelConstants.Configuration.AgeRatingConfiguration]);
            Assert.Equal(new[] { 0, 10, 11, 12, 13, 14, 15, 16, 17, 18 }, ageRatings.Ratings);
            // Each age rating has its own color key, and every one of them is set to white.
            Assert.All(ageRatings.Ratings, rating => Assert.Equal(Color.White, resources[ageRatings.GetColorKey(rating)]));
            // The cast converts the OnPlatform value to the string for the current platform.
            Assert.Equal("Fonts/Cairo-Light.ttf#Cairo-Light", (OnPlatform<string>)resources[DordenorGoStyle.FontLight]);
            Assert.Equal("Fonts/Cairo-SemiBold.ttf#Cairo-SemiBold", (OnPlatform<string>)resources[DordenorGoStyle.FontMediumRegular]);
            Assert.Equal(Color.FromHex("#f2f2f2").MultiplyAlpha(0.38), resources[DordenorGoStyle.ColorPrimaryContrastDisabled]);
            Assert.Equal(Color.FromHex("#00b5ff"), resources[DordenorGoStyle.ColorTertiary]);
            // A reference to a reference: ColorSecondaryContrastLight is white at 70 %.
            Assert.Equal(Color.White.MultiplyAlpha(0.7), resources[DordenorGoStyle.ColorTertiaryContrastDisabled]);
            // The resource must be a boxed bool for the comparison with the object false to hold.
            Assert.Equal(false, resources[DordenorGoStyle.IsLightTheme]);

            // The SDK's styles show the app's values.
            var subHeader = new Label();
            var tile = new Frame();
            subHeader.SetDynamicResource(VisualElement.StyleProperty, DordenorGoStyle.LabelSubHeaderStyle);
            tile.SetDynamicResource(VisualElement.StyleProperty, DordenorGoStyle.TileFrameStyle);
            // Dynamic resources from the app resolve only once the elements belong to the app's
            // page tree, so MainPage is set before the styles are read.
            app.MainPage = new ContentPage { Content = new StackLayout { Children = { subHeader, tile } } };
            Assert.Equal((16.0, "Fonts/Cairo-SemiBold.ttf#Cairo-SemiBold", Color.White), (subHeader.FontSize, subHeader.FontFamily, subHeader.TextColor));
            Assert.Equal((0f, Color.FromHex("#222")), (tile.CornerRadius, tile.BackgroundColor));
        }

        [Fact]
        public async Task AudioSelectListsTheOptionsAndSelectsTheCheckedOneOnce()
        {
            // ScreensTestModule comes after AppTestModule, so its single-instance player replaces
            // the per-scope one; the root container and the page's scopes then share one player.
            IContainer container = await StartAsync(new AppTestModule(), new ScreensTestModule());
            var player = container.Resolve<PlayerLogicForTest>();
            player.AudioTracks = new[] { "Polski", "English" };
            var page = await NavigateToAsync<AudioSelectAndroidPage>(container);
            var group = (CustomRadioGroup)page.FindByName("AudioRadioGroup");
            IPageController controller = page;
            controller.SendAppearing();
            Assert.Equal(new[] { "Polski", "English" }, group.Children.Cast<RadioButton>().Select(b => b.Content));
            controller.SendDisappearing();
            player.AudioTracks = new[] { "Polski", "English", "العربية" };
            // After two more rounds of appearing and disappearing there are still three buttons,
            // so the list is rebuilt each time and never appended to.
            controller.SendAppearing();
            controller.SendDisappearing();
            controller.SendAppearing();
            Assert.Equal(new[] { "Polski", "English", "العربية" }, group.Children.Cast<RadioButton>().Select(b => b.Content));

            ((RadioButton)group.Children[2]).IsChecked = true;
            // Checking the third button selects track index 2, exactly once.
            Assert.Equal(new[] { 2 }, player.SelectedAudioTracks);

            // Nothing is selected for no index or a button outside the list.
            var checkedChanged = (EventHandler<int>)typeof(CustomRadioGroup).GetField(nameof(CustomRadioGroup.CheckedChanged),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(group);
            checkedChanged(group.Children[0], -1);
            checkedChanged(new CustomRadioButton(), 0);
            // An index of -1, a button not in the group and a null sender each leave the selection
            // list unchanged.
            checkedChanged(null, 0);
            Assert.Equal(new[] { 2 }, player.SelectedAudioTracks);

            // After Dispose, checking another button selects nothing, so the page no longer
            // listens to the group.
            page.Dispose();
            ((RadioButton)group.Children[1]).IsChecked = true;
            Assert.Equal(new[] { 2 }, player.SelectedAudioTracks);
        }

        [Fact]
        public async Task PinChangePageChangesThePinOnTheServerOnlyWithBothPinsRight()
        {
            await using var server = await ApiServerForTest.StartAsync();
            (_, IContainer container, ToastsForTest toasts) = await TalveViaEngine.ConfigureAsync(server.Url, new TalveViaAppSettings());
            // The PIN change needs a logged-in user, whose stored PIN on the server starts as
            // 1234.
            Assert.True(await container.Resolve<IUserManager>().AuthenticateAsync("anna@talvevia.example", "anna-secret", null, false));
            var page = await NavigateToAsync<PinChangePage>(container);
            var oldPin = (FloatingLabel)page.FindByName("OldPinDroidEntry");
            var newPin = (FloatingLabel)page.FindByName("NewPinDroidEntry");
            async Task<string> SaveAsync(string oldText, string newText)
            {
                // The count is taken before the tap, so the wait below ends only on a new toast.
                int count = toasts.Messages.Count;
                // Typed and tapped on the main thread, as on Android, where the bindings update.
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    (oldPin.Text, newPin.Text) = (oldText, newText);
                    ((IButtonController)page.FindByName("SaveChangesButton")).SendClicked();
                });
                await SdkXfEngine.WaitUntilAsync(() => toasts.Messages.Count > count);
                return toasts.Messages.Last();
            }

            // An empty new PIN gives a prompt instead of a change.
            Assert.Equal("Enter the current and the new PIN", await SaveAsync("1234", ""));
            Assert.Equal("The old PIN is wrong.", await SaveAsync("0000", "5678"));
            // A wrong old PIN leaves the server's PIN as it was.
            Assert.Equal("1234", server.Data.Users[0].Pin);
            Assert.Equal("Your PIN has been changed", await SaveAsync("1234", "5678"));
            Assert.Equal("5678", server.Data.Users[0].Pin);
            // After a successful change both fields are cleared.
            await SdkXfEngine.WaitUntilAsync(() => string.IsNullOrEmpty(oldPin.Text) && string.IsNullOrEmpty(newPin.Text));

            // On Android a focused PIN field opens a spacer of the space the form leaves plus half the page
            // (no platform lays the page out here).
            page.Layout(new Rectangle(0, 0, 400, 800));
            ((View)page.FindByName("ScrollView")).Layout(new Rectangle(0, 0, 400, 700));
            var spacer = (BoxView)page.FindByName("AdditionalSpace");
            ((IElementController)newPin).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            // Worked out: the page is 800 high and the ScrollView 700, which leaves 100, plus half
            // of 800 (400) gives 500.
            Assert.Equal(500, spacer.HeightRequest);
            ((IElementController)newPin).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            // Losing focus collapses the spacer back to 0.
            Assert.Equal(0, spacer.HeightRequest);
        }

        [Fact]
        public async Task VodsPageShowsTheLogoAsItsTitle()
        {
            await StartAsync(new AppTestModule());
            // Wrapping the page in a NavigationPage gives it the navigation parent its title view
            // is read through.
            var page = new NavigationPage(new TalveViaVodsPage()).RootPage;
            var title = Assert.IsType<TitleContentView>(NavigationPage.GetTitleView(page));
            var logo = Assert.IsType<CachedImage>(title.Content);
            Assert.Equal("logo_app_header.png", ((FileImageSource)logo.Source).File);
            Assert.Equal((LayoutOptions.Start, new Thickness(0)), (title.HorizontalOptions, title.Margin));
        }

        [Fact]
        public async Task MainPageShowsTheConfiguredTabsAndTheirPagesShowTheServersData()
        {
            await using var server = await ApiServerForTest.StartAsync();
            (BootstrapXF bootstrap, _, _) = await TalveViaEngine.ConfigureAsync(server.Url, new TalveViaAppSettings());
            // StartAppAsync builds the main page from the server's configuration.
            await bootstrap.StartAppAsync();

            var main = Assert.IsType<MainTabbedPage>(Application.Current.MainPage);
            Assert.Equal(new[] { "Shows", "Music", "My TalveVia" }, main.Children.Select(tab => tab.Title));
            Assert.Equal(new[] { "baseline_local_movies_white_24.png", "baseline_music_video_white_24.png", "baseline_star_border.png" },
                main.Children.Select(tab => ((FileImageSource)tab.IconImageSource).File));
            Page[] pages = main.Children.Cast<NavigationPage>().Select(tab => tab.RootPage).ToArray();
            // Two tabs use the same VOD page type and differ only in their data; the third shows
            // the price list.
            Assert.Equal(new[] { typeof(TalveViaVodsPage), typeof(TalveViaVodsPage), typeof(PriceListPage) }, pages.Select(page => page.GetType()));

            // Every page loads when it appears (the views follow on the main thread, where they are read); the first
            // tab shows the Main banners, the other VOD page the Vod ones, then the tiles.
            foreach (Page page in pages)
                ((IPageController)page).SendAppearing();
            string[] tiles = { "Night Train", "The Old Harbour", "Desert Songs" };
            string[][] shown =
            {
                new[] { "Night Train", "Desert Songs" }.Concat(tiles).ToArray(),
                new[] { "Night Train", "The Old Harbour" }.Concat(tiles).ToArray(),
                new[] { "Premium, one month", "29.99 PLN", "Night Train, 48 h rental", "€4.99" }
            };
            // The labels are read on the main thread, where the views are updated, and the check
            // repeats until each page's texts equal its expected list in order.
            await SdkXfEngine.WaitUntilAsync(() => Device.InvokeOnMainThreadAsync(() => pages.Select(Texts).Zip(shown, Enumerable.SequenceEqual).All(same => same)).Result);
            // On the VOD page every BoxView, the banner gradients, is hidden.
            Assert.All(Descendants<BoxView>(pages[1]), gradient => Assert.False(gradient.IsVisible));
            // The server turns banner margins on and TalveVia turns them off: banners have none, tiles keep theirs.
            Assert.Equal(new[] { 0d, 0, 4, 4, 4 }, Descendants<Frame>(pages[1]).Select(frame => frame.Margin.Left));
        }

        private static IEnumerable<T> Descendants<T>(Element element) where T : Element
        {
            // Each child yields itself first when it is a T, then its own descendants; an element
            // with no logical children gives an empty sequence.
            return ((IElementController)element).LogicalChildren.SelectMany(child => (child is T match ? new[] { match } : new T[0]).Concat(Descendants<T>(child)));
        }

        private static IEnumerable<string> Texts(Page page) => Descendants<Label>(page).Select(label => label.Text);

        private class ThemeApp : TalveViaApp
        {
            public void Load() => LoadResources();
        }
    }

    /// <summary>
    /// The player logic of the screens tests, one for the container.
    /// </summary>
    public class ScreensTestModule : StartupModule
    {
        public override string ModuleName => "ScreensTest";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            // One player for the whole container, so a player resolved from the root is the one
            // the audio page drives.
            builder.RegisterType<PlayerLogicForTest>().As<IPlayerLogic>().AsSelf().SingleInstance();
        }
    }
}
