/*
 * Connects a Java player-adapter event listener interface to .NET in both directions. The invoker
 * class wraps a Java listener object. Its public methods turn a .NET dictionary into a Java map,
 * call the matching Java method through JNI, and then free the temporary reference. Its static n_
 * methods take calls coming from Java, resolve the .NET peer and forward them through the
 * interface. The implementor class is a Java-visible object whose callbacks raise public
 * EventHandler fields with a stored sender and one small EventArgs holder per event. Method IDs
 * and callback delegates are looked up or created on first use and cached in fields for later
 * calls.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.Npaw.Youbora.Lib6.Adapter
{
	public partial class PlayerAdapter : global::Java.Lang.Object {
		internal partial class IAdapterEventListenerInvoker : global::Java.Lang.Object, IAdapterEventListener {
			/// <summary>
			/// Calls the Java onBufferBegin(Map, boolean) on the wrapped object. For example, with
			/// a two-entry dictionary and p1 true, the dictionary becomes a local Java map handle
			/// in slot 0 and true goes into slot 1 as a JNI boolean. Java receives both, and the
			/// map handle is released afterwards.
			/// </summary>
			public unsafe void OnBufferBegin (global::System.Collections.Generic.IDictionary<string, string> p0, bool p1)
			{
				// The method ID is looked up once by name and JNI descriptor, and later calls
				// reuse the cached ID. The descriptor "(Ljava/util/Map;Z)V" means a Map and a
				// boolean in and void out. If the descriptor does not match the Java method, the
				// lookup fails.
				if (id_onBufferBegin_Ljava_util_Map_Z == global::System.IntPtr.Zero)
					id_onBufferBegin_Ljava_util_Map_Z = JNIEnv.GetMethodID (class_ref, "onBufferBegin", "(Ljava/util/Map;Z)V");
				// The conversion returns a local JNI reference that this method owns, which is why
				// it is deleted after the call.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				// stackalloc keeps the argument array on the stack, so it needs no freeing and
				// disappears when the method returns. The order of the slots must match the order
				// of the parameters in the descriptor.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A .NET bool becomes the JNI boolean that the 'Z' in the descriptor expects.
				__args [1] = new JValue (p1);
				// Handle is the JNI reference of the wrapped Java listener. The Java method runs
				// on this thread before CallVoidMethod returns.
				JNIEnv.CallVoidMethod (Handle, id_onBufferBegin_Ljava_util_Map_Z, __args);
				// A local reference otherwise lives until the current native frame ends, so
				// deleting it here stops repeated event calls from piling up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Creates the native-callable delegate for onBufferEnd on the first request and caches
			/// it in a static field. Every later request returns the same delegate, and the static
			/// reference keeps it reachable.
			/// </summary>
			static Delegate GetOnBufferEnd_Ljava_util_Map_Handler ()
			{
				// The three IntPtr parameters of the Action line up with the JNI environment, the
				// Java object and the map handle that Java passes in.
				if (cb_onBufferEnd_Ljava_util_Map_ == null)
					cb_onBufferEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBufferEnd_Ljava_util_Map_);
				return cb_onBufferEnd_Ljava_util_Map_;
			}

			/// <summary>
			/// Entry point for Java calls to onBufferEnd. It receives raw handles, turns them into
			/// .NET objects and forwards the call.
			/// </summary>
			static void n_OnBufferEnd_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// GetObject returns the .NET peer for the Java object. DoNotTransfer leaves the
				// JNI reference owned by the caller, so nothing here deletes it.
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The map handle is turned into an IDictionary without taking ownership, so
				// native_p0 also stays owned by the Java caller.
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatch goes through the interface, so whichever .NET class implements the
				// listener gets the call; the implementor below is one such class.
				__this.OnBufferEnd (p0);
			}

			/// <summary>
			/// Uses the same lookup, convert, call and release order as OnBufferBegin, but with one
			/// argument slot because the descriptor has only a Map.
			/// </summary>
			public unsafe void OnBufferEnd (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onBufferEnd_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onBufferEnd_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onBufferEnd", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onBufferEnd_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Uses the same lazy, static delegate cache as onBufferEnd, here for onClick.
			/// </summary>
			static Delegate GetOnClick_Ljava_util_Map_Handler ()
			{
				if (cb_onClick_Ljava_util_Map_ == null)
					cb_onClick_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Ljava_util_Map_);
				return cb_onClick_Ljava_util_Map_;
			}

			/// <summary>
			/// Bridges Java onClick calls into .NET. Both the object handle and the map handle stay
			/// owned by the Java caller.
			/// </summary>
			static void n_OnClick_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0);
			}

			/// <summary>
			/// Sends a click to Java onClick(Map) on the wrapped object, using a cached method ID
			/// and a short-lived local map reference.
			/// </summary>
			public unsafe void OnClick (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onClick_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onClick_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onClick_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Builds the onError callback delegate once and returns the cached instance on every
			/// later call.
			/// </summary>
			static Delegate GetOnError_Ljava_util_Map_Handler ()
			{
				if (cb_onError_Ljava_util_Map_ == null)
					cb_onError_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_util_Map_);
				return cb_onError_Ljava_util_Map_;
			}

			/// <summary>
			/// Takes Java onError calls, wraps the error map and forwards it to the .NET listener.
			/// </summary>
			static void n_OnError_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}

			/// <summary>
			/// Sends the dictionary to Java onError(Map). A missing ID is looked up before the
			/// first call only.
			/// </summary>
			public unsafe void OnError (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onError_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onError_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onJoin callback delegate.
			/// </summary>
			static Delegate GetOnJoin_Ljava_util_Map_Handler ()
			{
				if (cb_onJoin_Ljava_util_Map_ == null)
					cb_onJoin_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJoin_Ljava_util_Map_);
				return cb_onJoin_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-.NET path for onJoin, which needs the same peer lookup and map wrapping as
			/// the other map-only callbacks.
			/// </summary>
			static void n_OnJoin_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnJoin (p0);
			}

			/// <summary>
			/// Calls Java onJoin(Map). The local map reference is deleted right after the call
			/// returns.
			/// </summary>
			public unsafe void OnJoin (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onJoin_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onJoin_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onJoin", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onJoin_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onPause callback delegate.
			/// </summary>
			static Delegate GetOnPause_Ljava_util_Map_Handler ()
			{
				if (cb_onPause_Ljava_util_Map_ == null)
					cb_onPause_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Ljava_util_Map_);
				return cb_onPause_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java onPause calls to the .NET listener with the map wrapped as a
			/// dictionary.
			/// </summary>
			static void n_OnPause_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPause (p0);
			}

			/// <summary>
			/// Calls Java onPause(Map) through the cached method ID.
			/// </summary>
			public unsafe void OnPause (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onPause_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onPause_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onPause_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onResume callback delegate.
			/// </summary>
			static Delegate GetOnResume_Ljava_util_Map_Handler ()
			{
				if (cb_onResume_Ljava_util_Map_ == null)
					cb_onResume_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Ljava_util_Map_);
				return cb_onResume_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java onResume calls to the .NET listener.
			/// </summary>
			static void n_OnResume_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResume (p0);
			}

			/// <summary>
			/// Calls Java onResume(Map), creating and deleting one local map reference per call.
			/// </summary>
			public unsafe void OnResume (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onResume_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onResume_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onResume_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// The seek-begin delegate uses an Action with a fourth bool parameter because the JNI
			/// signature carries a boolean after the map.
			/// </summary>
			static Delegate GetOnSeekBegin_Ljava_util_Map_ZHandler ()
			{
				if (cb_onSeekBegin_Ljava_util_Map_Z == null)
					cb_onSeekBegin_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnSeekBegin_Ljava_util_Map_Z);
				return cb_onSeekBegin_Ljava_util_Map_Z;
			}

			/// <summary>
			/// p1 arrives as a .NET bool and passes through unchanged; only the map needs wrapping.
			/// </summary>
			static void n_OnSeekBegin_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekBegin (p0, p1);
			}

			/// <summary>
			/// Like OnBufferBegin, this needs two argument slots: the map handle first and the
			/// boolean second, matching "(Ljava/util/Map;Z)V".
			/// </summary>
			public unsafe void OnSeekBegin (global::System.Collections.Generic.IDictionary<string, string> p0, bool p1)
			{
				if (id_onSeekBegin_Ljava_util_Map_Z == global::System.IntPtr.Zero)
					id_onSeekBegin_Ljava_util_Map_Z = JNIEnv.GetMethodID (class_ref, "onSeekBegin", "(Ljava/util/Map;Z)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onSeekBegin_Ljava_util_Map_Z, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onSeekEnd callback delegate.
			/// </summary>
			static Delegate GetOnSeekEnd_Ljava_util_Map_Handler ()
			{
				if (cb_onSeekEnd_Ljava_util_Map_ == null)
					cb_onSeekEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSeekEnd_Ljava_util_Map_);
				return cb_onSeekEnd_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java onSeekEnd calls to the .NET listener.
			/// </summary>
			static void n_OnSeekEnd_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSeekEnd (p0);
			}

			/// <summary>
			/// Calls Java onSeekEnd(Map) with a temporary local map reference.
			/// </summary>
			public unsafe void OnSeekEnd (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onSeekEnd_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onSeekEnd_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onSeekEnd", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onSeekEnd_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onStart callback delegate.
			/// </summary>
			static Delegate GetOnStart_Ljava_util_Map_Handler ()
			{
				if (cb_onStart_Ljava_util_Map_ == null)
					cb_onStart_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Ljava_util_Map_);
				return cb_onStart_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java onStart calls to the .NET listener.
			/// </summary>
			static void n_OnStart_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStart (p0);
			}

			/// <summary>
			/// Calls Java onStart(Map) through the cached method ID.
			/// </summary>
			public unsafe void OnStart (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onStart_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onStart_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onStart_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Lazily creates and caches the onStop callback delegate.
			/// </summary>
			static Delegate GetOnStop_Ljava_util_Map_Handler ()
			{
				if (cb_onStop_Ljava_util_Map_ == null)
					cb_onStop_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStop_Ljava_util_Map_);
				return cb_onStop_Ljava_util_Map_;
			}

			/// <summary>
			/// Forwards Java onStop calls to the .NET listener.
			/// </summary>
			static void n_OnStop_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStop (p0);
			}

			/// <summary>
			/// Calls Java onStop(Map) and then releases the local map reference.
			/// </summary>
			public unsafe void OnStop (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				if (id_onStop_Ljava_util_Map_ == global::System.IntPtr.Zero)
					id_onStop_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onStop", "(Ljava/util/Map;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onStop_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Ties the invoker type to the Java nested interface named here. In a JVM binary name,
			/// '$' separates the outer class PlayerAdapter from the inner AdapterEventListener.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener", typeof (IAdapterEventListenerInvoker));
		}

		/// <summary>
		/// Carries the map from an ad-init callback to .NET handlers. It keeps the reference it was
		/// given, so handlers see the same dictionary object the callback received.
		/// </summary>
		public class AdInitEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public AdInitEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map passed with the all-ads-completed callback; the holder is read-only after
		/// construction.
		/// </summary>
		public class AllAdsCompletedEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public AllAdsCompletedEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Besides the map, this holder keeps the boolean that came with the buffer-begin callback
		/// and exposes it as P1.
		/// </summary>
		public class BufferBeginEventArgs : EventArgs {
			IDictionary<string, string> p0;
			bool p1;

			public BufferBeginEventArgs (IDictionary<string, string> p0, bool p1) {
				this.p0 = p0;
				this.p1 = p1;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
			public bool P1 {
				get {
					return p1;
				}
			}
		}

		/// <summary>
		/// Holds the map from the buffer-end callback.
		/// </summary>
		public class BufferEndEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public BufferEndEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the click callback.
		/// </summary>
		public class ClickEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public ClickEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the error callback.
		/// </summary>
		public class ErrorEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public ErrorEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the join callback.
		/// </summary>
		public class JoinEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public JoinEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the pause callback.
		/// </summary>
		public class PauseEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public PauseEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the resume callback.
		/// </summary>
		public class ResumeEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public ResumeEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map and the boolean from the seek-begin callback, in the same shape as
		/// BufferBeginEventArgs.
		/// </summary>
		public class SeekBeginEventArgs : EventArgs {
			IDictionary<string, string> p0;
			bool p1;

			public SeekBeginEventArgs (IDictionary<string, string> p0, bool p1) {
				this.p0 = p0;
				this.p1 = p1;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
			public bool P1 {
				get {
					return p1;
				}
			}
		}

		/// <summary>
		/// Holds the map from the seek-end callback.
		/// </summary>
		public class SeekEndEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public SeekEndEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the start callback.
		/// </summary>
		public class StartEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public StartEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Holds the map from the stop callback.
		/// </summary>
		public class StopEventArgs : EventArgs {
			IDictionary<string, string> p0;

			public StopEventArgs (IDictionary<string, string> p0) {
				this.p0 = p0;
			}
			public IDictionary<string, string> P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>
		/// Registers the Java class name that stands for this object on the Java side. Calls made
		/// on that Java object through the listener interface land in the methods below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mono/com/npaw/youbora/lib6/adapter/PlayerAdapter_AdapterEventListenerImplementor")]
		internal sealed class IAdapterEventListenerImplementor : Java.Lang.Object, IAdapterEventListener {
			/// <summary>
			/// Set once in the constructor and passed as the first argument to every handler.
			/// </summary>
			object sender;
			/// <summary>
			/// Each handler field is public, so the owner can combine or remove delegates directly.
			/// A null field means the matching callback does nothing.
			/// </summary>
			public EventHandler<AdInitEventArgs> OnAdInitHandler;
			public EventHandler<AllAdsCompletedEventArgs> OnAllAdsCompletedHandler;
			public EventHandler<BufferBeginEventArgs> OnBufferBeginHandler;
			public EventHandler<BufferEndEventArgs> OnBufferEndHandler;
			public EventHandler<ClickEventArgs> OnClickHandler;
			public EventHandler<ErrorEventArgs> OnErrorHandler;
			public EventHandler<JoinEventArgs> OnJoinHandler;
			public EventHandler<PauseEventArgs> OnPauseHandler;
			public EventHandler<ResumeEventArgs> OnResumeHandler;
			public EventHandler<SeekBeginEventArgs> OnSeekBeginHandler;
			public EventHandler<SeekEndEventArgs> OnSeekEndHandler;
			public EventHandler<StartEventArgs> OnStartHandler;
			public EventHandler<StopEventArgs> OnStopHandler;
			/// <summary>
			/// StartCreateInstance creates the Java object for the registered class, and
			/// TransferLocalRef gives its local reference to the base object, which takes over
			/// ownership. FinishCreateInstance then completes construction with the "()V"
			/// no-argument constructor, so it must follow the base call.
			/// </summary>
			public IAdapterEventListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/npaw/youbora/lib6/adapter/PlayerAdapter_AdapterEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The field is copied into a local before the null check. If another thread clears the
			/// field between the check and the call, the local still holds a non-null delegate.
			/// </summary>
			public void OnAdInit (IDictionary<string, string> p0)
			{
				EventHandler<AdInitEventArgs> handler = OnAdInitHandler;
				if (handler != null)
					handler (sender, new AdInitEventArgs (p0));
			}

			/// <summary>
			/// Raises OnAllAdsCompletedHandler with a new holder for the map, or does nothing when
			/// no handler is set.
			/// </summary>
			public void OnAllAdsCompleted (IDictionary<string, string> p0)
			{
				EventHandler<AllAdsCompletedEventArgs> handler = OnAllAdsCompletedHandler;
				if (handler != null)
					handler (sender, new AllAdsCompletedEventArgs (p0));
			}

			/// <summary>
			/// For example, onBufferBegin(map, true) produces BufferBeginEventArgs with P0 set to
			/// that map and P1 true, raised with the stored sender.
			/// </summary>
			public void OnBufferBegin (IDictionary<string, string> p0, bool p1)
			{
				EventHandler<BufferBeginEventArgs> handler = OnBufferBeginHandler;
				if (handler != null)
					handler (sender, new BufferBeginEventArgs (p0, p1));
			}

			/// <summary>
			/// Raises OnBufferEndHandler when it is set.
			/// </summary>
			public void OnBufferEnd (IDictionary<string, string> p0)
			{
				EventHandler<BufferEndEventArgs> handler = OnBufferEndHandler;
				if (handler != null)
					handler (sender, new BufferEndEventArgs (p0));
			}

			/// <summary>
			/// Raises OnClickHandler when it is set.
			/// </summary>
			public void OnClick (IDictionary<string, string> p0)
			{
				EventHandler<ClickEventArgs> handler = OnClickHandler;
				if (handler != null)
					handler (sender, new ClickEventArgs (p0));
			}

			/// <summary>
			/// For example, if only OnErrorHandler is set, an onError call reaches it while onPause
			/// and the other callbacks find null and return.
			/// </summary>
			public void OnError (IDictionary<string, string> p0)
			{
				EventHandler<ErrorEventArgs> handler = OnErrorHandler;
				if (handler != null)
					handler (sender, new ErrorEventArgs (p0));
			}

			/// <summary>
			/// Raises OnJoinHandler when it is set.
			/// </summary>
			public void OnJoin (IDictionary<string, string> p0)
			{
				EventHandler<JoinEventArgs> handler = OnJoinHandler;
				if (handler != null)
					handler (sender, new JoinEventArgs (p0));
			}

			/// <summary>
			/// Raises OnPauseHandler when it is set.
			/// </summary>
			public void OnPause (IDictionary<string, string> p0)
			{
				EventHandler<PauseEventArgs> handler = OnPauseHandler;
				if (handler != null)
					handler (sender, new PauseEventArgs (p0));
			}

			/// <summary>
			/// Raises OnResumeHandler when it is set.
			/// </summary>
			public void OnResume (IDictionary<string, string> p0)
			{
				EventHandler<ResumeEventArgs> handler = OnResumeHandler;
				if (handler != null)
					handler (sender, new ResumeEventArgs (p0));
			}

			/// <summary>
			/// Passes both the map and the boolean on through SeekBeginEventArgs.
			/// </summary>
			public void OnSeekBegin (IDictionary<string, string> p0, bool p1)
			{
				EventHandler<SeekBeginEventArgs> handler = OnSeekBeginHandler;
				if (handler != null)
					handler (sender, new SeekBeginEventArgs (p0, p1));
			}

			/// <summary>
			/// Raises OnSeekEndHandler when it is set.
			/// </summary>
			public void OnSeekEnd (IDictionary<string, string> p0)
			{
				EventHandler<SeekEndEventArgs> handler = OnSeekEndHandler;
				if (handler != null)
					handler (sender, new SeekEndEventArgs (p0));
			}

			/// <summary>
			/// Raises OnStartHandler when it is set.
			/// </summary>
			public void OnStart (IDictionary<string, string> p0)
			{
				EventHandler<StartEventArgs> handler = OnStartHandler;
				if (handler != null)
					handler (sender, new StartEventArgs (p0));
			}

			/// <summary>
			/// Raises OnStopHandler when it is set, using the same copy-then-check pattern as the
			/// other callbacks.
			/// </summary>
			public void OnStop (IDictionary<string, string> p0)
			{
				EventHandler<StopEventArgs> handler = OnStopHandler;
				if (handler != null)
					handler (sender, new StopEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all thirteen handler fields are null; a single set field,
			/// such as only OnStopHandler, makes it false. It dereferences value, so the argument
			/// must not be null.
			/// </summary>
			internal static bool __IsEmpty (IAdapterEventListenerImplementor value)
			{
				return value.OnAdInitHandler == null && value.OnAllAdsCompletedHandler == null && value.OnBufferBeginHandler == null && value.OnBufferEndHandler == null && value.OnClickHandler == null && value.OnErrorHandler == null && value.OnJoinHandler == null && value.OnPauseHandler == null && value.OnResumeHandler == null && value.OnSeekBeginHandler == null && value.OnSeekEndHandler == null && value.OnStartHandler == null && value.OnStopHandler == null;
			}
		}
	}
}
