/*
 * Binds the Java AdsManagerLoadedEvent, the payload given to
 * IAdsLoaderAdsLoadedListener.OnAdsManagerLoaded. It exposes three read-only getters: an
 * IAdsManager, an IStreamManager and the request's user context.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker")]
	public partial interface IAdsManagerLoadedEvent : global::Android.Runtime.IJavaObject, IDisposable {

		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManager AdsManager {
			[global::Android.Runtime.Register ("getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;", "GetGetAdsManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Declared non-nullable like AdsManager, although the C# type system cannot enforce that
		/// on values coming back from Java.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamManager StreamManager {
			[global::Android.Runtime.Register ("getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;", "GetGetStreamManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Java.Lang.Object, with a nullable annotation, matching the type
		/// IAdsRequest.UserRequestContext accepts through its setter.
		/// </summary>
		Java.Lang.Object? UserRequestContext {
			[global::Android.Runtime.Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
