/*
 * Lets managed code and Java exchange the playback and ad events of a player adapter listener, and
 * gives managed code the Java ad-position enum. For each listener event, Java reaches a static n_
 * callback through a delegate that a matching Get...Handler method builds once and caches. That
 * callback finds the managed peer, wraps the Java map as a dictionary and calls the public virtual
 * method. When managed code calls a virtual method directly, it turns the dictionary into a local
 * JNI reference, invokes the Java method with the same name and signature, and frees the
 * reference. Each type resolves its Java class, fields and methods through its own static _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace Com.Npaw.Youbora.Lib6.Adapter {

	public partial class PlayerAdapter : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.adapter']/class[@name='PlayerAdapter.AdapterEventListenerImpl']"
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListenerImpl", DoNotGenerateAcw=true)]
		public partial class AdapterEventListenerImpl : global::Java.Lang.Object, global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener {

			/// <summary>
			/// Each event has one cached callback delegate. It starts null, is filled by its
			/// Get...Handler on first request, and is reused after that. Because the static field
			/// holds the delegate, it stays reachable for as long as Java may call it.
			/// </summary>
			static Delegate cb_onAdInit_Ljava_util_Map_;
			static Delegate cb_onAllAdsCompleted_Ljava_util_Map_;
			/// <summary>
			/// The trailing Z in this name, and in the seek-begin field, marks the extra boolean
			/// argument of the Java signature (Map, boolean).
			/// </summary>
			static Delegate cb_onBufferBegin_Ljava_util_Map_Z;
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
			/// Handle of the Java class for this type, taken from _members. The 'new' hides the
			/// base class_ref, so code in this class refers to the listener class and not to
			/// java.lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object the member table it uses to look up this class's
			/// Java methods and constructor.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, reports the Java class and the managed type this
			/// wrapper stands for. Both are read from _members, so the pair comes from one place.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. The transfer value tells the base class whether it
			/// takes over the given reference or leaves it with the caller. GetObject also uses
			/// this constructor when Java hands over a listener that has no managed peer yet.
			/// </summary>
			protected AdapterEventListenerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java listener through its no-argument constructor and pairs it with
			/// this managed object.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe AdapterEventListenerImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means this managed object is already paired with a
				// Java instance, so the constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature of the constructor: no parameters, void return.
				const string __id = "()V";
				// The finally block is empty because the constructor takes no arguments and so has
				// no JNI references of its own to release.
				try {

					// Passing GetType() rather than this class lets a managed subclass get an
					// instance of its own Java type. The null means there are no constructor
					// arguments.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					// The handle must be set before FinishCreateInstance, which receives this
					// object and completes construction through it.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);

				} finally {
				}
			}

			/// <summary>
			/// Returns the delegate that the Register attribute on OnAdInit names as its connector.
			/// Java's onAdInit calls are routed through it into n_OnAdInit_Ljava_util_Map_.
			/// </summary>
			static Delegate GetOnAdInit_Ljava_util_Map_Handler ()
			{
				// Built only on the first call. JNINativeWrapper.CreateDelegate wraps the static
				// method so it can be handed to the Java side as the native implementation.
				if (cb_onAdInit_Ljava_util_Map_ == null)
					cb_onAdInit_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdInit_Ljava_util_Map_);
				return cb_onAdInit_Ljava_util_Map_;
			}

			/// <summary>
			/// Entry point Java calls: jnienv is the JNI environment, native__this the Java
			/// listener and native__params the Java map.
			/// </summary>
			static void n_OnAdInit_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				// DoNotTransfer because the reference belongs to the Java caller. The lookup
				// returns the managed peer, creating one through the protected constructor if
				// needed, and the '!' asserts the result is not null.
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java map without taking ownership of its reference. A null map handle
				// gives a null dictionary.
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so an override in a managed subclass runs here.
				__this.OnAdInit (p0);
			}

			/// <summary>
			/// Ties this method to the Java method onAdInit with signature (Map)V. It also names
			/// the handler getter above, through which a managed override is connected.
			/// </summary>
			[Register ("onAdInit", "(Ljava/util/Map;)V", "GetOnAdInit_Ljava_util_Map_Handler")]
			public virtual unsafe void OnAdInit (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				// Turns the dictionary into a local reference to a Java map. A null dictionary
				// gives a zero handle, which Java receives as a null map.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					// stackalloc keeps the one-element argument array on the stack, which is why
					// the method is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					// The id joins the Java method name and its JNI signature with a dot. It must
					// match the Java class exactly, or the method cannot be found.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onAdInit.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Runs in finally, so the local reference is released even when the Java call
					// throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Same lazy cache as the ad-init handler, here serving Java's onAllAdsCompleted.
			/// </summary>
			static Delegate GetOnAllAdsCompleted_Ljava_util_Map_Handler ()
			{
				if (cb_onAllAdsCompleted_Ljava_util_Map_ == null)
					cb_onAllAdsCompleted_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAllAdsCompleted_Ljava_util_Map_);
				return cb_onAllAdsCompleted_Ljava_util_Map_;
			}

			/// <summary>
			/// Java calls this when its listener's onAllAdsCompleted runs. It wraps the map and
			/// forwards it to the virtual method below.
			/// </summary>
			static void n_OnAllAdsCompleted_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				// The peer lookup leaves the caller's reference with Java, as in the other
				// callbacks.
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnAllAdsCompleted (p0);
			}

			/// <summary>
			/// Connected to Java's onAllAdsCompleted(Map) through the handler getter above.
			/// </summary>
			[Register ("onAllAdsCompleted", "(Ljava/util/Map;)V", "GetOnAllAdsCompleted_Ljava_util_Map_Handler")]
			public virtual unsafe void OnAllAdsCompleted (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				// Same map conversion as OnAdInit: a null dictionary reaches Java as a null map.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					// Invokes Java's onAllAdsCompleted with the single map argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onAllAdsCompleted.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Frees the map reference whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// The delegate type has a fourth bool parameter to match the (Map, boolean) Java
			/// signature. It would not fit the three-argument form used by the other events.
			/// </summary>
			static Delegate GetOnBufferBegin_Ljava_util_Map_ZHandler ()
			{
				if (cb_onBufferBegin_Ljava_util_Map_Z == null)
					cb_onBufferBegin_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnBufferBegin_Ljava_util_Map_Z);
				return cb_onBufferBegin_Ljava_util_Map_Z;
			}

			/// <summary>
			/// convertFromBuffer arrives as a JNI boolean and is passed on unchanged.
			/// </summary>
			static void n_OnBufferBegin_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__params, bool convertFromBuffer)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				// Both arguments reach the override in the same order Java sent them.
				__this.OnBufferBegin (p0, convertFromBuffer);
			}

			/// <summary>
			/// The signature (Ljava/util/Map;Z)V declares the map first and the boolean second.
			/// </summary>
			[Register ("onBufferBegin", "(Ljava/util/Map;Z)V", "GetOnBufferBegin_Ljava_util_Map_ZHandler")]
			public virtual unsafe void OnBufferBegin (global::System.Collections.Generic.IDictionary<string, string>? @params, bool convertFromBuffer)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					// Two slots this time: the map handle, then the boolean, in the order of the
					// JNI signature. Swapping them would pass the wrong types to Java.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_params);
					// The bool is stored directly in the argument value and needs no reference
					// cleanup; only the map handle is freed below.
					__args [1] = new JniArgumentValue (convertFromBuffer);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onBufferBegin.(Ljava/util/Map;Z)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onBufferEnd. It takes only the map, unlike the
			/// begin event.
			/// </summary>
			static Delegate GetOnBufferEnd_Ljava_util_Map_Handler ()
			{
				if (cb_onBufferEnd_Ljava_util_Map_ == null)
					cb_onBufferEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBufferEnd_Ljava_util_Map_);
				return cb_onBufferEnd_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java's onBufferEnd to the managed peer with the wrapped map.
			/// </summary>
			static void n_OnBufferEnd_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnBufferEnd (p0);
			}

			/// <summary>
			/// Counterpart of OnBufferBegin with no boolean argument.
			/// </summary>
			[Register ("onBufferEnd", "(Ljava/util/Map;)V", "GetOnBufferEnd_Ljava_util_Map_Handler")]
			public virtual unsafe void OnBufferEnd (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				// A null dictionary gives a zero handle here too. Releasing it in finally is then
				// harmless.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onBufferEnd.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onClick.
			/// </summary>
			static Delegate GetOnClick_Ljava_util_Map_Handler ()
			{
				if (cb_onClick_Ljava_util_Map_ == null)
					cb_onClick_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Ljava_util_Map_);
				return cb_onClick_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onClick; the map is wrapped without taking ownership.
			/// </summary>
			static void n_OnClick_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0);
			}

			/// <summary>
			/// Connected to Java's onClick(Map) through GetOnClick_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onClick", "(Ljava/util/Map;)V", "GetOnClick_Ljava_util_Map_Handler")]
			public virtual unsafe void OnClick (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				// Local reference for the map, freed in the finally block below.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					// The method id must keep the exact JNI signature (Ljava/util/Map;)V.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onError.
			/// </summary>
			static Delegate GetOnError_Ljava_util_Map_Handler ()
			{
				if (cb_onError_Ljava_util_Map_ == null)
					cb_onError_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_util_Map_);
				return cb_onError_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onError. The map arrives as a borrowed reference, and a null
			/// map reaches the override as null.
			/// </summary>
			static void n_OnError_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}

			/// <summary>
			/// Connected to Java's onError(Map) through GetOnError_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onError", "(Ljava/util/Map;)V", "GetOnError_Ljava_util_Map_Handler")]
			public virtual unsafe void OnError (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				// Same conversion and cleanup pattern as the other single-map events.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onJoin.
			/// </summary>
			static Delegate GetOnJoin_Ljava_util_Map_Handler ()
			{
				if (cb_onJoin_Ljava_util_Map_ == null)
					cb_onJoin_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJoin_Ljava_util_Map_);
				return cb_onJoin_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onJoin and forwarded to the virtual OnJoin.
			/// </summary>
			static void n_OnJoin_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnJoin (p0);
			}

			/// <summary>
			/// Connected to Java's onJoin(Map) through GetOnJoin_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onJoin", "(Ljava/util/Map;)V", "GetOnJoin_Ljava_util_Map_Handler")]
			public virtual unsafe void OnJoin (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					// Invokes Java's onJoin with the converted map.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onJoin.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onPause.
			/// </summary>
			static Delegate GetOnPause_Ljava_util_Map_Handler ()
			{
				if (cb_onPause_Ljava_util_Map_ == null)
					cb_onPause_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Ljava_util_Map_);
				return cb_onPause_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onPause and forwarded to the virtual OnPause.
			/// </summary>
			static void n_OnPause_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnPause (p0);
			}

			/// <summary>
			/// Connected to Java's onPause(Map) through GetOnPause_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onPause", "(Ljava/util/Map;)V", "GetOnPause_Ljava_util_Map_Handler")]
			public virtual unsafe void OnPause (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Frees the map reference even if onPause throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onResume.
			/// </summary>
			static Delegate GetOnResume_Ljava_util_Map_Handler ()
			{
				if (cb_onResume_Ljava_util_Map_ == null)
					cb_onResume_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Ljava_util_Map_);
				return cb_onResume_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onResume and forwarded to the virtual OnResume.
			/// </summary>
			static void n_OnResume_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnResume (p0);
			}

			/// <summary>
			/// Connected to Java's onResume(Map) through GetOnResume_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onResume", "(Ljava/util/Map;)V", "GetOnResume_Ljava_util_Map_Handler")]
			public virtual unsafe void OnResume (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Like the buffer-begin handler, this delegate carries the extra bool argument of
			/// (Map, boolean).
			/// </summary>
			static Delegate GetOnSeekBegin_Ljava_util_Map_ZHandler ()
			{
				if (cb_onSeekBegin_Ljava_util_Map_Z == null)
					cb_onSeekBegin_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnSeekBegin_Ljava_util_Map_Z);
				return cb_onSeekBegin_Ljava_util_Map_Z;
			}

			/// <summary>
			/// convertFromBuffer is passed through to the override exactly as Java sent it.
			/// </summary>
			static void n_OnSeekBegin_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__params, bool convertFromBuffer)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekBegin (p0, convertFromBuffer);
			}

			/// <summary>
			/// Signature (Ljava/util/Map;Z)V: map first, boolean second.
			/// </summary>
			[Register ("onSeekBegin", "(Ljava/util/Map;Z)V", "GetOnSeekBegin_Ljava_util_Map_ZHandler")]
			public virtual unsafe void OnSeekBegin (global::System.Collections.Generic.IDictionary<string, string>? @params, bool convertFromBuffer)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					// Two argument slots, in signature order: the map handle, then the boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_params);
					__args [1] = new JniArgumentValue (convertFromBuffer);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onSeekBegin.(Ljava/util/Map;Z)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onSeekEnd. Like onBufferEnd, it takes only the map.
			/// </summary>
			static Delegate GetOnSeekEnd_Ljava_util_Map_Handler ()
			{
				if (cb_onSeekEnd_Ljava_util_Map_ == null)
					cb_onSeekEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSeekEnd_Ljava_util_Map_);
				return cb_onSeekEnd_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onSeekEnd and forwarded to the virtual OnSeekEnd.
			/// </summary>
			static void n_OnSeekEnd_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekEnd (p0);
			}

			/// <summary>
			/// Connected to Java's onSeekEnd(Map) through GetOnSeekEnd_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onSeekEnd", "(Ljava/util/Map;)V", "GetOnSeekEnd_Ljava_util_Map_Handler")]
			public virtual unsafe void OnSeekEnd (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onSeekEnd.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onStart.
			/// </summary>
			static Delegate GetOnStart_Ljava_util_Map_Handler ()
			{
				if (cb_onStart_Ljava_util_Map_ == null)
					cb_onStart_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Ljava_util_Map_);
				return cb_onStart_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onStart and forwarded to the virtual OnStart.
			/// </summary>
			static void n_OnStart_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnStart (p0);
			}

			/// <summary>
			/// Connected to Java's onStart(Map) through GetOnStart_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onStart", "(Ljava/util/Map;)V", "GetOnStart_Ljava_util_Map_Handler")]
			public virtual unsafe void OnStart (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.(Ljava/util/Map;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Lazy, cached delegate for Java's onStop.
			/// </summary>
			static Delegate GetOnStop_Ljava_util_Map_Handler ()
			{
				if (cb_onStop_Ljava_util_Map_ == null)
					cb_onStop_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStop_Ljava_util_Map_);
				return cb_onStop_Ljava_util_Map_;
			}

			/// <summary>
			/// Called from Java for onStop and forwarded to the virtual OnStop.
			/// </summary>
			static void n_OnStop_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdapterEventListenerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
				__this.OnStop (p0);
			}

			/// <summary>
			/// Connected to Java's onStop(Map) through GetOnStop_Ljava_util_Map_Handler.
			/// </summary>
			[Register ("onStop", "(Ljava/util/Map;)V", "GetOnStop_Ljava_util_Map_Handler")]
			public virtual unsafe void OnStop (global::System.Collections.Generic.IDictionary<string, string>? @params)
			{
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Releases the last event's map reference, as every method above does.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				}
			}

			/// <summary>
			/// Binds the Java class name to this managed type. Static initialisation completes
			/// before any member of the type is used, so declaring this field at the end does not
			/// matter.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListenerImpl", typeof (AdapterEventListenerImpl));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.adapter']/class[@name='PlayerAdapter.AdPosition']"
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition", DoNotGenerateAcw = true)]
		public sealed partial class AdPosition : global::Java.Lang.Enum {

			/// <summary>
			/// Each access reads the Java static field MID again and returns its managed wrapper.
			/// The id joins the field name and its type descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("MID")]
			public static global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition Mid {
				get {
					const string __id = "MID.Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef because GetObjectValue returned a fresh local reference,
					// which the lookup takes over and frees.
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same field read as Mid, for the constant POST.
			/// </summary>
			[global::Android.Runtime.Register ("POST")]
			public static global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition Post {
				get {
					const string __id = "POST.Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same field read as Mid, for the constant PRE.
			/// </summary>
			[global::Android.Runtime.Register ("PRE")]
			public static global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition Pre {
				get {
					const string __id = "PRE.Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same field read as Mid, for the constant UNKNOWN.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition Unknown {
				get {
					const string __id = "UNKNOWN.Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java enum class, taken from this type's own _members and not from the
			/// listener's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table the base class uses for this enum's Java lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class and the managed type, both from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so outside this assembly instances are obtained only through the
			/// properties, ValueOf and Values.
			/// </summary>
			internal AdPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.adapter']/class[@name='PlayerAdapter.AdPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;", "")]
			public static unsafe global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition ValueOf (string name)
			{
				// Creates a Java string for the name. It is freed in finally whatever valueOf
				// does.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls Java's static valueOf, which is case-sensitive. For example, "MID"
					// yields the same constant as Mid, while "mid" matches no constant. In that
					// case Java throws IllegalArgumentException, which reaches the caller as an
					// exception rather than a null result.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned local reference is handed to the lookup, which frees it after
					// finding the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.adapter']/class[@name='PlayerAdapter.AdPosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;", "")]
			public static unsafe global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition[] Values ()
			{
				// Java's values() takes no arguments, so null is passed for the argument pointer.
				const string __id = "values.()[Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed AdPosition array and takes over the local
				// reference. The order is Java's declaration order, which need not match the order
				// of the properties above.
				return (AdPosition[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (AdPosition));
			}

			/// <summary>
			/// Every static field read and method call in this enum resolves names against the Java
			/// class given here.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition", typeof (AdPosition));
		}
	}
}
