/*
 * Gives .NET code access to a Java configuration object through JNI. Each property or method
 * passes a "name.signature" key to the shared _members table, which finds the Java member and
 * invokes it on this object's Java peer. Strings, lists and maps are converted at the boundary.
 * SetCode, AddParser, SetRequestHeader and SetTypeParser each return a CdnConfig that wraps
 * whatever the Java call returns, so calls can be chained. The static n_ methods carry calls the
 * other way, from Java into a .NET subclass; the Get...Handler factories named in the Register
 * attributes build those delegates once and cache them. Local JNI references made for arguments
 * are deleted in finally blocks so they do not pile up.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']"
	[global::Android.Runtime.Register("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig", DoNotGenerateAcw=true)]
	public partial class CdnConfig : global::Java.Lang.Object {

		/// <summary>
		/// Each read calls Java getParsers and wraps the returned java.util.List in a new JavaList.
		/// TransferLocalRef hands the local reference to that wrapper, which then releases it. A
		/// fresh wrapper is built on every read, so hold on to the result rather than reading the
		/// property in a loop.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader> Parsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getParsers' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParsers", "()Ljava/util/List;", "GetGetParsersHandler")]
			get
			{
					// The key must match the Java method name and JNI signature exactly, because
					// _members uses it to look up and cache the method ID. A mismatch fails only
					// at runtime, when the lookup runs.
					const string __id = "getParsers.()Ljava/util/List;";

				try {
									return global::Android.Runtime.JavaList<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads Java getRequestHeaders and wraps the returned java.util.Map as a JavaDictionary,
		/// with keys and values treated as strings. As with Parsers, every read builds a new
		/// wrapper.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> RequestHeaders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getRequestHeaders' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestHeaders", "()Ljava/util/Map;", "GetGetRequestHeadersHandler")]
			get
			{
					const string __id = "getRequestHeaders.()Ljava/util/Map;";

				try {
									return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// GetObject turns the returned reference into a managed peer typed as ICdnTypeParser. A
		/// null Java result gives a zero handle, so the property returns null.
		/// </summary>
		public virtual global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser? TypeParser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getTypeParser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTypeParser", "()Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;", "GetGetTypeParserHandler")]
			get
			{
					const string __id = "getTypeParser.()Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;";

				try {
									return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Per-class table bound to the Java class path, which must equal the one in the Register
		/// attribute. It caches the class reference and the method and field IDs that every
		/// accessor in this type looks up by key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig", typeof (CdnConfig));
		/// <summary>
		/// Points the base Java.Lang.Object at this class's table, so member lookups resolve
		/// against CdnConfig and not the base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		internal static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare an instance's actual type with
		/// this class, which decides how calls made on a .NET subclass are dispatched.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned from a Java call.
		/// transfer tells the wrapper whether it now owns that reference.
		/// </summary>
		protected CdnConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/constructor[@name='CdnConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CdnConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so a .NET subclass gets its own Java counterpart.
			// SetHandle binds the new Java object between the start and finish steps, so this
			// managed object is already linked when the Java constructor completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/constructor[@name='CdnConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CdnConfig (string? code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null code gives a zero handle, which Java receives as null. The finally block
			// deletes this local reference even if construction throws.
			IntPtr native_code = global::Android.Runtime.JNIEnv.NewString (code);
			try {
				// One argument slot on the stack. It lives only for this call, so it cannot be
				// kept past the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];

				__args [0] = new JniArgumentValue (native_code);

				const string __id = "(Ljava/lang/String;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// Caches the delegate handed to the runtime for Java calls to getCode on a .NET subclass.
		/// It stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Code, so the runtime calls it when it binds native
		/// methods. JNINativeWrapper.CreateDelegate wraps n_GetCode so that exceptions thrown in
		/// managed code are marshaled back across JNI.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer is used because the this-reference
		/// belongs to the Java caller. Reading Code here runs any .NET override, and a null result
		/// becomes a null Java string.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCode, and GetString converts the result to a .NET string while releasing
		/// the local reference. A null Java string gives null.
		/// </summary>
		public virtual unsafe string? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getParsers;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-then-cache pattern as GetGetCodeHandler, here for getParsers.
		/// </summary>
		static Delegate GetGetParsersHandler ()
		{
			if (cb_getParsers == null)
				cb_getParsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParsers);
			return cb_getParsers;
		}

		/// <summary>
		/// Converts the managed Parsers list into a Java list handle for the calling Java code.
		/// That handle is a local reference owned by the caller.
		/// </summary>
		static IntPtr n_GetParsers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader>.ToLocalJniHandle (__this.Parsers);
		}
#pragma warning restore 0169

		static Delegate? cb_getRequestHeaders;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for getRequestHeaders.
		/// </summary>
		static Delegate GetGetRequestHeadersHandler ()
		{
			if (cb_getRequestHeaders == null)
				cb_getRequestHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestHeaders);
			return cb_getRequestHeaders;
		}

		/// <summary>
		/// Turns RequestHeaders, including any .NET override, into a Java map handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetRequestHeaders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.RequestHeaders);
		}
#pragma warning restore 0169

		static Delegate? cb_getTypeParser;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for getTypeParser.
		/// </summary>
		static Delegate GetGetTypeParserHandler ()
		{
			if (cb_getTypeParser == null)
				cb_getTypeParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeParser);
			return cb_getTypeParser;
		}

		/// <summary>
		/// A null TypeParser is returned to Java as a zero handle, that is, null.
		/// </summary>
		static IntPtr n_GetTypeParser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TypeParser);
		}
#pragma warning restore 0169

		static Delegate? cb_addParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for addParser. The Func has three IntPtr inputs:
		/// env, this and parser.
		/// </summary>
		static Delegate GetAddParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_Handler ()
		{
			if (cb_addParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_ == null)
				cb_addParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_);
			return cb_addParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_;
		}

		/// <summary>
		/// The parser reference belongs to the Java caller and is not taken over. The ! only
		/// silences the nullable warning, so a null Java argument reaches AddParser as null.
		/// </summary>
		static IntPtr n_AddParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parser)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var parser = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader> (native_parser, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddParser (parser));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='addParser' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn.CdnParsableResponseHeader']]"
		[global::Android.Runtime.Register ("addParser", "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "GetAddParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnParsableResponseHeader_Handler")]
		public virtual unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? AddParser (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader? parser)
		{
			// The parser's handle, or zero for null, is passed to Java addParser. If Java returns
			// this same object, GetObject yields the managed wrapper that already exists.
			const string __id = "addParser.(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (parser == null ? IntPtr.Zero : ((global::Java.Lang.Object) parser).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the parser wrapper reachable until the Java call has returned, so its
				// finalizer cannot release the Java handle during the call.
				global::System.GC.KeepAlive (parser);
			}
		}

		static Delegate? cb_setCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for setCode.
		/// </summary>
		static Delegate GetSetCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCode_Ljava_lang_String_ == null)
				cb_setCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCode_Ljava_lang_String_);
			return cb_setCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a .NET string without taking ownership of the caller's
		/// reference. SetCode runs, including any override, and its result goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var code = global::Android.Runtime.JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCode (code));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCode", "(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "GetSetCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetCode (string? code)
		{
			// The code string becomes a Java local reference for the call and is deleted in
			// finally whether or not Java throws. The returned object is wrapped as a CdnConfig.
			const string __id = "setCode.(Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;";

			IntPtr native_code = global::Android.Runtime.JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		static Delegate? cb_setRequestHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for setRequestHeader. The Func takes env, this,
		/// key and value.
		/// </summary>
		static Delegate GetSetRequestHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setRequestHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestHeader_Ljava_lang_String_Ljava_lang_String_);
			return cb_setRequestHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied from Java without taking ownership, then passed to
		/// SetRequestHeader.
		/// </summary>
		static IntPtr n_SetRequestHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetRequestHeader (key, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setRequestHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setRequestHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "GetSetRequestHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetRequestHeader (string key, string? value)
		{
			// Each string becomes a Java local reference, and a null string becomes a Java null.
			// Both references are released together in finally after the call.
			const string __id = "setRequestHeader.(Ljava/lang/String;Ljava/lang/String;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;";

			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_setTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for setTypeParser.
		/// </summary>
		static Delegate GetSetTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_Handler ()
		{
			if (cb_setTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_ == null)
				cb_setTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_);
			return cb_setTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_;
		}

		/// <summary>
		/// Unlike the parser callback, there is no ! here, so a null Java type parser is passed on
		/// as null.
		/// </summary>
		static IntPtr n_SetTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeParser)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeParser = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser> (native_typeParser, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTypeParser (typeParser));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnConfig']/method[@name='setTypeParser' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.resourceparse.cdn.CdnTypeParser']]"
		[global::Android.Runtime.Register ("setTypeParser", "(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;", "GetSetTypeParser_Lcom_npaw_youbora_lib6_comm_transform_resourceparse_cdn_CdnTypeParser_Handler")]
		public virtual unsafe global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig? SetTypeParser (global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser? typeParser)
		{
			// The type parser's handle, or zero for null, goes to Java setTypeParser. The Java
			// return value is wrapped as a CdnConfig.
			const string __id = "setTypeParser.(Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnTypeParser;)Lcom/npaw/youbora/lib6/comm/transform/resourceparse/cdn/CdnConfig;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (typeParser == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeParser).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn.CdnConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the type parser wrapper alive until the Java call completes, so its handle
				// stays valid throughout.
				global::System.GC.KeepAlive (typeParser);
			}
		}

	}
}
