/*
 * Tests the Youbora tracking service on top of recorded Android and ExoPlayer bindings, covering
 * how it attaches an adapter, maps metadata into Youbora options and reports lifecycle calls. Each
 * test resolves the service from a fresh Autofac container built from the player plugin's Youbora
 * module, then calls Init with a configuration list. MainThreadIdle is used to wait until work
 * posted to the main looper has run, so the asserts see the options and Java calls produced by
 * that work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using Autofac;
using Com.Google.Android.Exoplayer2;
using Com.Npaw.Youbora.Lib6;
using Com.Npaw.Youbora.Lib6.Exoplayer2;
using Com.Npaw.Youbora.Lib6.Plugin;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Player.Plugins.Youbora.Droid.AppStart;
using Plugin.CurrentActivity;
using TalveVia.Tests.Sdk;
using Xamarin.Forms;
using Xunit;

namespace TalveVia.Tests
{
    // The current activity and Forms are process-wide, as for the app's other tests.
    [Collection("SdkStaticState")]
    public class YouboraTrackingTests
    {
        private static ITrackingService ResolveTracking()
        {
            // The start events run on the current activity's UI thread, so an activity is resumed
            // as Android would have done by then.
            _ = CrossCurrentActivity.Current;
            // Reading Current first makes sure the current-activity tracker exists before the
            // resume it observes.
            new Instrumentation().CallActivityOnResume(new Activity());
            var builder = new ContainerBuilder();
            builder.RegisterModule(new DordenorPlayerPluginsYouboraDroidModule());
            // Each call builds a new container, so no tracking state carries over between tests.
            return builder.Build().BeginLifetimeScope().ResolveKeyed<ITrackingService>(TrackerType.Youbora);
        }

        private static ITrackingService InitTracking(string accountCode, SimpleExoPlayer playerSetBeforeInit = null)
        {
            ITrackingService tracking = ResolveTracking();
            // Setting Player before Init, even to null, matches the order the last test uses.
            tracking.Player = playerSetBeforeInit;
            tracking.Init(new List<ITrackerConfiguration>
            {
                new NuragoTrackerConfiguration(),
                new YouboraTrackerConfiguration { AccountCode = accountCode, UserId = "user-7", IsLoggingEnabled = true },
            });
            return tracking;
        }

        private static Task MainThreadIdle()
        {
            var done = new TaskCompletionSource();
            // The looper runs posted messages in order, so the task completes only after work
            // posted earlier has finished.
            new Handler(Looper.MainLooper).Post(done.SetResult);
            return done.Task;
        }

        [Fact]
        public async Task YouboraTracksTheViewThroughTheExoPlayerAdapterBinding()
        {
            ITrackingService tracking = InitTracking("talvevia");
            var player = new SimpleExoPlayer();
            tracking.Player = player;

            // Setting the player attaches exactly one listener, an Exoplayer2Adapter, and its
            // options come from the configuration: secure HTTP on, HLS parsing off.
            var adapter = Assert.IsType<Exoplayer2Adapter>(Assert.Single(player.Listeners));
            Options options = adapter.Plugin.Options;
            Assert.Equal(("talvevia", "user-7", true, false), (options.AccountCode, options.Username, options.HttpSecure, options.ParseHls));
            Assert.Equal(YouboraLog.Level.Debug, YouboraLog.DebugLevel);

            tracking.HandlePlayerInitialized();
            await MainThreadIdle();
            tracking.SetMetadata(new TrackingMetadata { Title = "News", DurationSeconds = 1800, VideoType = TrackingVideoType.Live, ChannelName = "TV1", Genre = "news" });
            await MainThreadIdle();
            // ChannelName fills both ContentTitle2 and Extraparam2, Genre goes to Extraparam1, and
            // Live sets ContentIsLive.
            Assert.Equal(("News", 1800d, true, "TV1", "news", "TV1"), (options.ContentTitle, options.ContentDuration.DoubleValue(),
                options.ContentIsLive.BooleanValue(), options.ContentTitle2, options.Extraparam1, options.Extraparam2));
            tracking.HandlePlayerReleased();

            // What Com.Npaw.Youbora.Lib6's PlayerAdapter binding sent to Java for this adapter, in order.
            Assert.Equal(new[] { "<init>.(Ljava/lang/Object;)V", "fireStart.()V", "fireStop.()V", "fireStart.()V", "fireStop.()V" },
                JNIEnv.Calls.Where(c => ReferenceEquals(c.Self, adapter)).Select(c => c.Member));
            // Filtering on Self keeps only the calls made on this adapter, and all of them must
            // target the Java PlayerAdapter class.
            Assert.All(JNIEnv.Calls.Where(c => ReferenceEquals(c.Self, adapter)), c => Assert.Equal("com/npaw/youbora/lib6/adapter/PlayerAdapter", c.Type));
        }

        [Theory]
        [InlineData(TrackingVideoType.Live, true)]
        [InlineData(TrackingVideoType.LiveRestart, true)]
        [InlineData(TrackingVideoType.Vod, false)]
        public void TvChannelAndTimeshiftAreReportedAsLive(TrackingVideoType videoType, bool live)
        {
            ITrackingService tracking = InitTracking("talvevia");
            var player = new SimpleExoPlayer();
            tracking.Player = player;
            // Metadata is set after release and still reaches the adapter options, because the
            // adapter stays in the player's listeners.
            tracking.HandlePlayerReleased();

            tracking.SetMetadata(new TrackingMetadata { VideoType = videoType });

            Assert.Equal(live, ((Exoplayer2Adapter)player.Listeners.Single()).Plugin.Options.ContentIsLive.BooleanValue());
        }

        [Fact]
        public async Task BlankAccountCodeLeavesEveryLaterCallInert()
        {
            // A whitespace-only account code counts as blank, so no adapter is attached and the
            // later calls do nothing.
            ITrackingService tracking = InitTracking(" ");
            var player = new SimpleExoPlayer();
            tracking.Player = player;

            tracking.HandlePlayerInitialized();
            tracking.SetMetadata(new TrackingMetadata { Title = "News" });
            tracking.HandlePlayerReleased();
            await MainThreadIdle();

            Assert.Empty(player.Listeners);
        }

        [Fact]
        public async Task MetadataForAPlayerSetBeforeInitDoesNotCrashTheMainThread()
        {
            var player = new SimpleExoPlayer();
            ITrackingService tracking = InitTracking("talvevia", player);
            // Forms must be initialised for Device to dispatch to the main thread.
            SdkXfEngine.InitForms();

            // If the metadata call threw on the main thread, this await would fail, and no adapter
            // must be attached for a player set before Init.
            await Device.InvokeOnMainThreadAsync(() => tracking.SetMetadata(new TrackingMetadata { Title = "News" }));

            Assert.Empty(player.Listeners);
        }

        [Fact]
        public void PlayerOtherThanSimpleExoPlayerIsRejected()
        {
            ITrackingService tracking = InitTracking("talvevia");

            // Only SimpleExoPlayer is accepted as the player.
            Assert.Throws<ArgumentException>(() => tracking.Player = new object());
        }
    }
}
