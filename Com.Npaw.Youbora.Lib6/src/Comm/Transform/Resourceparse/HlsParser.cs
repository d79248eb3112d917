/*
 * Wraps a Java HLS parser class so .NET code can construct it, read its resource, start a parse
 * and add or remove listeners, with each call reaching Java through JNI by the method signature
 * string held in _members. Java can also call overrides in managed subclasses: each Register
 * attribute names a Get...Handler method that builds and caches one delegate for a static n_
 * method, which finds the managed peer and forwards the call. The HlsTransform event puts a .NET
 * EventHandler over the listener interface. One managed implementor object is registered with
 * AddHlsTransformListener, and its OnHlsTransformDone raises the event with the received string.
 * IHlsTransformListenerInvoker wraps Java objects that implement the listener interface so managed
 * code can call them.
 */
using Java.Lang;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse {
	[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser", DoNotGenerateAcw=true)]
	public class HlsParser : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the named Java class; every constructor, method and property lookup
		/// below goes through these members by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser", typeof (HlsParser));
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The runtime compares these against a subclass's own type when choosing how to dispatch
		/// the virtual calls below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells whether
		/// this wrapper takes over the handle's reference.
		/// </summary>
		protected HlsParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HlsParser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already exists when the Java side created this peer first, for example
			// while constructing a managed subclass, so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a subclass, GetType() lets the start call pick that subclass's Java class; the
			// handle is set between start and finish so the wrapper is bound before construction
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		/// <summary>
		/// Built on first request by GetGetResourceHandler and reused after that.
		/// </summary>
		static Delegate cb_getResource;
		
		/// <summary>
		/// Entry point for Java when a managed subclass overrides Resource; the managed result is
		/// turned into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Resource);
		}
		
	#pragma warning disable 0169
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource == null)
				cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
			return cb_getResource;
		}
	#pragma warning restore 0169
		
		public virtual unsafe string Resource {
			[global::Android.Runtime.Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
			get {
				const string __id = "getResource.()Ljava/lang/String;";
				
				// GetString takes over the returned local reference and releases it after copying
				// the text.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_;
		
		static void n_AddHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both wrappers are looked up without taking over ownership, because the JNI call
			// frame still owns these references.
			var listener = global::Java.Lang.Object.GetObject<HlsParser.IHlsTransformListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddHlsTransformListener (listener);
		}
		
	#pragma warning disable 0169
		static Delegate GetAddHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_Handler ()
		{
			if (cb_addHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ == null)
				cb_addHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_);
			return cb_addHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_;
		}
	#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("addHlsTransformListener", "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener;)V", "GetAddHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_Handler")]
		public virtual unsafe void AddHlsTransformListener (HlsParser.IHlsTransformListener listener)
		{
			const string __id = "addHlsTransformListener.(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as a null reference; any other listener must
			// derive from Java.Lang.Object, or the cast throws.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_parse_Ljava_lang_String_Ljava_lang_String_;
		
		static void n_Parse_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resource, IntPtr native_parentResource)
		{
			var __this = global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied out without taking ownership, since the references belong to
			// the calling Java frame.
			var resource = JNIEnv.GetString (native_resource, JniHandleOwnership.DoNotTransfer);
			var parentResource = JNIEnv.GetString (native_parentResource, JniHandleOwnership.DoNotTransfer);
			__this.Parse (resource, parentResource);
		}
		
	#pragma warning disable 0169
		static Delegate GetParse_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Ljava_lang_String_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_Ljava_lang_String_;
		}
	#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;Ljava/lang/String;)V", "GetParse_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Parse (string resource, string parentResource)
		{
			const string __id = "parse.(Ljava/lang/String;Ljava/lang/String;)V";
			// These local references are created before the try so the finally block can release
			// both, even if the Java call throws.
			IntPtr native_resource = JNIEnv.NewString (resource);
			IntPtr native_parentResource = JNIEnv.NewString (parentResource);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resource);
				__args [1] = new JniArgumentValue (native_parentResource);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resource);
				JNIEnv.DeleteLocalRef (native_parentResource);
			}
		}

		static Delegate cb_removeHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_;
		
		static bool n_RemoveHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<HlsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<HlsParser.IHlsTransformListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The boolean comes straight from the Java removeHlsTransformListener call.
			bool __ret = __this.RemoveHlsTransformListener (listener);
			return __ret;
		}
		
	#pragma warning disable 0169
		static Delegate GetRemoveHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_Handler ()
		{
			if (cb_removeHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ == null)
				cb_removeHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_);
			return cb_removeHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_;
		}
	#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("removeHlsTransformListener", "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener;)Z", "GetRemoveHlsTransformListener_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_HlsParser_HlsTransformListener_Handler")]
		public virtual unsafe bool RemoveHlsTransformListener (HlsParser.IHlsTransformListener listener)
		{
			const string __id = "removeHlsTransformListener.(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Returns the Java method's boolean unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		public event global::System.EventHandler<HlsParser.HlsTransformEventArgs> HlsTransform {
			add {
				// EventHelper reuses the implementor held in the weak reference if it is still
				// alive; otherwise it creates one, registers it through AddHlsTransformListener,
				// and then adds the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<HlsParser.IHlsTransformListener, HlsParser.IHlsTransformListenerImplementor>(
						ref weak_implementor_AddHlsTransformListener,
						__CreateIHlsTransformListenerImplementor,
						AddHlsTransformListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler, and once __IsEmpty reports no handlers left, unregisters
				// the implementor from Java through RemoveHlsTransformListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<HlsParser.IHlsTransformListener, HlsParser.IHlsTransformListenerImplementor>(
						ref weak_implementor_AddHlsTransformListener,
						HlsParser.IHlsTransformListenerImplementor.__IsEmpty,
						(__v) => RemoveHlsTransformListener (__v),
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Shared by the add and remove accessors; if the target has been collected, the next
		/// subscription creates and registers a new implementor.
		/// </summary>
		global::System.WeakReference weak_implementor_AddHlsTransformListener;
		
		HlsParser.IHlsTransformListenerImplementor __CreateIHlsTransformListenerImplementor ()
		{
			// Passes this parser as the sender that event handlers receive.
			return new HlsParser.IHlsTransformListenerImplementor (this);
		}
		
		[global::Android.Runtime.Register ("mono/com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser_HlsTransformListenerImplementor")]
		internal sealed class IHlsTransformListenerImplementor : global::Java.Lang.Object, IHlsTransformListener {
			/// <summary>
			/// The object reported as sender in every raised event.
			/// </summary>
			object sender;
			public IHlsTransformListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser_HlsTransformListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java-side construction before sender is stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public global::System.EventHandler<HlsParser.HlsTransformEventArgs> Handler;
		#pragma warning disable 0169
			public void OnHlsTransformDone (string p0)
			{
				// Copying the delegate first means an unsubscribe between the null check and the
				// call cannot lead to invoking null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new HlsParser.HlsTransformEventArgs (p0));
			}
		#pragma warning restore 0169
			/// <summary>
			/// Called by EventHelper during removal to decide whether the implementor can be
			/// unregistered.
			/// </summary>
			internal static bool __IsEmpty (HlsParser.IHlsTransformListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Carries the single string passed to onHlsTransformDone; P0 returns it unchanged,
		/// including null.
		/// </summary>
		public class HlsTransformEventArgs : global::System.EventArgs
		{
		
			public HlsTransformEventArgs (string p0)
			{
				this.p0 = p0;
			}
		
			public string P0 {
				get { return p0; }
			}
		
			string p0;
		}
		
		/// <summary>
		/// The third Register argument names the invoker type used when a Java object of this
		/// interface has to be wrapped for managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener", "", "Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.HlsParser/IHlsTransformListenerInvoker")]
		public interface IHlsTransformListener : IJavaObject, IDisposable {
		
			[global::Android.Runtime.Register ("onHlsTransformDone", "(Ljava/lang/String;)V", "GetOnHlsTransformDone_Ljava_lang_String_Handler:Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.HlsParser/IHlsTransformListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnHlsTransformDone (string p0);
		}
		
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener", DoNotGenerateAcw=true)]
		internal class IHlsTransformListenerInvoker : global::Java.Lang.Object, IHlsTransformListener {
		
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/HlsParser$HlsTransformListener", typeof (IHlsTransformListenerInvoker));
		
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		
			/// <summary>
			/// Global reference to this particular object's runtime class, unlike the static
			/// java_class_ref, which is the interface; ThresholdClass and the method lookup both
			/// use it.
			/// </summary>
			IntPtr class_ref;
		
			public static IHlsTransformListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<HlsParser.IHlsTransformListener> (handle, transfer);
			}
		
			static IntPtr Validate (IntPtr handle)
			{
				// Checked before the base constructor runs, so a handle whose object does not
				// implement the interface is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.npaw.youbora.lib6.comm.transform.resourceparse.HlsParser.HlsTransformListener"));
				return handle;
			}
		
			/// <summary>
			/// Zeroing the field after deleting the global reference makes a second Dispose skip
			/// the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
		
			public IHlsTransformListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is promoted to a global reference so it stays valid after
				// the current JNI frame, and the local reference is released right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		
			static Delegate cb_onHlsTransformDone_Ljava_lang_String_;
		#pragma warning disable 0169
			/// <summary>
			/// Java calls this when it invokes onHlsTransformDone on a managed implementation; the
			/// string is copied and forwarded.
			/// </summary>
			static void n_OnHlsTransformDone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.HlsParser.IHlsTransformListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.HlsParser.IHlsTransformListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnHlsTransformDone (p0);
			}
		#pragma warning restore 0169
		
			static Delegate GetOnHlsTransformDone_Ljava_lang_String_Handler ()
			{
				if (cb_onHlsTransformDone_Ljava_lang_String_ == null)
					cb_onHlsTransformDone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHlsTransformDone_Ljava_lang_String_);
				return cb_onHlsTransformDone_Ljava_lang_String_;
			}
		
			IntPtr id_onHlsTransformDone_Ljava_lang_String_;
			public unsafe void OnHlsTransformDone (string p0)
			{
				// The method ID is looked up once per invoker against this object's class and
				// cached in the field above.
				if (id_onHlsTransformDone_Ljava_lang_String_ == IntPtr.Zero)
					id_onHlsTransformDone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onHlsTransformDone", "(Ljava/lang/String;)V");
				// A Java string is created for the call and its local reference is deleted after
				// the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onHlsTransformDone_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		
		}
		
	}
}
