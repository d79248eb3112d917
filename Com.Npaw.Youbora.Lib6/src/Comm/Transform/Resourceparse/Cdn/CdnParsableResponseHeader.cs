/*
 * Wraps a Java class that holds a header name and a regex pattern, together with a nested Java
 * enum, Element, which exposes five constants. headerName and regexPattern are read and written
 * directly as Java instance fields through _members.InstanceFields rather than through getter
 * methods, so every get or set crosses JNI. Element's constants, ValueOf and Values are static
 * lookups on the Java enum class. They go through Element's own _members table, which is bound to
 * the nested class name with the $ separator. The constructor takes an Element and two strings and
 * creates the Java object, and instances of it are what CdnConfig.AddParser accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader']"
	[Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader", DoNotGenerateAcw=true)]
	public partial class CdnParsableResponseHeader : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader.Element']"
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element", DoNotGenerateAcw=true)]
		public sealed partial class Element : global::Java.Lang.Enum {


			/// <summary>
			/// Each read fetches the Java static field and wraps the enum constant.
			/// TransferLocalRef releases the local reference that GetObjectValue returned.
			/// </summary>
			[global::Android.Runtime.Register ("Host")]
			public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? Host {
				get {
					// A static-field key has the form "FieldName.TypeSignature", and the $ in the
					// signature names the nested Java class.
					const string __id = "Host.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same static-field lookup as Host, keyed by the Java constant HostAndType.
			/// </summary>
			[global::Android.Runtime.Register ("HostAndType")]
			public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? HostAndType {
				get {
					const string __id = "HostAndType.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup, keyed by the Java constant Name.
			/// </summary>
			[global::Android.Runtime.Register ("Name")]
			public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? Name {
				get {
					const string __id = "Name.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup, keyed by the Java constant Type. Inside Element, the name Type now
			/// refers to this property.
			/// </summary>
			[global::Android.Runtime.Register ("Type")]
			public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? Type {
				get {
					const string __id = "Type.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup, keyed by the Java constant TypeAndHost.
			/// </summary>
			[global::Android.Runtime.Register ("TypeAndHost")]
			public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? TypeAndHost {
				get {
					const string __id = "TypeAndHost.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader.Element']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;", "")]
			public static unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? ValueOf (string name)
			{
				// Java valueOf matches name exactly against the constants' Java names, so "Host"
				// works but "host" does not. An unknown name surfaces as a Java
				// IllegalArgumentException. The local string reference is freed in finally.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";

				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader.Element']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;", "")]
			public static unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element[] Values ()
			{
				// Each call converts the Java array into a new .NET array, in Java declaration
				// order. Changing that array has no effect on the enum.
				const string __id = "values.()[Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element));
			}

			/// <summary>
			/// Table for the nested Java class. Its class path must keep the $ form used in the
			/// Register attribute.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element", typeof (Element));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			internal static nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The global:: prefix on System.Type is required here, because inside Element the bare
			/// name Type resolves to the static property above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps existing Java constants. Element values come from the Java enum and are
			/// not created in .NET.
			/// </summary>
			internal Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Table for the outer Java class, used by the field accessors and the constructor below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader", typeof (CdnParsableResponseHeader));

		/// <summary>
		/// Backed directly by the Java field headerName. A null field gives null, and each get
		/// builds a new .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("headerName")]
		public string? HeaderName {
			get {
				const string __id = "headerName.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The value is turned into a Java local reference and stored into the field, then the
			// local reference is deleted. The Java field keeps its own reference, so the stored
			// string is not lost.
			set {
				const string __id = "headerName.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __v = new global::Java.Interop.JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Backed by the Java field regexPattern. The text is passed through unchanged and is
		/// neither compiled nor checked on this side.
		/// </summary>
		[global::Android.Runtime.Register ("regexPattern")]
		public string? RegexPattern {
			get {
				const string __id = "regexPattern.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same store-then-delete sequence as the HeaderName setter.
			set {
				const string __id = "regexPattern.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __v = new global::Java.Interop.JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		internal static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper owns it.
		/// </summary>
		protected CdnParsableResponseHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader']/constructor[@name='CdnParsableResponseHeader' and count(parameter)=3 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn.CdnParsableResponseHeader.Element'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CdnParsableResponseHeader (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? element, string? headerName, string? regexPattern) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_headerName = global::Android.Runtime.JNIEnv.NewString (headerName);
			IntPtr native_regexPattern = global::Android.Runtime.JNIEnv.NewString (regexPattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];

				// A null element is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((element == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);

				__args [1] = new JniArgumentValue (native_headerName);
				__args [2] = new JniArgumentValue (native_regexPattern);

				const string __id = "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;Ljava/lang/String;Ljava/lang/String;)V";
				// Start creates the object for the runtime type. SetHandle links it before
				// FinishCreateInstance completes construction.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both string local references are freed whether or not construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_regexPattern);
			}
		}

	}
}
