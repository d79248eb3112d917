/*
 * Binds the Java callback interface AdsLoader$AdsLoadedListener, whose single method receives an
 * IAdsManagerLoadedEvent. An implementation passed to IAdsLoader.AddAdsLoadedListener is what
 * carries the result of RequestAds back to managed code.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker")]
	public partial interface IAdsLoaderAdsLoadedListener : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V", "GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void OnAdsManagerLoaded (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEvent? p0);

	}
}
