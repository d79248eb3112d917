/*
 * Listens to the platform player's two events from construction until Dispose. When an asset
 * loads, it records the details in Model, sets the background-notification flag from an
 * overridable property, and starts the trackers with the player object and metadata copied from
 * the asset. Each later playback event is passed straight to the trackers. Model is created once,
 * and only its AssetDetails is replaced for each asset.
 */
using System;
using Autofac;
using Belberel.Sdk.Abstractions.Data;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Player.Plugins.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Keeps the player model in step with the player logic and hands its playback to the trackers.
	/// </summary>
	public class PlayerModelUpdater : IPlayerModelUpdater, IDisposable
	{
		protected readonly IPlayerLogic playerLogic;
		protected readonly IVideoProgressAnalitics videoProgressAnalitics;
		protected readonly ITrackersManager trackersManager;
		protected readonly ITimeshiftManager timeshiftManager;
		protected readonly ILifetimeScope scope;
		protected readonly IChromecastService chromecastService;
		protected readonly IStringsService stringsService;

		public PlayerModelUpdater(
			IPlayerLogic playerLogic,
			IVideoProgressAnalitics videoProgressAnalitics,
			ITrackersManager trackersManager,
			ITimeshiftManager timeshiftManager,
			ILifetimeScope scope,
			IChromecastService chromecastService,
			IStringsService stringsService)
		{
			this.playerLogic = playerLogic;
			this.videoProgressAnalitics = videoProgressAnalitics;
			this.trackersManager = trackersManager;
			this.timeshiftManager = timeshiftManager;
			this.scope = scope;
			this.chromecastService = chromecastService;
			this.stringsService = stringsService;
			// Events raised before construction are not seen. Dispose removes both handlers so
			// that the player logic stops holding this instance.
			playerLogic.AssetLoaded += PlayerLogic_AssetLoaded;
			playerLogic.PlaybackEventRaised += PlayerLogic_PlaybackEventRaised;
		}

		public PlayerModel Model { get; } = new PlayerModel();

		/// <summary>
		/// Read each time an asset is loaded, after Model holds it.
		/// </summary>
		protected virtual bool IsBackgroundPlaybackNotificationEnabled => true;

		private void PlayerLogic_AssetLoaded(object sender, AssetDetails assetDetails)
		{
			Model.AssetDetails = assetDetails;
			playerLogic.IsBackgroundPlaybackNotificationEnabled = IsBackgroundPlaybackNotificationEnabled;
			// The metadata is copied field by field, so later changes to the AssetDetails object
			// do not reach the trackers. StartTracking runs on every load, including a reload of
			// the same asset.
			trackersManager.StartTracking(playerLogic.Player, new TrackingMetadata
			{
				Codename = assetDetails.Codename,
				Title = assetDetails.Title,
				MainGenre = assetDetails.MainGenre,
				ContentUrl = assetDetails.ContentUrl,
				VideoType = assetDetails.VideoType
			});
		}

		private void PlayerLogic_PlaybackEventRaised(object sender, PlaybackEvent playbackEvent)
		{
			// Events that arrive before any asset has loaded are still forwarded, and
			// TrackersManager ignores them while it has no trackers.
			trackersManager.HandlePlaybackEvent(playbackEvent);
		}

		public void Dispose()
		{
			playerLogic.AssetLoaded -= PlayerLogic_AssetLoaded;
			playerLogic.PlaybackEventRaised -= PlayerLogic_PlaybackEventRaised;
		}
	}
}
