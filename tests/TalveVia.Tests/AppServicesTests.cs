/*
 * Tests that start the app's Autofac engine the way TalveViaApp does and check what the resolved
 * services produce: currency texts and result counts per app language, banners for each rail, the
 * page opened for a codename, tab icons, and player events reaching the tracking service. Each
 * StartAsync call configures the static AppContainer afresh, so a container resolved earlier is
 * replaced by the next start. AppTestModule comes last in the module list and registers recorders
 * in place of the user manager, the bootstrap configuration manager and the Youbora tracker.
 * CallRecorder is a DispatchProxy that implements any interface by logging each call, which lets a
 * test read back the order of tracker calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.OS;
using Autofac;
using Autofac.Features.Indexed;
using Belberel.Sdk.Abstractions.Data;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.AppStart;
using Belberel.Sdk.Portable.Data;
using Belberel.Sdk.Portable.Models;
using Belberel.Sdk.XF.AppStart;
using Belberel.Social.XF.AppStart;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Sdk.Abstractions.DataModels;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.App.XF.DroidStart;
using Dordenor.Sdk.Lib.Droid.AppStart;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.XF.AppStart;
using DordenorGo.Sdk.Abstractions.DataModels;
using DordenorGo.Sdk.Abstractions.Models;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.AppStart;
using DordenorGo.Sdk.XF.AppStart;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models.Services;
using DordenorGo.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Services;
using TalveVia.Mobile;
using TalveVia.Mobile.AppStart;
using TalveVia.Mobile.Controllers;
using TalveVia.Mobile.Pages;
using TalveVia.Mobile.Services.Implementations;
using Xamarin.Forms;
using Xunit;

namespace TalveVia.Tests
{
    [Collection("SdkStaticState")]
    public class AppServicesTests
    {
        /// <summary>
        /// The engine started as TalveViaApp starts it, with the modules of its list that exist
        /// here, in its order, and the test module last.
        /// </summary>
        private static async Task<IContainer> StartAsync(string language = null, AppTestModule testModule = null)
        {
            Sdk.SdkXfEngine.InitForms();
            // A null language leaves ForceCultureInfoLanguage unset; the assertions below show
            // that this gives English texts.
            await new BootstrapXF(new Application()).ConfigureEngineAsync(
                new TalveViaAppSettings { ForceCultureInfoLanguage = language },
                TalveViaEngine.Modules(testModule ?? new AppTestModule()));
            // The container is read from the static AppContainer, so a later StartAsync replaces
            // what an earlier call returned; objects already resolved from the old container stay
            // usable.
            return AppContainer.Container;
        }

        [Fact]
        public async Task CurrencyIsFormattedForTheAppLanguage()
        {
            var english = (await StartAsync()).Resolve<ICurrencyFormatter>();
            // In English, PLN is written with its code after the amount, while EUR and USD take
            // their symbol before it.
            Assert.Equal("5.00 PLN", english.Format(5m, "PLN"));
            Assert.Equal("€5.00", english.Format(5m, "EUR"));
            Assert.Equal("$5.00", english.Format(5m, "USD"));
            // A code missing from the map is shown as the code, in the map's culture.
            Assert.Equal("GBP5.00", english.Format(5m, "GBP"));

            // For Arabic only the US$ marker is checked, not the layout of the whole text.
            Assert.Contains("US$", (await StartAsync("ar")).Resolve<ICurrencyFormatter>().Format(5m, "USD"));
            // A language with no configuration of its own gets the default ("") one.
            Assert.Equal("$5.00", (await StartAsync("de")).Resolve<ICurrencyFormatter>().Format(5m, "USD"));
        }

        [Fact]
        public async Task SearchResultsCountIsPluralisedForTheAppLanguage()
        {
            // The full name is needed because TalveVia.Mobile.Controllers also has a
            // SearchController, and both namespaces are imported.
            var arabic = (await StartAsync("ar")).Resolve<DordenorGo.Sdk.XF.Controllers.SearchController>();
            // Select is lazy: each count is set and its text read only when Assert.Equal
            // enumerates the result, so every text belongs to the count set just before it.
            var texts = new[] { 0, 1, 2, 3, 11, 100, 103 }.Select(count =>
            {
                arabic.ResultsCount = count;
                return arabic.ResultsCountText;
            });
            // The expected texts show that 3 and 103 take the same word form, as do 11 and 100, so
            // the form follows the count's last two digits and not its size alone.
            Assert.Equal(new[] { "لا توجد نتائج", "نتيجة واحدة", "نتيجتان", "3 نتائج", "11 نتيجة", "100 نتيجة", "103 نتائج" }, texts);

            var english = (await StartAsync()).Resolve<DordenorGo.Sdk.XF.Controllers.SearchController>();
            english.ResultsCount = 1;
            Assert.Equal("1 result", english.ResultsCountText);
            english.ResultsCount = 0;
            // English uses the plural for zero: 0 gives "0 results", not "0 result".
            Assert.Equal("0 results", english.ResultsCountText);
        }

        [Fact]
        public void ArabicFormsFallBackAsTheServiceDescribes()
        {
            // The service is built directly, without the engine, so this test needs no container.
            var plurals = new ArabicPluralTextService();
            // Missing forms: paucal and later fall back to the dual, nominative to the singular.
            Assert.Equal("dual", plurals.PluralizeText(5, "one", "dual"));
            Assert.Equal("one", plurals.PluralizeText(0, "one", "dual"));
            // A negative count reads as its absolute value; a blank form is replaced by the genitive.
            Assert.Equal("paucal", plurals.PluralizeText(-3, "one", "dual", "paucal", "genitive"));
            // For 4 the third form applies, but " " is blank, so the genitive given last is
            // returned instead.
            Assert.Equal("genitive", plurals.PluralizeText(4, "one", "dual", " ", "genitive"));
        }

        [Fact]
        public async Task BannersOfEveryRailAreBuiltWithoutGradient()
        {
            // IIndex looks up the service registered under each enum key; the loop therefore needs
            // a registration for every BannerDataServiceType value.
            var banners = (await StartAsync()).Resolve<IIndex<BannerDataServiceType, IBannerDataService>>();
            // Each field copied into the banner has a distinct value, so the tuple check at the
            // next assertion catches swapped fields.
            var asset = new AssetTileDataModel { Type = "vod", OriginEntityId = 7, Codename = "film", Title = "Film", ImageUrl = "film.jpg" };
            foreach (BannerDataServiceType rail in Enum.GetValues(typeof(BannerDataServiceType)))
            {
                var banner = Assert.IsType<BannerTileModel>(banners[rail].CreateBanner(new DordenorGoBannerResult(), asset, "banner-wide"));
                // The layout string passed to CreateBanner is expected back as MobileLayoutKind.
                Assert.Equal(("Film", "film.jpg", "vod", 7, "banner-wide"), (banner.Title, banner.ImageUrl, banner.Type, banner.OriginEntityId, banner.MobileLayoutKind));
                Assert.False(banner.IsGradientVisible);
                // A tile with no asset behind it gives no banner, and TalveVia's services pass that on.
                Assert.Null(banners[rail].CreateBanner(new DordenorGoBannerResult(), new BaseTileDataModel(), "banner-wide"));
            }
            // The Vod key must resolve to TalveVia's own service rather than some other
            // implementation.
            Assert.IsType<TalveViaBannerVodDataService>(banners[BannerDataServiceType.Vod]);
        }

        [Fact]
        public async Task CodenamesOpenTalveViaPagesFirst()
        {
            var pages = (await StartAsync()).Resolve<IPagesConfigurationManager>();

            var vods = pages.GetPageType("Vods");
            Assert.Equal(typeof(TalveViaVodsPage), vods.PageType);
            var parameters = Assert.IsType<VodsPageParameters>(vods.PageParameters);
            // Vods gets parameters of the VodsPageParameters type that carry a layout kind and a
            // collection codename besides the codename.
            Assert.Equal(("Vods", "recommended-vod-asset", "vods"), (parameters.Codename, parameters.LayoutKind, parameters.CollectionCodename));
            // The plain codename and its "-ios" variant both open PriceListPage with the codename
            // "PriceList".
            foreach (string codename in new[] { "PriceListPage", "PriceListPage-ios" })
            {
                var priceList = pages.GetPageType(codename);
                Assert.Equal((typeof(PriceListPage), "PriceList"), (priceList.PageType, priceList.PageParameters.Codename));
            }

            var unknown = pages.GetPageType("Unknown");
            // An unknown codename gives a result with both members null rather than an exception,
            // so callers must check for null.
            Assert.True(unknown.PageType == null && unknown.PageParameters == null);
        }

        [Fact]
        public async Task TabIconsFollowTheCodenameOnAndroid()
        {
            var icons = (await StartAsync()).Resolve<IMainPageIconService>();
            Assert.Equal("baseline_music_video_white_24.png", icons.GetIconPath("Music"));
            Assert.Equal("baseline_star_border.png", icons.GetIconPath("MYTALVEVIA"));
            // Different codenames can share an icon: show and kids both get the movies icon.
            Assert.Equal("baseline_local_movies_white_24.png", icons.GetIconPath("show"));
            Assert.Equal("baseline_local_movies_white_24.png", icons.GetIconPath("kids"));
        }

        [Fact]
        public async Task OnlyMusicGetsTheNotificationAndPlaybackReachesTheTrackers()
        {
            // The module is kept so that its Youbora recorder can be read after the scope ends.
            var module = new AppTestModule();
            IContainer container = await StartAsync(testModule: module);
            // The configurations are set on the shared configuration object after the start;
            // assertion 179 shows they are the ones the tracker later receives in Init.
            container.Resolve<IConfigurationContainer<BelberelSdkConfiguration>>().Configuration.TrackersConfigurations =
                new List<ITrackerConfiguration> { new YouboraTrackerConfiguration { AccountCode = "talvevia" }, new NuragoTrackerConfiguration() };
            // PlayerLogicForTest is registered per lifetime scope, so the updater and the test
            // resolve the same instance only inside this one scope.
            using (ILifetimeScope scope = container.BeginLifetimeScope())
            {
                var updater = scope.Resolve<IPlayerModelUpdater>();
                var player = scope.Resolve<PlayerLogicForTest>();

                // A Music asset turns the background playback notification on and reaches the
                // updater's model.
                player.Load(new AssetDetails { Title = "Song", MainGenre = "Music" });
                Assert.True(player.IsBackgroundPlaybackNotificationEnabled);
                Assert.Equal("Music", updater.Model.AssetDetails.MainGenre);
                // The match is case-sensitive: "music" leaves the notification off, as do another
                // genre and a null genre.
                foreach (string genre in new[] { "music", "Movies", null })
                {
                    player.Load(new AssetDetails { MainGenre = genre });
                    Assert.False(player.IsBackgroundPlaybackNotificationEnabled);
                }
                player.Raise(PlaybackEvent.Paused);
                player.Raise(PlaybackEvent.Released);
            }

            // Set up once, with the configurations; no Nurago service is registered, so only Youbora runs.
            var calls = module.Youbora.Calls;
            // Arguments[0] holds Init's arguments; its first argument is the list of
            // configurations set above.
            Assert.Equal(new[] { "Init", "SetMetadata", "set_Player", "HandlePlayerInitialized" }, calls.Take(4));
            Assert.Equal("talvevia", ((YouboraTrackerConfiguration)((List<ITrackerConfiguration>)module.Youbora.Arguments[0][0])[0]).AccountCode);
            Assert.Equal(1, calls.Count(c => c == "Init"));
            // Init runs once, but HandlePlayerInitialized runs once per Load: 1 Music load plus 3
            // in the loop gives 4.
            Assert.Equal(4, calls.Count(c => c == "HandlePlayerInitialized"));
            // Paused and Released are raised last, so they map to the last two recorded calls.
            Assert.Equal(new[] { "HandleVideoPaused", "HandlePlayerReleased" }, calls.Skip(calls.Count - 2));
        }

        [Fact]
        public async Task SdkControllersResolveAsTalveVias()
        {
            IContainer container = await StartAsync();
            using (ILifetimeScope scope = container.BeginLifetimeScope())
            {
                // Resolving the SDK's base types yields TalveVia's subclasses, so SDK code asking
                // for those controllers gets the app's versions.
                Assert.IsType<TalveViaLoginController>(scope.Resolve<LoginController>());
                Assert.IsType<TalveVia.Mobile.Controllers.SearchController>(scope.Resolve<DordenorGo.Sdk.XF.Controllers.SearchController>());
            }
        }
    }

    /// <summary>
    /// What later steps provide (the server, the user, the Android player) stands in here: the
    /// player logic raises what a test asks for; the Youbora tracker records its calls.
    /// </summary>
    public class AppTestModule : StartupModule
    {
        /// <summary>
        /// One recorder per module instance, registered as that same instance, so the test reads
        /// exactly the object the container hands out.
        /// </summary>
        public CallRecorder Youbora { get; } = CallRecorder.Of<ITrackingService>();

        public override string ModuleName => "AppTest";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Every call to these recorders returns a default value, so no bootstrap or user
            // request leaves the process.
            builder.RegisterInstance(CallRecorder.Of<IBootstrapConfigurationManager>().As<IBootstrapConfigurationManager>());
            builder.RegisterInstance(CallRecorder.Of<IUserManager>().As<IUserManager>());
            // Because Keyed replaces the default exposure, this recorder is only reachable under
            // the TrackerType.Youbora key.
            builder.RegisterInstance(Youbora.As<ITrackingService>()).Keyed<ITrackingService>(TrackerType.Youbora);
            // AsSelf lets tests resolve the concrete class and get the same per-scope instance
            // that the SDK gets through IPlayerLogic.
            builder.RegisterType<PlayerLogicForTest>().As<IPlayerLogic>().AsSelf().InstancePerLifetimeScope();
        }
    }

    /// <summary>
    /// Load and Raise fire their events synchronously on the caller's thread, so assertions right
    /// after them already see the subscribers' effects; with no subscribers they do nothing.
    /// </summary>
    public class PlayerLogicForTest : IPlayerLogic
    {
        public object Player { get; } = new object();

        public bool IsBackgroundPlaybackNotificationEnabled { get; set; }

        public IReadOnlyList<string> AudioTracks { get; set; } = new List<string>();

        public List<int> SelectedAudioTracks { get; } = new List<int>();

        /// <summary>
        /// Each index is appended in call order, so a test sees both which tracks were selected and
        /// how many times.
        /// </summary>
        public void SelectAudioTrack(int index) => SelectedAudioTracks.Add(index);

        public event EventHandler<AssetDetails> AssetLoaded;

        public event EventHandler<PlaybackEvent> PlaybackEventRaised;

        public void Load(AssetDetails assetDetails) => AssetLoaded?.Invoke(this, assetDetails);

        public void Raise(PlaybackEvent playbackEvent) => PlaybackEventRaised?.Invoke(this, playbackEvent);
    }

    /// <summary>
    /// Implements any interface: records each call and answers with the return type's default
    /// (a completed task for Task).
    /// </summary>
    public class CallRecorder : DispatchProxy
    {
        /// <summary>
        /// Calls and Arguments grow in step, so index i of each list belongs to the same call.
        /// </summary>
        public List<string> Calls { get; } = new List<string>();

        public List<object[]> Arguments { get; } = new List<object[]>();

        /// <summary>
        /// Create requires T to be an interface; the cast through object turns the returned T back
        /// into the recorder.
        /// </summary>
        public static CallRecorder Of<T>() => (CallRecorder)(object)Create<T, CallRecorder>();

        /// <summary>
        /// The cast only succeeds for an interface the proxy was created for.
        /// </summary>
        public T As<T>() => (T)(object)this;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            // Only the method name is recorded, so overloads are not told apart and a property
            // setter appears as "set_Name".
            Calls.Add(targetMethod.Name);
            Arguments.Add(args);
            Type type = targetMethod.ReturnType;
            // Task gives a completed task, value types such as bool give their default (false),
            // and void and every reference type, including Task<T>, give null.
            return type == typeof(Task) ? Task.CompletedTask : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
