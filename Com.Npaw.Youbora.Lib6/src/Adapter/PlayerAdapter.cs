/*
 * Bridges a Java player-adapter class into C# in both directions. Managed callers use the
 * properties and the Fire, AddEventListener and Dispose methods. These pack arguments into JNI
 * values and invoke the Java method named by a name-plus-signature string through the shared
 * _members table. Java reaches managed overrides through the static n_ methods, whose delegates
 * the matching Get...Handler methods build once and cache in static cb_ fields. The Register
 * attribute on each member ties the Java method name and JNI signature to that handler. Each local
 * reference created for an outgoing argument is deleted in a finally block, whether the Java call
 * returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Adapter {

	public partial class PlayerAdapter : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Entry point Java uses for getPosition when a managed subclass overrides Position. The
		/// override's AdPosition goes back to Java as a new local handle that the Java caller then
		/// owns.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer wraps native__this without taking ownership, because the reference
			// belongs to the calling Java frame and must stay valid after this method returns.
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the ad position from the Java object and returns it as an AdPosition wrapper.
		/// </summary>
		public virtual unsafe global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;", "GetGetPositionHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature, and it must match the
				// Java declaration exactly or the method lookup fails on first call.
				// TransferLocalRef hands the returned local reference to the wrapper lookup, so
				// callers never delete it themselves.
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.AdPosition> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPosition.()Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdPosition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Rendition Register attribute. The
		/// first call builds the delegate and stores it in cb_getRendition, and later calls return
		/// the cached one. JNINativeWrapper.CreateDelegate adapts n_GetRendition for the JNI
		/// boundary, including how managed exceptions are handled there.
		/// </summary>
		static Delegate GetGetRenditionHandler ()
		{
			if (cb_getRendition == null)
				cb_getRendition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRendition);
			return cb_getRendition;
		}

		/// <summary>
		/// Java calls this for getRendition on a managed subclass. It returns the managed Rendition
		/// value converted to a Java string.
		/// </summary>
		static IntPtr n_GetRendition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string local reference, which
			// becomes the return value owned by the Java caller.
			return JNIEnv.NewString (__this.Rendition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java string. GetString with TransferLocalRef also releases
		/// the local reference the Java call returned, so nothing is left in the JNI local
		/// reference table.
		/// </summary>
		public virtual unsafe string? Rendition {
			[global::Android.Runtime.Register ("getRendition", "()Ljava/lang/String;", "GetGetRenditionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRendition.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern as the other handlers, here for getResource and the
		/// cb_getResource field.
		/// </summary>
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
			return cb_getResource;
		}

		/// <summary>
		/// Java-to-managed bridge for getResource. It resolves the managed peer, reads the Resource
		/// property and hands Java a fresh string reference.
		/// </summary>
		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Resource);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Resource string is copied out of Java, and the temporary local reference is released
		/// by GetString.
		/// </summary>
		public virtual unsafe string? Resource {
			[global::Android.Runtime.Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for getThroughput. The delegate shape (jnienv, this)
		/// returning IntPtr matches a no-argument Java method returning an object.
		/// </summary>
		static Delegate GetGetThroughputHandler ()
		{
			if (cb_getThroughput == null)
				cb_getThroughput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThroughput);
			return cb_getThroughput;
		}

		/// <summary>
		/// Java-to-managed bridge for getThroughput. A managed override's boxed Long goes back as a
		/// local handle.
		/// </summary>
		static IntPtr n_GetThroughput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java its own local reference to the Long object, separate
			// from the handle the managed wrapper holds.
			return JNIEnv.ToLocalJniHandle (__this.Throughput);
		}
#pragma warning restore 0169

		/// <summary>
		/// The type is java.lang.Long, a boxed Java value that can be null, not a C# long. Check
		/// for null before reading it with LongValue().
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? Throughput {
			[global::Android.Runtime.Register ("getThroughput", "()Ljava/lang/Long;", "GetGetThroughputHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThroughput.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for getTitle in cb_getTitle.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Java-to-managed bridge for getTitle. It returns the override's Title as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies the Java title into a managed string and releases the returned local reference.
		/// </summary>
		public virtual unsafe string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getTitle2. Its delegate and cache field are separate from Title's, so each
		/// getter dispatches to its own override.
		/// </summary>
		static Delegate GetGetTitle2Handler ()
		{
			if (cb_getTitle2 == null)
				cb_getTitle2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle2);
			return cb_getTitle2;
		}

		/// <summary>
		/// Java-to-managed bridge for getTitle2. It returns the Title2 property as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetTitle2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Title2 maps to the distinct Java getter getTitle2, not to getTitle with another
		/// argument. Both are parameterless and return String.
		/// </summary>
		public virtual unsafe string? Title2 {
			[global::Android.Runtime.Register ("getTitle2", "()Ljava/lang/String;", "GetGetTitle2Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for getVersion in cb_getVersion.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java-to-managed bridge for getVersion. It returns the override's Version string to Java.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getVersion result as a managed string and releases the local reference
		/// once it is copied.
		/// </summary>
		public virtual unsafe string? Version {
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for addEventListener. The delegate takes three pointers: the JNI environment,
		/// this, and the listener reference.
		/// </summary>
		static Delegate GetAddEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_Handler ()
		{
			if (cb_addEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ == null)
				cb_addEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_);
			return cb_addEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_;
		}

		/// <summary>
		/// Java calls this when addEventListener is overridden in a managed subclass. It wraps both
		/// the adapter and the listener and forwards to AddEventListener.
		/// </summary>
		static void n_AddEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped with DoNotTransfer, so the Java caller keeps its reference.
			// The resulting wrapper is typed as IAdapterEventListener for the managed override.
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener? eventListener = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (eventListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addEventListener", "(Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener;)V", "GetAddEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_Handler")]
		public virtual unsafe void AddEventListener (global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter.IAdapterEventListener? eventListener)
		{
			// One-slot argument block on the stack that lives only for this call. The slot order
			// must follow the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a Java null. A non-null listener must derive from
			// Java.Lang.Object, or this cast throws InvalidCastException before Java is called.
			// The existing handle is passed as is, so no reference needs deleting afterwards.
			__args [0] = new JniArgumentValue ((eventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addEventListener.(Lcom/npaw/youbora/lib6/adapter/PlayerAdapter$AdapterEventListener;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the Java dispose method, a no-argument, no-result
		/// shape (jnienv, this).
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java-to-managed bridge for dispose. It calls the managed Dispose declared here, so a
		/// managed override runs when Java disposes the adapter.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards only to the Java dispose method. It does not itself release this wrapper's JNI
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the no-argument fireAdInit overload. The map overload
		/// has its own handler and cache field.
		/// </summary>
		static Delegate GetFireAdInitHandler ()
		{
			if (cb_fireAdInit == null)
				cb_fireAdInit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireAdInit);
			return cb_fireAdInit;
		}

		/// <summary>
		/// Java-to-managed bridge for fireAdInit(), dispatching to the parameterless managed
		/// overload.
		/// </summary>
		static void n_FireAdInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireAdInit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireAdInit() with no arguments, so a null argument pointer is passed and
		/// nothing needs cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("fireAdInit", "()V", "GetFireAdInitHandler")]
		public virtual unsafe void FireAdInit ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireAdInit.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for fireAdInit(Map). The extra IntPtr in the delegate
		/// type carries the Java map reference.
		/// </summary>
		static Delegate GetFireAdInit_Ljava_util_Map_Handler ()
		{
			if (cb_fireAdInit_Ljava_util_Map_ == null)
				cb_fireAdInit_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireAdInit_Ljava_util_Map_);
			return cb_fireAdInit_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed bridge for fireAdInit(Map). It converts the Java map and forwards to the
		/// dictionary overload.
		/// </summary>
		static void n_FireAdInit_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java map as a managed dictionary without
			// taking ownership, so the Java caller still owns the map reference.
			global::System.Collections.Generic.IDictionary<string, string>? @params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// The ! operator only silences the nullable warning at compile time and performs no
			// runtime check.
			__this.FireAdInit (@params!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a string-to-string dictionary to Java fireAdInit(Map).
		/// </summary>
		[global::Android.Runtime.Register ("fireAdInit", "(Ljava/util/Map;)V", "GetFireAdInit_Ljava_util_Map_Handler")]
		public virtual unsafe void FireAdInit (global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			// Converts the dictionary into a java.util.Map local reference. This reference belongs
			// to this method, which is why it is deleted in finally.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			// The try/finally ensures the map reference is released even if the Java call throws.
			// Otherwise local references would pile up in the JNI table on repeated failures.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireAdInit.(Ljava/util/Map;)V", this, __args);
			} finally {
				// Releases the map reference created above. After this the Java side must not rely
				// on that specific local handle.
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the no-argument fireAllAdsCompleted overload.
		/// </summary>
		static Delegate GetFireAllAdsCompletedHandler ()
		{
			if (cb_fireAllAdsCompleted == null)
				cb_fireAllAdsCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireAllAdsCompleted);
			return cb_fireAllAdsCompleted;
		}

		/// <summary>
		/// Java-to-managed bridge for fireAllAdsCompleted(), calling the parameterless managed
		/// overload.
		/// </summary>
		static void n_FireAllAdsCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireAllAdsCompleted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireAllAdsCompleted() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("fireAllAdsCompleted", "()V", "GetFireAllAdsCompletedHandler")]
		public virtual unsafe void FireAllAdsCompleted ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireAllAdsCompleted.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for fireAllAdsCompleted(Map), with one extra IntPtr for
		/// the map.
		/// </summary>
		static Delegate GetFireAllAdsCompleted_Ljava_util_Map_Handler ()
		{
			if (cb_fireAllAdsCompleted_Ljava_util_Map_ == null)
				cb_fireAllAdsCompleted_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireAllAdsCompleted_Ljava_util_Map_);
			return cb_fireAllAdsCompleted_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed bridge for fireAllAdsCompleted(Map). It wraps the incoming map without
		/// ownership and forwards to the dictionary overload.
		/// </summary>
		static void n_FireAllAdsCompleted_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? @params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireAllAdsCompleted (@params!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the dictionary to Java as a Map. Like the fireAdInit map overload, the temporary
		/// map reference is created before the call and deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("fireAllAdsCompleted", "(Ljava/util/Map;)V", "GetFireAllAdsCompleted_Ljava_util_Map_Handler")]
		public virtual unsafe void FireAllAdsCompleted (global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			// Creates the Java map local reference that the finally block releases.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireAllAdsCompleted.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the no-argument fireBufferBegin overload.
		/// </summary>
		static Delegate GetFireBufferBeginHandler ()
		{
			if (cb_fireBufferBegin == null)
				cb_fireBufferBegin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireBufferBegin);
			return cb_fireBufferBegin;
		}

		/// <summary>
		/// Java-to-managed bridge for fireBufferBegin(), dispatching to the parameterless managed
		/// overload.
		/// </summary>
		static void n_FireBufferBegin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireBufferBegin ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireBufferBegin() with no arguments, leaving any flag or parameter defaults
		/// to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("fireBufferBegin", "()V", "GetFireBufferBeginHandler")]
		public virtual unsafe void FireBufferBegin ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireBufferBegin.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fireBufferBegin(Z). Z is the JNI code for boolean, so the delegate takes a
		/// bool after the two pointers.
		/// </summary>
		static Delegate GetFireBufferBegin_ZHandler ()
		{
			if (cb_fireBufferBegin_Z == null)
				cb_fireBufferBegin_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_FireBufferBegin_Z);
			return cb_fireBufferBegin_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for fireBufferBegin(boolean). The flag arrives as a plain bool
		/// and needs no reference handling.
		/// </summary>
		static void n_FireBufferBegin_Z (IntPtr jnienv, IntPtr native__this, bool convertFromSeek)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireBufferBegin (convertFromSeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireBufferBegin(boolean). A primitive argument creates no Java reference, so
		/// no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register ("fireBufferBegin", "(Z)V", "GetFireBufferBegin_ZHandler")]
		public virtual unsafe void FireBufferBegin (bool convertFromSeek)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot 0 carries convertFromSeek as a JNI boolean, matching the (Z)V signature.
			__args [0] = new JniArgumentValue (convertFromSeek);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireBufferBegin.(Z)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fireBufferBegin(Map, boolean). The delegate shape (jnienv, this, map, bool)
		/// follows the (Ljava/util/Map;Z)V signature order.
		/// </summary>
		static Delegate GetFireBufferBegin_Ljava_util_Map_ZHandler ()
		{
			if (cb_fireBufferBegin_Ljava_util_Map_Z == null)
				cb_fireBufferBegin_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_FireBufferBegin_Ljava_util_Map_Z);
			return cb_fireBufferBegin_Ljava_util_Map_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for the map-and-flag overload. Only the map needs wrapping; the
		/// bool passes straight through.
		/// </summary>
		static void n_FireBufferBegin_Ljava_util_Map_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__params, bool convertFromSeek)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? @params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireBufferBegin (@params!, convertFromSeek);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireBufferBegin(Map, boolean). Only the map is a created reference to clean
		/// up.
		/// </summary>
		[global::Android.Runtime.Register ("fireBufferBegin", "(Ljava/util/Map;Z)V", "GetFireBufferBegin_Ljava_util_Map_ZHandler")]
		public virtual unsafe void FireBufferBegin (global::System.Collections.Generic.IDictionary<string, string> @params, bool convertFromSeek)
		{
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				// Two slots whose order must match the signature. For example,
				// FireBufferBegin(params, true) puts the map handle in slot 0 and true in slot 1,
				// giving (Ljava/util/Map;Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (convertFromSeek);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireBufferBegin.(Ljava/util/Map;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the no-argument fireBufferEnd overload.
		/// </summary>
		static Delegate GetFireBufferEndHandler ()
		{
			if (cb_fireBufferEnd == null)
				cb_fireBufferEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireBufferEnd);
			return cb_fireBufferEnd;
		}

		/// <summary>
		/// Java-to-managed bridge for fireBufferEnd(), calling the parameterless managed overload.
		/// </summary>
		static void n_FireBufferEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireBufferEnd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireBufferEnd() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("fireBufferEnd", "()V", "GetFireBufferEndHandler")]
		public virtual unsafe void FireBufferEnd ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireBufferEnd.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for fireBufferEnd(Map).
		/// </summary>
		static Delegate GetFireBufferEnd_Ljava_util_Map_Handler ()
		{
			if (cb_fireBufferEnd_Ljava_util_Map_ == null)
				cb_fireBufferEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireBufferEnd_Ljava_util_Map_);
			return cb_fireBufferEnd_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed bridge for fireBufferEnd(Map). The incoming map is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_FireBufferEnd_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? @params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireBufferEnd (@params!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the dictionary to Java fireBufferEnd(Map), using the same create, call,
		/// delete-in-finally sequence as the other map overloads.
		/// </summary>
		[global::Android.Runtime.Register ("fireBufferEnd", "(Ljava/util/Map;)V", "GetFireBufferEnd_Ljava_util_Map_Handler")]
		public virtual unsafe void FireBufferEnd (global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireBufferEnd.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the no-argument fireClick overload.
		/// </summary>
		static Delegate GetFireClickHandler ()
		{
			if (cb_fireClick == null)
				cb_fireClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireClick);
			return cb_fireClick;
		}

		/// <summary>
		/// Java-to-managed bridge for fireClick(), dispatching to the parameterless managed
		/// overload.
		/// </summary>
		static void n_FireClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireClick ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireClick() with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("fireClick", "()V", "GetFireClickHandler")]
		public virtual unsafe void FireClick ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireClick.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for fireClick(Map).
		/// </summary>
		static Delegate GetFireClick_Ljava_util_Map_Handler ()
		{
			if (cb_fireClick_Ljava_util_Map_ == null)
				cb_fireClick_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireClick_Ljava_util_Map_);
			return cb_fireClick_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed bridge for fireClick(Map). It wraps the Java map as a dictionary and
		/// forwards it.
		/// </summary>
		static void n_FireClick_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? @params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FireClick (@params!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the dictionary to Java fireClick(Map). The temporary map reference is released in
		/// finally.
		/// </summary>
		[global::Android.Runtime.Register ("fireClick", "(Ljava/util/Map;)V", "GetFireClick_Ljava_util_Map_Handler")]
		public virtual unsafe void FireClick (global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireClick.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-string fireError overload. The delegate carries three IntPtr
		/// string references after jnienv and this.
		/// </summary>
		static Delegate GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for fireError(String, String, String). Each Java string is copied
		/// into a managed string before the override runs.
		/// </summary>
		static void n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_code, IntPtr native_errorMetadata)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the text without deleting native_msg, because the caller owns
			// that reference. The same applies to the next two strings.
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			string? errorMetadata = JNIEnv.GetString (native_errorMetadata, JniHandleOwnership.DoNotTransfer);
			__this.FireError (msg!, code!, errorMetadata!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireError with message, code and metadata strings.
		/// </summary>
		[global::Android.Runtime.Register ("fireError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FireError (string msg, string code, string errorMetadata)
		{
			// Each NewString creates a Java string local reference owned by this method, and all
			// three are deleted in finally.
			IntPtr native_msg = JNIEnv.NewString (msg);
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_errorMetadata = JNIEnv.NewString (errorMetadata);
			try {
				// Three slots in signature order: message, code, then metadata. Swapping them
				// would send the wrong text to each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (native_code);
				__args [2] = new JniArgumentValue (native_errorMetadata);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_errorMetadata);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the fireError overload that also takes a java.lang.Exception, hence a fourth
		/// IntPtr in the delegate.
		/// </summary>
		static Delegate GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_fireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Java-to-managed bridge for the four-argument fireError. It copies the strings and wraps
		/// the exception without ownership.
		/// </summary>
		static void n_FireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_code, IntPtr native_errorMetadata, IntPtr native_exception)
		{
			global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			string? errorMetadata = JNIEnv.GetString (native_errorMetadata, JniHandleOwnership.DoNotTransfer);
			// The exception is wrapped as Java.Lang.Exception through GetObject, so a managed
			// override receives the Java exception object rather than a copy.
			global::Java.Lang.Exception? exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.FireError (msg!, code!, errorMetadata!, exception!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java fireError with the three strings plus the exception object.
		/// </summary>
		[global::Android.Runtime.Register ("fireError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetFireError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler")]
		public virtual unsafe void FireError (string msg, string code, string errorMetadata, global::Java.Lang.Exception exception)
		{
			IntPtr native_msg = JNIEnv.NewString (msg);
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_errorMetadata = JNIEnv.NewString (errorMetadata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (native_code);
				__args [2] = new JniArgumentValue (native_errorMetadata);
				// A null exception becomes a Java null. Otherwise its existing handle is passed
				// directly, and since it was not created here it is not deleted in the finally
				// block below; only the three strings are.
				__args [3] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fireError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_errorMetadata);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the fireError(Map) overload, a single-map shape
		/// (jnienv, this, map) separate from the string overloads.
		/// </summary>
		static Delegate GetFireError_Ljava_util_Map_Handler ()
		{
			if (cb_fireError_Ljava_util_Map_ == null)
				cb_fireError_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireError_Ljava_util_Map_);
			return cb_fireError_Ljava_util_Map_;
		}
#pragma warning restore 0169
	}
}
