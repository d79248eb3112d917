/*
 * Binds the Java interface AdProgressInfo as five read-only properties: three doubles and two
 * ints. Each getter maps to a Java method through its Register attribute, and
 * IAdProgressInfoInvoker wraps Java-side instances. The instance is an IJavaObject, so disposing
 * it releases the managed handle to the Java object.
 */
using System;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdProgressInfo", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker")]
	public partial interface IAdProgressInfo : global::Android.Runtime.IJavaObject, IDisposable {

		double AdBreakDuration {
			[global::Android.Runtime.Register ("getAdBreakDuration", "()D", "GetGetAdBreakDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Same Java name and signature as IAdPodInfo.AdPosition, but registered against this
		/// interface's own invoker handler, so the two are not interchangeable.
		/// </summary>
		int AdPosition {
			[global::Android.Runtime.Register ("getAdPosition", "()I", "GetGetAdPositionHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double CurrentTime {
			[global::Android.Runtime.Register ("getCurrentTime", "()D", "GetGetCurrentTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		double Duration {
			[global::Android.Runtime.Register ("getDuration", "()D", "GetGetDurationHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		int TotalAds {
			[global::Android.Runtime.Register ("getTotalAds", "()I", "GetGetTotalAdsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfoInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

	}
}
