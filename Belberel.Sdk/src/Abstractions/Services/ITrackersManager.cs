using Belberel.Sdk.Abstractions.Data;
using Dordenor.Player.Plugins.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// Drives the tracking service of every configured tracker.
	/// </summary>
	public interface ITrackersManager
	{
		void StartTracking(object player, TrackingMetadata trackingMetadata);

		void HandlePlaybackEvent(PlaybackEvent playbackEvent);
	}
}
