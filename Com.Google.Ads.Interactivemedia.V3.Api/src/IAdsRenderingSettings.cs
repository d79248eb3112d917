/*
 * Binds the Java AdsRenderingSettings interface, an options object that IBaseManager.Init accepts
 * in its one-argument overload. Five properties pair a Java getter and setter. Three more values
 * are write-only through Set methods, so they cannot be read back through this interface.
 */
using System;
using System.Collections.Generic;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsRenderingSettings", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker")]
	public partial interface IAdsRenderingSettings : global::Android.Runtime.IJavaObject, IDisposable {

		int BitrateKbps {
			[global::Android.Runtime.Register ("getBitrateKbps", "()I", "GetGetBitrateKbpsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setBitrateKbps", "(I)V", "GetSetBitrateKbps_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		bool DisableUi {
			[global::Android.Runtime.Register ("getDisableUi", "()Z", "GetGetDisableUiHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setDisableUi", "(Z)V", "GetSetDisableUi_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		bool EnablePreloading {
			[global::Android.Runtime.Register ("getEnablePreloading", "()Z", "GetGetEnablePreloadingHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setEnablePreloading", "(Z)V", "GetSetEnablePreloading_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Mapped to java/util/List in both directions; the nullable annotation allows null to be
		/// passed to the setter.
		/// </summary>
		IList<string>? MimeTypes {
			[global::Android.Runtime.Register ("getMimeTypes", "()Ljava/util/List;", "GetGetMimeTypesHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setMimeTypes", "(Ljava/util/List;)V", "GetSetMimeTypes_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// The Java getter is isRenderCompanions while the setter is setRenderCompanions, combined
		/// here into one bool property.
		/// </summary>
		bool RenderCompanions {
			[global::Android.Runtime.Register ("isRenderCompanions", "()Z", "GetIsRenderCompanionsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setRenderCompanions", "(Z)V", "GetSetRenderCompanions_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Write-only: no getter is bound for this int value, so callers must track it themselves
		/// if they need it later.
		/// </summary>
		[global::Android.Runtime.Register ("setLoadVideoTimeout", "(I)V", "GetSetLoadVideoTimeout_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetLoadVideoTimeout (int p0);

		/// <summary>
		/// Takes a double (D in the signature), unlike the float-based setters on IAdsRequest.
		/// </summary>
		[global::Android.Runtime.Register ("setPlayAdsAfterTime", "(D)V", "GetSetPlayAdsAfterTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetPlayAdsAfterTime (double p0);

		/// <summary>
		/// The Java parameter is java/util/Set, but the C# side accepts any ICollection of
		/// IUiElement.
		/// </summary>
		[global::Android.Runtime.Register ("setUiElements", "(Ljava/util/Set;)V", "GetSetUiElements_Ljava_util_Set_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetUiElements (global::System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.IUiElement>? p0);

	}
}
