/*
 * Binds the Java AdsRequest interface, the object passed to IAdsLoader.RequestAds. It combines
 * get/set properties with write-only Set methods. Extra parameters can be read as a whole map or
 * singly, but written only one key at a time, and numeric settings use Java float (F) arguments.
 */
using System;
using System.Collections.Generic;
namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker")]
	public partial interface IAdsRequest : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Both accessors carry the nullable IAdDisplayContainer type, so an unset container reads
		/// back as null on the C# side.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainer? AdDisplayContainer {
			[global::Android.Runtime.Register ("getAdDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;", "GetGetAdDisplayContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setAdDisplayContainer", "(Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;)V", "GetSetAdDisplayContainer_Lcom_google_ads_interactivemedia_v3_api_AdDisplayContainer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// AdTagUrl and AdsResponse below are both nullable strings with separate Java getter and
		/// setter registrations.
		/// </summary>
		string? AdTagUrl {
			[global::Android.Runtime.Register ("getAdTagUrl", "()Ljava/lang/String;", "GetGetAdTagUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setAdTagUrl", "(Ljava/lang/String;)V", "GetSetAdTagUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		string? AdsResponse {
			[global::Android.Runtime.Register ("getAdsResponse", "()Ljava/lang/String;", "GetGetAdsResponseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setAdsResponse", "(Ljava/lang/String;)V", "GetSetAdsResponse_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// The provider comes from the Player sub-namespace, like IAdProgressProvider, which
		/// IBaseManager extends.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider? ContentProgressProvider {
			[global::Android.Runtime.Register ("getContentProgressProvider", "()Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;", "GetGetContentProgressProviderHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setContentProgressProvider", "(Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;)V", "GetSetContentProgressProvider_Lcom_google_ads_interactivemedia_v3_api_player_ContentProgressProvider_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Exposes only a getter mapped to java/util/Map; there is no setter, and single entries
		/// are written through SetExtraParameter.
		/// </summary>
		IDictionary<string, string> ExtraParameters {
			[global::Android.Runtime.Register ("getExtraParameters", "()Ljava/util/Map;", "GetGetExtraParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
		}

		/// <summary>
		/// The value set here has the same Java.Lang.Object type as
		/// IAdsManagerLoadedEvent.UserRequestContext.
		/// </summary>
		Java.Lang.Object? UserRequestContext {
			[global::Android.Runtime.Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] get;
			[global::Android.Runtime.Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")] set;
		}

		/// <summary>
		/// Looks up one entry by key; both key and result are nullable strings.
		/// </summary>
		[global::Android.Runtime.Register ("getExtraParameter", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtraParameter_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		string? GetExtraParameter (string? p0);

		/// <summary>
		/// This and SetAdWillPlayMuted take a Java boolean ((Z)V) and have no matching getter here.
		/// </summary>
		[global::Android.Runtime.Register ("setAdWillAutoPlay", "(Z)V", "GetSetAdWillAutoPlay_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetAdWillAutoPlay (bool p0);

		[global::Android.Runtime.Register ("setAdWillPlayMuted", "(Z)V", "GetSetAdWillPlayMuted_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetAdWillPlayMuted (bool p0);

		/// <summary>
		/// Uses float, (F)V, rather than double, so a double duration must be narrowed by the
		/// caller, for example 90.5 becomes 90.5f.
		/// </summary>
		[global::Android.Runtime.Register ("setContentDuration", "(F)V", "GetSetContentDuration_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentDuration (float p0);

		/// <summary>
		/// Takes an IList of strings, mapped to java/util/List.
		/// </summary>
		[global::Android.Runtime.Register ("setContentKeywords", "(Ljava/util/List;)V", "GetSetContentKeywords_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentKeywords (IList<string>? p0);

		[global::Android.Runtime.Register ("setContentTitle", "(Ljava/lang/String;)V", "GetSetContentTitle_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetContentTitle (string? p0);

		/// <summary>
		/// The first argument is the key and the second the value, in the order of the two
		/// Ljava/lang/String; entries in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetExtraParameter (string? p0, string? p1);

		/// <summary>
		/// Like SetVastLoadTimeout below, takes a single float and is write-only.
		/// </summary>
		[global::Android.Runtime.Register ("setLiveStreamPrefetchSeconds", "(F)V", "GetSetLiveStreamPrefetchSeconds_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetLiveStreamPrefetchSeconds (float p0);

		[global::Android.Runtime.Register ("setVastLoadTimeout", "(F)V", "GetSetVastLoadTimeout_FHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, Dordenor.Player.Plugins.Ads.Droid.Ima")]
		void SetVastLoadTimeout (float p0);

	}
}
