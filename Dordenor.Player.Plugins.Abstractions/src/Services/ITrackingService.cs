/*
 * Defines how the player reports its lifecycle, user actions, metadata and fullscreen state to
 * trackers that are set up through Init with one configuration per tracker.
 */
using System.Collections.Generic;
using Dordenor.Player.Plugins.Abstractions.Data;

namespace Dordenor.Player.Plugins.Abstractions.Services
{
    public interface ITrackingService
    {
        void Init(List<ITrackerConfiguration> trackersConfigurations);

        void HandlePlayerInitialized();

        void HandlePlayerReleased();

        void HandleRestartPressed();

        void HandleSeekToLivePressed();

        void HandleVideoPaused();

        void HandleVideoResumed();

        /// <summary>
        /// Typed as object, so a player instance of any type can be assigned.
        /// </summary>
        object Player { get; set; }

        void SetMetadata(TrackingMetadata trackingMetadata);

        void SetIsFullscreen(bool isFullscreen);
    }
}
