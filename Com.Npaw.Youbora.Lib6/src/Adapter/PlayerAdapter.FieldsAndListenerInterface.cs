/*
 * Managed side of the Java PlayerAdapter class and its nested AdapterEventListener interface,
 * bridged through JNI. Calls from C# into Java go through the shared _members table, as
 * RemoveEventListener does. Calls from Java into managed overrides enter through static n_ methods
 * that turn raw JNI handles back into managed objects. The constructor creates the Java object
 * only when the peer has no handle yet. IAdapterEventListenerInvoker wraps a listener implemented
 * in Java, keeping its class reference per instance and caching each method id on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Adapter {

	public partial class PlayerAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Every method id in the other pieces of this class is looked up in this one table, keyed
		/// by the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/adapter/PlayerAdapter", typeof (PlayerAdapter));

		/// <summary>
		/// One static delegate slot per Java method overload, named after the method and its
		/// parameter types in JNI form. For example, _Ljava_util_Map_Z is (java.util.Map, boolean)
		/// and _ZZI is (boolean, boolean, int), which keeps overloads such as fireBufferBegin,
		/// fireBufferBegin_Z and fireBufferBegin_Ljava_util_Map_Z apart.
		/// </summary>
		static Delegate cb_addEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_;
		static Delegate cb_dispose;
		static Delegate cb_fireAdInit;
		static Delegate cb_fireAdInit_Ljava_util_Map_;
		static Delegate cb_fireAllAdsCompleted;
		static Delegate cb_fireAllAdsCompleted_Ljava_util_Map_;
		static Delegate cb_fireBufferBegin;
		static Delegate cb_fireBufferBegin_Ljava_util_Map_Z;
		static Delegate cb_fireBufferBegin_Z;
		static Delegate cb_fireBufferEnd;
		static Delegate cb_fireBufferEnd_Ljava_util_Map_;
		static Delegate cb_fireClick;
		static Delegate cb_fireClick_Ljava_util_Map_;
		static Delegate cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		static Delegate cb_fireError_Ljava_util_Map_;
		static Delegate cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		static Delegate cb_fireFatalError_Ljava_util_Map_;
		static Delegate cb_fireJoin;
		static Delegate cb_fireJoin_Ljava_util_Map_;
		static Delegate cb_firePause;
		static Delegate cb_firePause_Ljava_util_Map_;
		static Delegate cb_fireResume;
		static Delegate cb_fireResume_Ljava_util_Map_;
		static Delegate cb_fireSeekBegin;
		static Delegate cb_fireSeekBegin_Ljava_util_Map_Z;
		static Delegate cb_fireSeekBegin_Z;
		static Delegate cb_fireSeekEnd;
		static Delegate cb_fireSeekEnd_Ljava_util_Map_;
		static Delegate cb_fireStart;
		static Delegate cb_fireStart_Ljava_util_Map_;
		static Delegate cb_fireStop;
		static Delegate cb_fireStop_Ljava_util_Map_;
		static Delegate cb_getRendition;
		static Delegate cb_getResource;
		static Delegate cb_getThroughput;
		static Delegate cb_getTitle;
		static Delegate cb_getTitle2;
		static Delegate cb_getVersion;
		static Delegate cb_monitorPlayhead_ZZI;
		static Delegate cb_registerListeners;
		static Delegate cb_removeEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_;

		/// <summary>
		/// The Java class is generic in its player type, which erases to java.lang.Object. A
		/// managed subclass gets an instance of its own Java class because GetType () is passed.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		protected unsafe PlayerAdapter (global::Java.Lang.Object player) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this peer, and creating
			// a second one here would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature of the Java constructor: one java.lang.Object argument and a void
			// result.
			const string __id = "(Ljava/lang/Object;)V";
			// The argument array lives on the stack and is valid only during this call, which is
			// why the constructor is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null player is passed to Java as a null reference rather than causing a throw.
			__args [0] = new JniArgumentValue ((player == null) ? IntPtr.Zero : player.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef hands the local reference from creation over to the peer, which
			// then owns releasing it; DoNotTransfer would leave that reference unreleased.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Called after SetHandle, so the peer already holds the new handle when the Java side
			// completes construction.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The entry point Java calls for removeEventListener: jnienv and native__this identify the
		/// call and the Java object, and the result goes back to Java as its boolean. Because it
		/// dispatches through the virtual RemoveEventListener, a managed override answers the Java
		/// call.
		/// </summary>
		static bool n_RemoveEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			// DoNotTransfer leaves the JNI references owned by the caller. The peer for
			// native__this is assumed to exist, hence the null-forgiving operator.
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null listener, which is passed on as null.
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener? eventListener = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveEventListener (eventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is the boolean that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("removeEventListener", "(Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener;)Z", "GetRemoveEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_Handler")]
		public virtual unsafe bool RemoveEventListener (global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener? eventListener)
		{
			// A one-slot argument array on the stack; a null listener becomes a null Java
			// reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((eventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			// The key joins the Java method name and its JNI signature with a dot. The call is
			// virtual, so an override in a Java subclass runs.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeEventListener.(Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener;)Z", this, __args);
		}

		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener", "", "Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker")]
		public partial interface IAdapterEventListener : IJavaObject, IDisposable {

			/// <summary>
			/// Each Register ties the member to a Java method name and signature. It also names the
			/// handler and the invoker type used when Java calls a managed implementation. Each
			/// java.util.Map argument appears here as an IDictionary&lt;string, string&gt;.
			/// </summary>
			[global::Android.Runtime.Register ("onAdInit", "(Ljava/util/Map;)V", "GetOnAdInit_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnAdInit (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onAllAdsCompleted", "(Ljava/util/Map;)V", "GetOnAllAdsCompleted_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnAllAdsCompleted (IDictionary<string, string> p0);

			/// <summary>
			/// The Z in the signature is a Java boolean, which appears here as p1.
			/// </summary>
			[global::Android.Runtime.Register ("onBufferBegin", "(Ljava/util/Map;Z)V", "GetOnBufferBegin_Ljava_util_Map_ZHandler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnBufferBegin (IDictionary<string, string> p0, bool p1);

			[global::Android.Runtime.Register ("onBufferEnd", "(Ljava/util/Map;)V", "GetOnBufferEnd_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnBufferEnd (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onClick", "(Ljava/util/Map;)V", "GetOnClick_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnClick (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onError", "(Ljava/util/Map;)V", "GetOnError_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnError (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onJoin", "(Ljava/util/Map;)V", "GetOnJoin_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnJoin (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onPause", "(Ljava/util/Map;)V", "GetOnPause_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnPause (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onResume", "(Ljava/util/Map;)V", "GetOnResume_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnResume (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onSeekBegin", "(Ljava/util/Map;Z)V", "GetOnSeekBegin_Ljava_util_Map_ZHandler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnSeekBegin (IDictionary<string, string> p0, bool p1);

			[global::Android.Runtime.Register ("onSeekEnd", "(Ljava/util/Map;)V", "GetOnSeekEnd_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnSeekEnd (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onStart", "(Ljava/util/Map;)V", "GetOnStart_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnStart (IDictionary<string, string> p0);

			[global::Android.Runtime.Register ("onStop", "(Ljava/util/Map;)V", "GetOnStop_Ljava_util_Map_Handler:Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter/IAdapterEventListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnStop (IDictionary<string, string> p0);
		}

		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener", DoNotGenerateAcw=true)]
		internal partial class IAdapterEventListenerInvoker : global::Java.Lang.Object, IAdapterEventListener {

			/// <summary>
			/// A global reference to the wrapped listener's Java class, used for method-id lookups;
			/// a global reference stays valid across calls, where a local one would not.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegate slots for listener callbacks, named after the Java method and its parameter
			/// types, as in the adapter.
			/// </summary>
			static Delegate cb_onBufferEnd_Ljava_util_Map_;
			static Delegate cb_onClick_Ljava_util_Map_;
			static Delegate cb_onError_Ljava_util_Map_;
			static Delegate cb_onJoin_Ljava_util_Map_;
			static Delegate cb_onPause_Ljava_util_Map_;
			static Delegate cb_onResume_Ljava_util_Map_;
			static Delegate cb_onSeekBegin_Ljava_util_Map_Z;
			static Delegate cb_onSeekEnd_Ljava_util_Map_;
			static Delegate cb_onStart_Ljava_util_Map_;
			static Delegate cb_onStop_Ljava_util_Map_;
			/// <summary>
			/// Method ids start at zero, and each is looked up on the first call of its method and
			/// then reused. They are static, so every invoker shares the id found through the first
			/// invoker's class.
			/// </summary>
			static IntPtr id_onAdInit_Ljava_util_Map_;
			static IntPtr id_onAllAdsCompleted_Ljava_util_Map_;
			static IntPtr id_onBufferBegin_Ljava_util_Map_Z;
			static IntPtr id_onBufferEnd_Ljava_util_Map_;
			static IntPtr id_onClick_Ljava_util_Map_;
			static IntPtr id_onError_Ljava_util_Map_;
			static IntPtr id_onJoin_Ljava_util_Map_;
			static IntPtr id_onPause_Ljava_util_Map_;
			static IntPtr id_onResume_Ljava_util_Map_;
			static IntPtr id_onSeekBegin_Ljava_util_Map_Z;
			static IntPtr id_onSeekEnd_Ljava_util_Map_;
			static IntPtr id_onStart_Ljava_util_Map_;
			static IntPtr id_onStop_Ljava_util_Map_;

			/// <summary>
			/// Wraps a Java listener; the class reference it keeps is where the method ids below
			/// are looked up.
			/// </summary>
			public IAdapterEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one and
				// then released, so it does not keep a slot in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public unsafe void OnAdInit (IDictionary<string, string> p0)
			{
				// Only the first call pays for GetMethodID; later calls reuse the stored id.
				if (id_onAdInit_Ljava_util_Map_ == IntPtr.Zero)
					id_onAdInit_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onAdInit", "(Ljava/util/Map;)V");
				// Converts the dictionary into a Java Map and returns a local reference to it.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onAdInit_Ljava_util_Map_, __args);
				// Released right after the call. Each call creates a new local reference, so
				// keeping them would fill the local reference table on long-lived threads.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			public unsafe void OnAllAdsCompleted (IDictionary<string, string> p0)
			{
				// Follows the same pattern as OnAdInit: a lazy id lookup, the Map conversion, the
				// void call, and then releasing the Map reference.
				if (id_onAllAdsCompleted_Ljava_util_Map_ == IntPtr.Zero)
					id_onAllAdsCompleted_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onAllAdsCompleted", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onAllAdsCompleted_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
