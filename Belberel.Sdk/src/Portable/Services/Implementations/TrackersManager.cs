/*
 * Passes player start-up and playback events on to a list of tracking services that is built on
 * the first StartTracking and kept for the instance's life. Each StartTracking gives every tracker
 * the new metadata and player before telling it the player is initialised. HandlePlaybackEvent
 * maps each PlaybackEvent to the matching tracker call.
 */
using System.Collections.Generic;
using System.Linq;
using Autofac.Features.Indexed;
using Belberel.Sdk.Abstractions.Data;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Data;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// The trackers are those of the configuration's TrackersConfigurations whose tracking service
	/// is registered (keyed by TrackerType); they are set up once, when tracking first starts.
	/// </summary>
	public class TrackersManager : ITrackersManager
	{
		private readonly IIndex<TrackerType, ITrackingService> trackingServices;
		private readonly IConfigurationContainer<BelberelSdkConfiguration> configurationContainer;
		/// <summary>
		/// Null until the first StartTracking, so configuration changes made after that are not
		/// picked up.
		/// </summary>
		private List<ITrackingService> trackers;

		public TrackersManager(IIndex<TrackerType, ITrackingService> trackingServices, IConfigurationContainer<BelberelSdkConfiguration> configurationContainer)
		{
			this.trackingServices = trackingServices;
			this.configurationContainer = configurationContainer;
		}

		public void StartTracking(object player, TrackingMetadata trackingMetadata)
		{
			if (trackers == null)
			{
				List<ITrackerConfiguration> configurations = configurationContainer.Configuration.TrackersConfigurations;
				trackers = new List<ITrackingService>();
				// Example: two Youbora configurations and one of another type give a single
				// Youbora tracker. The other type maps to null, OfType drops it, and Distinct
				// removes the repeat.
				foreach (TrackerType trackerType in configurations.Select(GetTrackerType).OfType<TrackerType>().Distinct())
				{
					if (trackingServices.TryGetValue(trackerType, out ITrackingService tracker))
					{
						// Each tracker receives the whole configuration list, not only its own
						// entry.
						tracker.Init(configurations);
						trackers.Add(tracker);
					}
				}
			}
			foreach (ITrackingService tracker in trackers)
			{
				tracker.SetMetadata(trackingMetadata);
				tracker.Player = player;
				tracker.HandlePlayerInitialized();
			}
		}

		public void HandlePlaybackEvent(PlaybackEvent playbackEvent)
		{
			// Before any StartTracking this loops over an empty list, so the event is dropped.
			foreach (ITrackingService tracker in trackers ?? new List<ITrackingService>())
			{
				switch (playbackEvent)
				{
					case PlaybackEvent.Paused: tracker.HandleVideoPaused(); break;
					case PlaybackEvent.Resumed: tracker.HandleVideoResumed(); break;
					case PlaybackEvent.Released: tracker.HandlePlayerReleased(); break;
					case PlaybackEvent.RestartPressed: tracker.HandleRestartPressed(); break;
					case PlaybackEvent.SeekToLivePressed: tracker.HandleSeekToLivePressed(); break;
				}
			}
		}

		/// <summary>
		/// Configuration types other than these two map to null and get no tracker.
		/// </summary>
		private static TrackerType? GetTrackerType(ITrackerConfiguration configuration)
		{
			if (configuration is YouboraTrackerConfiguration)
				return TrackerType.Youbora;
			if (configuration is NuragoTrackerConfiguration)
				return TrackerType.Nurago;
			return null;
		}
	}
}
