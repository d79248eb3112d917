/*
 * Binds the Java BaseManager interface, shared by IAdsManager, and exposes the current ad, a
 * custom-playback flag, paired add/remove methods for error and event listeners, two Init
 * overloads and Destroy. Listeners are added before Init so events raised during initialisation
 * can be received. Destroy ends the manager's use.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/BaseManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker")]
	public partial interface IBaseManager : global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider, global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Declared non-nullable, although a Java getter may still hand back null when no ad is
		/// current.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAd CurrentAd {
			[global::Android.Runtime.Register ("getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;", "GetGetCurrentAdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Read-only bool bound to isCustomPlaybackUsed with signature ()Z.
		/// </summary>
		bool IsCustomPlaybackUsed {
			[global::Android.Runtime.Register ("isCustomPlaybackUsed", "()Z", "GetIsCustomPlaybackUsedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Same Java name and signature as IAdsLoader.AddAdErrorListener, but dispatched through
		/// IBaseManagerInvoker, so a loader and a manager each keep their own registration.
		/// </summary>
		[global::Android.Runtime.Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener? p0);

		/// <summary>
		/// AdEvent$AdEventListener is the nested Java listener type, flattened to
		/// IAdEventAdEventListener.
		/// </summary>
		[global::Android.Runtime.Register ("addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetAddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void AddAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener? p0);

		/// <summary>
		/// Takes no arguments; remove listeners with the Remove methods first if they should stop
		/// receiving callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Destroy ();

		/// <summary>
		/// Both Init overloads bind the same Java name, init, and are told apart only by their JNI
		/// signatures: ()V here and one taking AdsRenderingSettings below.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Init ();

		/// <summary>
		/// Accepts the IAdsRenderingSettings options object; the parameter is nullable, like the
		/// other reference arguments here.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V", "GetInit_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Init (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings? p0);

		/// <summary>
		/// Counterpart of AddAdErrorListener, with the same JNI parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener? p0);

		[global::Android.Runtime.Register ("removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetRemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RemoveAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener? p0);

	}
}
