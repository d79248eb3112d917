/*
 * Binds the Java AdsManager interface and layers playback controls onto IBaseManager. Inherited
 * members such as Init, Destroy and the listener methods come from IBaseManager, and progress
 * members come from IAdProgressProvider, which both interfaces extend. Every control method here
 * takes no arguments and returns void, so outcomes have to be observed through listeners added via
 * IBaseManager.
 */
using System;
using System.Collections.Generic;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker")]
	public partial interface IAdsManager : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider, global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature only says java/util/List, so the element type comes from the C#
		/// declaration: boxed Java.Lang.Float values rather than float.
		/// </summary>
		IList<Java.Lang.Float> AdCuePoints {
			[global::Android.Runtime.Register ("getAdCuePoints", "()Ljava/util/List;", "GetGetAdCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// Each control method below has signature ()V: it takes no arguments and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("clicked", "()V", "GetClickedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Clicked ();

		[global::Android.Runtime.Register ("discardAdBreak", "()V", "GetDiscardAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void DiscardAdBreak ();

		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Pause ();

		[global::Android.Runtime.Register ("requestNextAdBreak", "()V", "GetRequestNextAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void RequestNextAdBreak ();

		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Resume ();

		[global::Android.Runtime.Register ("skip", "()V", "GetSkipHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Skip ();

		/// <summary>
		/// Start is declared here rather than on IBaseManager, so code holding only an IBaseManager
		/// cannot call it.
		/// </summary>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void Start ();

	}
}
