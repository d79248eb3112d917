/*
 * Exposes the Java interface com/google/ads/interactivemedia/v3/api/AdPodInfo to C# as six
 * read-only properties. Each getter is tied by its Register attribute to a Java method name and
 * JNI signature, and the interface-level attribute names IAdPodInfoInvoker as the wrapper for Java
 * instances that reach managed code.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdPodInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker")]
	public partial interface IAdPodInfo : global::Android.Runtime.IJavaObject, IDisposable {

		int AdPosition {
			[global::Android.Runtime.Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		bool IsBumper {
			// The Java getter here is isBumper, not a get-prefixed name, and ()Z means it returns
			// a Java boolean, seen here as bool.
			[global::Android.Runtime.Register ("isBumper", "()Z", "GetIsBumperHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// ()D marks a Java double return, as for TimeOffset below; the int properties use ()I.
		/// </summary>
		double MaxDuration {
			[global::Android.Runtime.Register ("getMaxDuration", "()D", "GetGetMaxDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int PodIndex {
			[global::Android.Runtime.Register ("getPodIndex", "()I", "GetGetPodIndexHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double TimeOffset {
			[global::Android.Runtime.Register ("getTimeOffset", "()D", "GetGetTimeOffsetHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int TotalAds {
			[global::Android.Runtime.Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdPodInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
