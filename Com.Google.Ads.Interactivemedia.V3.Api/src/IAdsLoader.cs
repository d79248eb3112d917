/*
 * Binds the Java AdsLoader interface, where a request is issued and its outcome is handed to
 * listeners. The caller registers an IAdsLoaderAdsLoadedListener and an error listener through the
 * Add methods, then calls RequestAds. Because RequestAds returns void, the IAdsManagerLoadedEvent
 * shown in this code reaches managed code only through the loaded listener's OnAdsManagerLoaded
 * callback. The Remove methods take the same listener types as the Add methods.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsLoader", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker")]
	public partial interface IAdsLoader : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Read-only: there is no setter, so settings are changed through the returned
		/// IImaSdkSettings object rather than by replacing it.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IImaSdkSettings Settings {
			[global::Android.Runtime.Register ("getSettings", "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;", "GetGetSettingsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The JNI type AdErrorEvent$AdErrorListener is a nested Java type, flattened in C# to
		/// IAdErrorEventAdErrorListener; the argument may be null as far as the C# signature goes.
		/// </summary>
		[global::Android.Runtime.Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener? p0);

		/// <summary>
		/// Register this listener before RequestAds, since that call itself returns nothing and the
		/// loaded event is delivered to this listener.
		/// </summary>
		[global::Android.Runtime.Register ("addAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetAddAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener? p0);

		/// <summary>
		/// Takes no arguments and returns nothing, per the ()V signature.
		/// </summary>
		[global::Android.Runtime.Register ("contentComplete", "()V", "GetContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void ContentComplete ();

		/// <summary>
		/// Counterpart of AddAdErrorListener, with the same parameter type and JNI descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener? p0);

		[global::Android.Runtime.Register ("removeAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetRemoveAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener? p0);

		/// <summary>
		/// Returns void (the V in its signature), unlike RequestStream below.
		/// </summary>
		[global::Android.Runtime.Register ("requestAds", "(Lcom/google/ads/interactivemedia/v3/api/AdsRequest;)V", "GetRequestAds_Lcom_google_ads_interactivemedia_v3_api_AdsRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RequestAds (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequest? p0);

		/// <summary>
		/// The signature ends in Ljava/lang/String;, so this call returns a Java string, exposed as
		/// a non-nullable C# string.
		/// </summary>
		[global::Android.Runtime.Register ("requestStream", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest;)Ljava/lang/String;", "GetRequestStream_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string RequestStream (global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest? p0);

	}
}
