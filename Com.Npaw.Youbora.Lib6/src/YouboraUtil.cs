/*
 * Exposes a Java utility class's two static string fields and its static helper methods to C#
 * through JNI. Each member turns managed arguments into JNI values: it makes new local Java
 * strings or maps, or borrows the handle of a wrapped Java object. It then invokes the Java member
 * through the shared static _members table, keyed by a "name.signature" string, and converts the
 * returned local reference into a managed string, dictionary or wrapper. Local references the
 * wrapper creates itself are deleted in finally blocks, so they are freed even when the Java call
 * throws.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Npaw.Youbora.Lib6
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']"
	[global::Android.Runtime.Register("com/npaw/youbora/lib6/YouboraUtil", DoNotGenerateAcw=true)]
	public class YouboraUtil : global::Java.Lang.Object {
		/// <summary>
		/// The getter takes ownership of the local reference returned by GetObjectValue
		/// (TransferLocalRef), so GetString releases it after copying the text into a managed
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("PREF_OFFLINE_EVENTS")]
		public static string PrefOfflineEvents {
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PREF_OFFLINE_EVENTS.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a local Java string, SetValue stores it in the static field, and
				// the finally then deletes only the local reference. The field keeps the object
				// reachable, and repeated sets do not pile up local references.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PREF_OFFLINE_EVENTS.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the same read and write pattern and ownership rules as PrefOfflineEvents, but
		/// for the other static field.
		/// </summary>
		[global::Android.Runtime.Register ("PREF_YOUBORA")]
		public static string PrefYoubora {
			get {
				return Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PREF_YOUBORA.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PREF_YOUBORA.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the raw JNI handle of the Java class, taken from the peer type held by _members;
		/// that object owns it, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java object that already exists; transfer says
		/// whether the new wrapper takes ownership of javaReference.
		/// </summary>
		protected YouboraUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every field, method and constructor here resolves through this one table. Its JNI class
		/// path must match the Java class exactly, or lookups fail at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/npaw/youbora/lib6/YouboraUtil", typeof (YouboraUtil));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/constructor[@name='YouboraUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe YouboraUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this wrapper, so
			// creating another would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a subclass gets its
			// own Java type. SetHandle binds it before FinishCreateInstance runs the no-argument
			// "()V" constructor with this wrapper as the target.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='addProtocol' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("addProtocol", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string AddProtocol (string url, bool httpSecure)
		{
			// The url becomes a local Java string that the finally deletes once the call has
			// finished.
			IntPtr native_url = Android.Runtime.JNIEnv.NewString (url);
			try {
				// The stack-allocated array lasts only for this call, and its order must match the
				// signature: String first, then boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (httpSecure);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("addProtocol.(Ljava/lang/String;Z)Ljava/lang/String;", __args);
				// The returned local reference is handed over with TransferLocalRef, so GetString
				// frees it after copying.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='buildErrorParams' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("buildErrorParams", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> BuildErrorParams (string msg, string code, string errorMetadata, string level)
		{
			// Four local strings are created, one per parameter, in the same order as the
			// signature's four String slots.
			IntPtr native_msg = Android.Runtime.JNIEnv.NewString (msg);
			IntPtr native_code = Android.Runtime.JNIEnv.NewString (code);
			IntPtr native_errorMetadata = Android.Runtime.JNIEnv.NewString (errorMetadata);
			IntPtr native_level = Android.Runtime.JNIEnv.NewString (level);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue (native_code);
				__args [2] = new JniArgumentValue (native_errorMetadata);
				__args [3] = new JniArgumentValue (native_level);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildErrorParams.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/Map;", __args);
				// The returned java.util.Map is wrapped as a JavaDictionary that owns the local
				// reference, so reads on the result go through JNI to the Java map.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the four local strings is deleted whether the Java call returns or
				// throws.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMetadata);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_level);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='buildErrorParams' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("buildErrorParams", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> BuildErrorParams (global::System.Collections.Generic.IDictionary<string, string> @params)
		{
			// The managed dictionary is turned into a local Java map reference for this call, and
			// the finally releases that reference afterwards.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildErrorParams.(Ljava/util/Map;)Ljava/util/Map;", __args);
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='buildRenditionString' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[Register ("buildRenditionString", "(IID)Ljava/lang/String;", "")]
		public static unsafe string BuildRenditionString (int width, int height, double bitrate)
		{
			// All arguments are primitives, so no local references are created and no try/finally
			// is needed. Slots follow "(IID)": width and height as ints, then bitrate as a double,
			// for example 1280, 720 and 2500000.0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (bitrate);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("buildRenditionString.(IID)Ljava/lang/String;", __args);
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='bundleToJSON' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("bundleToJSON", "(Landroid/os/Bundle;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject BundleToJSON (global::Android.OS.Bundle b)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Bundle is passed as IntPtr.Zero, which is Java null; otherwise the existing
			// wrapper's handle is borrowed, so there is nothing to delete afterwards.
			__args [0] = new JniArgumentValue (b == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			// GetObject wraps the returned JSONObject and takes its local reference; a Java null
			// result comes back as C# null.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.StaticMethods.InvokeObjectMethod ("bundleToJSON.(Landroid/os/Bundle;)Lorg/json/JSONObject;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='parseNumber' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register ("parseNumber", "(Ljava/lang/Double;Ljava/lang/Double;)Ljava/lang/Double;", "")]
		public static unsafe global::Java.Lang.Double ParseNumber (global::Java.Lang.Double number, global::Java.Lang.Double defaultValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both arguments are boxed Java Doubles, so either may be null and is then sent as
			// Java null. The "(Ljava/lang/Double;...)" key selects the matching Java overload.
			__args [0] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.StaticMethods.InvokeObjectMethod ("parseNumber.(Ljava/lang/Double;Ljava/lang/Double;)Ljava/lang/Double;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='parseNumber' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("parseNumber", "(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer ParseNumber (global::Java.Lang.Integer number, global::Java.Lang.Integer defaultValue)
		{
			// This matches the Double overload, except that C# overload resolution picks it for
			// Java.Lang.Integer arguments and the Integer signature key targets the Java Integer
			// version.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.StaticMethods.InvokeObjectMethod ("parseNumber.(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/Integer;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='parseNumber' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Long']]"
		[Register ("parseNumber", "(Ljava/lang/Long;Ljava/lang/Long;)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long ParseNumber (global::Java.Lang.Long number, global::Java.Lang.Long defaultValue)
		{
			// This is the Long form of ParseNumber: it handles nulls the same way, and the Long
			// signature key selects the Java overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.StaticMethods.InvokeObjectMethod ("parseNumber.(Ljava/lang/Long;Ljava/lang/Long;)Ljava/lang/Long;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='stringifyBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("stringifyBundle", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string StringifyBundle (global::Android.OS.Bundle b)
		{
			// The Bundle handle is borrowed, or sent as Java null when b is null, and the returned
			// string's local reference is freed by GetString.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			return Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("stringifyBundle.(Landroid/os/Bundle;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='stringifyMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("stringifyMap", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string StringifyMap (global::System.Collections.Generic.IDictionary<string, object> map)
		{
			// The map is typed with object values, so it is converted with JavaDictionary<string,
			// object>; the finally deletes the resulting local map reference.
			IntPtr native_map = JavaDictionary<string, object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_map);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringifyMap.(Ljava/util/Map;)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_map);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6']/class[@name='YouboraUtil']/method[@name='stripProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stripProtocol", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StripProtocol (string host)
		{
			// This follows the AddProtocol pattern with one argument: a local Java string for
			// host, freed in the finally after the result is copied.
			IntPtr native_host = Android.Runtime.JNIEnv.NewString (host);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_host);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stripProtocol.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
			}
		}

	}
}
