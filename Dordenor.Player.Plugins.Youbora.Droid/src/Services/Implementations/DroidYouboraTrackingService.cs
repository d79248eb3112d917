/*
 * Reports ExoPlayer playback to Youbora analytics on Android. Init builds the plugin from the
 * first Youbora configuration. The Player setter then wraps the ExoPlayer in an adapter, and the
 * lifecycle handlers fire start and stop through that adapter. Init must run before Player is set,
 * because the setter attaches the adapter only when a plugin already exists. SetMetadata stops the
 * current view, updates the content options and then starts a new view on the UI thread.
 */
using Com.Google.Android.Exoplayer2;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Java.Lang;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;
using YPlugin = Com.Npaw.Youbora.Lib6.Plugin.YBPlugin;
using YYouboraLog = Com.Npaw.Youbora.Lib6.YouboraLog;
using YAdapter = Com.Npaw.Youbora.Lib6.Exoplayer2.Exoplayer2Adapter;
using YOptions = Com.Npaw.Youbora.Lib6.Plugin.Options;

namespace Dordenor.Player.Plugins.Youbora.Droid.Services.Implementations
{
    public class DroidYouboraTrackingService : Java.Lang.Object, ITrackingService
    {
        protected YouboraTrackerConfiguration configuration;
        protected SimpleExoPlayer player;
        /// <summary>
        /// Stays null when no Youbora configuration exists or its account code is blank, and every
        /// handler then does nothing.
        /// </summary>
        protected YPlugin plugin;
        public object Player
        {
            get => player;
            set
            {
                // Accepts only a SimpleExoPlayer or null, and any other value throws.
                if (value is SimpleExoPlayer vPlayer)
                {
                    player = vPlayer;

                    // A player set before Init gets no adapter until Player is assigned again.
                    if (plugin != null)
                    {
                        plugin.Adapter = new YAdapter(vPlayer);
                    }
                }
                else if (value == null)
                {
                    player = null;
                }
                else
                {
                    throw new ArgumentException($"Player should be instance of {typeof(SimpleExoPlayer)}");
                }
            }
        }

        public virtual void HandlePlayerInitialized()
        {
            if (player == null)
            {
                return;
            }

            // The start event is posted to the current activity's UI thread.
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                plugin?.Adapter?.FireStart();
            });
        }

        public virtual void HandlePlayerReleased()
        {
            // Clearing the player afterwards makes a later HandlePlayerInitialized return early
            // until a new player is assigned.
            plugin?.Adapter?.FireStop();
            player = null;
        }

        public void HandleRestartPressed()
        {
            
        }

        public void HandleSeekToLivePressed()
        {
            
        }

        public virtual void HandleVideoPaused()
        {
        }

        public virtual void HandleVideoResumed()
        {
        }

        public virtual void Init(List<ITrackerConfiguration> trackersConfigurations)
        {
            // Only the first Youbora configuration in list order is used. Calling Init again
            // replaces the plugin and loses its adapter.
            configuration = (YouboraTrackerConfiguration)trackersConfigurations
                .Where(x => x is YouboraTrackerConfiguration)
                .FirstOrDefault();

            if (configuration == null || string.IsNullOrWhiteSpace(configuration.AccountCode))
            {
                return;
            }

            var options = new YOptions();

            options.AccountCode = configuration.AccountCode;
            options.Username = configuration.UserId;
            options.HttpSecure = true;
            options.ParseHls = false;

            plugin = new YPlugin(options);

            if (configuration.IsLoggingEnabled)
            {
                YYouboraLog.SetDebugLevel(YYouboraLog.Level.Debug);
            }
        }

        public virtual void SetIsFullscreen(bool isFullscreen)
        {
        }

        public virtual void SetMetadata(TrackingMetadata trackingMetadata)
        {
            if (plugin == null)
            {
                return;
            }

            var wasPlayerPlayingBefore = false;

            // Any attached player counts as playing, so a paused player still gets a stop and a
            // restart.
            if (player != null)
            {
                plugin.FireStop();
                wasPlayerPlayingBefore = true;
            }

            plugin.Options.ContentTitle = trackingMetadata.Title;
            // The duration in seconds is boxed into a Java Double because the option expects a
            // Java object.
            plugin.Options.ContentDuration = new Java.Lang.Double(trackingMetadata.DurationSeconds);
            // Both live (TV channel) and live-restart (timeshift) videos are reported as live.
            plugin.Options.ContentIsLive = new Java.Lang.Boolean(trackingMetadata.VideoType == TrackingVideoType.Live || 
                trackingMetadata.VideoType == TrackingVideoType.LiveRestart);
            plugin.Options.ContentTitle2 = trackingMetadata.ChannelName;
            plugin.Options.Extraparam1 = trackingMetadata.Genre;
            // The channel name is sent twice, as the second title and as extra parameter 2.
            plugin.Options.Extraparam2 = trackingMetadata.ChannelName;

            if (wasPlayerPlayingBefore)
            {
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    plugin.Adapter?.FireStart();
                });
            }
        }
    }
}
