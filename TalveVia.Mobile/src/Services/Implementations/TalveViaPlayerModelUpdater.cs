/*
 * Adjusts the base player model updater so that background playback notifications are enabled only
 * when the current asset's main genre equals "Music". Everything else is inherited.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Belberel.Sdk.Abstractions.Services;
using Belberel.Sdk.Portable.Services.Implementations;

namespace TalveVia.Mobile.Services.Implementations
{
    public class TalveViaPlayerModelUpdater : PlayerModelUpdater
    {
        private static readonly string musicGenre = "Music";

        public TalveViaPlayerModelUpdater(
            IPlayerLogic playerLogic,
            IVideoProgressAnalitics videoProgressAnalitics,
            ITrackersManager trackersManager,
            ITimeshiftManager timeshiftManager,
            ILifetimeScope scope,
            IChromecastService chromecastService,
            IStringsService stringsService)
                : base(playerLogic, videoProgressAnalitics, trackersManager, timeshiftManager, scope, chromecastService, stringsService)
        {
        }

        /// <summary>
        /// String equality is ordinal and case-sensitive, so a genre of "music" or "Music " does
        /// not enable the notification.
        /// </summary>
        protected override bool IsBackgroundPlaybackNotificationEnabled => Model.AssetDetails.MainGenre == musicGenre;
    }
}
