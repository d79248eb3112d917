/*
 * Wraps a Java class for .NET over JNI so that managed code can call its methods and managed
 * subclasses can override them. Each public method packs its arguments into a stack-allocated
 * JniArgumentValue span and calls the Java method by its JNI signature through the shared static
 * _members. A null argument is passed as IntPtr.Zero. For each virtual method, a lazily cached
 * delegate points to an n_ callback, which lets Java reach a managed override. That callback turns
 * the raw JNI handles back into managed peers without taking ownership and then calls the virtual
 * method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Npaw.Youbora.Lib6.Comm {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this type itself,
	/// because the Java class already exists; managed subclasses still get their own wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/Communication", DoNotGenerateAcw=true)]
	public class Communication : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object, read from the shared _members, so it is valid as soon
		/// as the static field is initialized.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the member table for this Java class, so that
		/// lookups by JNI signature resolve against it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// Communication or a managed subclass. This decides whether a Java call is dispatched
		/// virtually or sent straight to the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Communication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the properties that read it, but static initialization runs before any
		/// instance or class_ref use, so those reads never see null.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/Communication", typeof (Communication));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6.comm']/class[@name='Communication']/constructor[@name='Communication' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Communication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, for example when Java created
			// the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() instead of typeof(Communication) makes a managed subclass instantiate its
			// own Java wrapper class rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be bound to this before FinishCreateInstance runs the Java
			// constructor, so any callbacks made during construction find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached so the JNI wrapper delegate is built at most once, on the first lookup.
		/// </summary>
		static Delegate? cb_addTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddTransform; the runtime calls it when a managed
		/// subclass overrides that method and needs a native entry point.
		/// </summary>
		static Delegate GetAddTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler ()
		{
			if (cb_addTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ == null)
				cb_addTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_);
			return cb_addTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
		}

		static void n_AddTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transform)
		{
			// The null-forgiving operator only silences the compiler, so a null from Java reaches
			// the method as null.
			var __this = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Communication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transform = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (native_transform, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override runs when Java calls addTransform on
			// a subclass instance.
			__this.AddTransform (transform);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm']/class[@name='Communication']/method[@name='addTransform' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.Transform']]"
		[global::Android.Runtime.Register ("addTransform", "(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V", "GetAddTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler")]
		public virtual unsafe void AddTransform (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform? transform)
		{
			// Must match the Java name and signature exactly, or the method lookup fails at call
			// time.
			const string __id = "addTransform.(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V";
			Span<JniArgumentValue> __args = stackalloc JniArgumentValue [1];
			// Transform is cast to Java.Lang.Object to obtain its JNI handle; a null transform is
			// sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((transform == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
			// On a managed subclass this calls the Java implementation directly rather than
			// dispatching virtually, so an override that calls base.AddTransform does not loop
			// back through the n_ callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_removeTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy connector pattern as for AddTransform, here for removeTransform.
		/// </summary>
		static Delegate GetRemoveTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler ()
		{
			if (cb_removeTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ == null)
				cb_removeTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_);
			return cb_removeTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
		}

		static void n_RemoveTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transform)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Communication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var transform = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (native_transform, JniHandleOwnership.DoNotTransfer)!;
			// Passes the transform to the virtual RemoveTransform, so a managed override runs if
			// one exists.
			__this.RemoveTransform (transform);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm']/class[@name='Communication']/method[@name='removeTransform' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.Transform']]"
		[global::Android.Runtime.Register ("removeTransform", "(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V", "GetRemoveTransform_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler")]
		public virtual unsafe void RemoveTransform (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform? transform)
		{
			// Unlike AddTransform, this signature names removeTransform; only the Java name
			// differs between the two.
			const string __id = "removeTransform.(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V";
			Span<JniArgumentValue> __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transform == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the two-argument sendRequest connector. It is kept apart from the
		/// three-argument overload because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Handler ()
		{
			if (cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_ == null)
				cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_);
			return cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_;
		}

		static void n_SendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Communication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Request> (native_request, JniHandleOwnership.DoNotTransfer)!;
			// The listener is looked up as the managed interface type, so any Java implementation
			// gets a managed wrapper.
			var _callback = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Request.IRequestSuccessListener> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SendRequest (request, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm']/class[@name='Communication']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request'] and parameter[2][@type='com.npaw.youbora.lib6.comm.Request.RequestSuccessListener']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/npaw/youbora/lib6/comm/Request;Lcom/npaw/youbora/lib6/comm/Request$RequestSuccessListener;)V", "GetSendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Handler")]
		public virtual unsafe void SendRequest (global::Com.Npaw.Youbora.Lib6.Comm.Request? request, global::Com.Npaw.Youbora.Lib6.Comm.Request.IRequestSuccessListener? callback)
		{
			const string __id = "sendRequest.(Lcom/npaw/youbora/lib6/comm/Request;Lcom/npaw/youbora/lib6/comm/Request$RequestSuccessListener;)V";
			Span<JniArgumentValue> __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// The callback is cast to Java.Lang.Object to get its handle, so a managed listener
			// must derive from Java.Lang.Object or this cast throws InvalidCastException.
			__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Request and callback are passed in the order the JNI signature lists them; swapping
			// them would hand Java mismatched types.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the overload that also takes a java.util.Map of listener parameters.
		/// </summary>
		static Delegate? cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_Handler ()
		{
			if (cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_ == null)
				cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_);
			return cb_sendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_;
		}

		static void n_SendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native__callback, IntPtr native_listenerParams)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Communication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Comm.Request> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var _callback = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Request.IRequestSuccessListener> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java map as a JavaDictionary without taking ownership, so the
			// reference stays owned by the Java caller.
			var listenerParams = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_listenerParams, JniHandleOwnership.DoNotTransfer)!;
			__this.SendRequest (request, _callback, listenerParams);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm']/class[@name='Communication']/method[@name='sendRequest' and count(parameter)=3 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request'] and parameter[2][@type='com.npaw.youbora.lib6.comm.Request.RequestSuccessListener'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/npaw/youbora/lib6/comm/Request;Lcom/npaw/youbora/lib6/comm/Request$RequestSuccessListener;Ljava/util/Map;)V", "GetSendRequest_Lcom_npaw_youbora_lib6_comm_Request_Lcom_npaw_youbora_lib6_comm_Request_RequestSuccessListener_Ljava_util_Map_Handler")]
		public virtual unsafe void SendRequest (global::Com.Npaw.Youbora.Lib6.Comm.Request? request, global::Com.Npaw.Youbora.Lib6.Comm.Request.IRequestSuccessListener? callback, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? listenerParams)
		{
			// The trailing Ljava/util/Map; is what tells this overload apart from the two-argument
			// sendRequest.
			const string __id = "sendRequest.(Lcom/npaw/youbora/lib6/comm/Request;Lcom/npaw/youbora/lib6/comm/Request$RequestSuccessListener;Ljava/util/Map;)V";
			// Turns the managed dictionary into a new local JNI reference that this method owns
			// and must release.
			IntPtr native_listenerParams = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (listenerParams);
			// The try block ensures that the local reference is released even if the Java call
			// throws.
			try {
				Span<JniArgumentValue> __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (native_listenerParams);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference keeps repeated calls from filling the thread's JNI
				// local-reference table.
				JNIEnv.DeleteLocalRef (native_listenerParams);
			}
		}

	}
}
