/*
 * Wraps a Java enum nested as CdnTypeParser$Type and exposes three constants: Hit, Miss and
 * Unknown. Each constant read fetches a Java static field through _members. Value calls Java
 * getValue on the constant, and ValueOf and Values are static calls on the enum class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnTypeParser.Type']"
	[global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type", DoNotGenerateAcw=true)]
	public sealed partial class CdnTypeParserType : global::Java.Lang.Enum {


		/// <summary>
		/// Every read fetches the static field again and wraps the constant it returns.
		/// </summary>
		[global::Android.Runtime.Register ("Hit")]
		public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType? Hit {
			get {
				const string __id = "Hit.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field lookup as Hit, keyed by the Java constant Miss.
		/// </summary>
		[global::Android.Runtime.Register ("Miss")]
		public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType? Miss {
			get {
				const string __id = "Miss.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup, keyed by the Java constant Unknown.
		/// </summary>
		[global::Android.Runtime.Register ("Unknown")]
		public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType? Unknown {
			get {
				const string __id = "Unknown.Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnTypeParser.Type']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// InvokeAbstractInt32Method makes a plain virtual call with no nonvirtual path, so
				// whatever getValue the Java constant's class defines is the one that runs.
				const string __id = "getValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnTypeParser.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;", "")]
		public static unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType? ValueOf (string name)
		{
			// The name must match a Java constant exactly. An unmatched name surfaces as a Java
			// IllegalArgumentException, and the local string reference is deleted in finally.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;";

			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnTypeParser.Type']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;", "")]
		public static unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType[] Values ()
		{
			// Returns a new .NET array built from the Java values array, in declaration order.
			const string __id = "values.()[Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnTypeParserType));
		}

		/// <summary>
		/// Table bound to the nested Java class, written with $ to match the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type", typeof (CdnTypeParserType));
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
		/// Only wraps existing Java constants.
		/// </summary>
		internal CdnTypeParserType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
