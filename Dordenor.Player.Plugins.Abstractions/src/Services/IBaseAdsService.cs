/*
 * Defines the ad service members shared across platforms and adds IDroidAdsService, which wraps a
 * media source in an ads media source.
 */
using System;
using Dordenor.Player.Plugins.Abstractions.Data;

namespace Dordenor.Player.Plugins.Abstractions.Services
{
    public interface IBaseAdsService
    {
        AdPlaybackInfo GetAdPlaybackInfo();

        IObservable<AdvertEventData> OnAdvertEvent { get; }

        void Release();
    }

    public interface IDroidAdsService : IBaseAdsService
    {
        /// <summary>
        /// Takes and returns untyped object values, so the interface names no platform media types.
        /// </summary>
        object CreateAdsMediaSource(object mediaSource, string adTagUriString, object mediaSourceFactory);
    }
}
