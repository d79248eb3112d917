/*
 * Binds the Java BaseDisplayContainer interface, which holds the Android ViewGroup used as the ad
 * container and a collection of companion ad slots. Both properties have a Java getter and setter,
 * and both are nullable.
 */
using System;
using System.Collections.Generic;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker")]
	public partial interface IBaseDisplayContainer : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Typed as an Android ViewGroup, so any layout container can be assigned; the nullable
		/// annotation allows null.
		/// </summary>
		global::Android.Views.ViewGroup? AdContainer {
			[global::Android.Runtime.Register ("getAdContainer", "()Landroid/view/ViewGroup;", "GetGetAdContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setAdContainer", "(Landroid/view/ViewGroup;)V", "GetSetAdContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Mapped to java/util/Collection, so order and uniqueness are not fixed by this signature.
		/// </summary>
		ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot>? CompanionSlots {
			[global::Android.Runtime.Register ("getCompanionSlots", "()Ljava/util/Collection;", "GetGetCompanionSlotsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setCompanionSlots", "(Ljava/util/Collection;)V", "GetSetCompanionSlots_Ljava_util_Collection_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

	}
}
