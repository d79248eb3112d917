/*
 * Exposes a Java class to managed code through JNI. Each member either calls the Java method by
 * its JNI signature or, through a static n_ callback, lets Java reach a managed override. A
 * managed call goes through the public virtual members. These turn dictionaries, strings, arrays
 * and lists into local JNI references, invoke the Java method through the shared _members table,
 * turn the returned Java Map or String back into a managed value and release the local references
 * they made. For overrides, each Register attribute names a Get...Handler that lazily builds and
 * caches a delegate to the matching n_ method. That method finds the managed peer of the Java
 * instance and calls the member on it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Plugin {

	[global::Android.Runtime.Register ("com/npaw/youbora/lib6/plugin/RequestBuilder", DoNotGenerateAcw=true)]
	public class RequestBuilder : global::Java.Lang.Object {
		/// <summary>
		/// The one per-type lookup table for the Java class. class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it, so every invocation below resolves
		/// methods against the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/plugin/RequestBuilder", typeof (RequestBuilder));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that handle.
		/// </summary>
		protected RequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature names the Java Plugin type while the managed parameter is YBPlugin, so
		/// the __id string must match the Java constructor, not the managed type name.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/npaw/youbora/lib6/plugin/Plugin;)V", "")]
		public unsafe RequestBuilder (global::Com.Npaw.Youbora.Lib6.Plugin.YBPlugin plugin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this object, so the
			// constructor returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/npaw/youbora/lib6/plugin/Plugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null plugin is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				// StartCreateInstance is given the runtime type, so a managed subclass gets its
				// own Java counterpart. The returned local reference is handed to SetHandle, which
				// takes it over, before FinishCreateInstance completes construction.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (plugin);
			}
		}
		/// <summary>
		/// Cached delegate that Java uses to reach a managed ChangedEntities override. It is built
		/// on first request by the handler below.
		/// </summary>
		static Delegate cb_getChangedEntities;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChangedEntities. The null check means the first
		/// request creates the delegate and later requests reuse it; nothing locks the check.
		/// </summary>
		static Delegate GetGetChangedEntitiesHandler ()
		{
			if (cb_getChangedEntities == null)
				cb_getChangedEntities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangedEntities);
			return cb_getChangedEntities;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer for native__this without taking
		/// ownership of that reference, reads ChangedEntities (an override if one exists) and hands
		/// the map back to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_GetChangedEntities (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChangedEntities);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ChangedEntities {
			[Register ("getChangedEntities", "()Ljava/util/Map;", "GetGetChangedEntitiesHandler")]
			get {
				const string __id = "getChangedEntities.()Ljava/util/Map;";
				try {
					// Passing null arguments makes a no-argument call; InvokeVirtualObjectMethod
					// dispatches virtually on the Java object.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion take over the returned local reference,
					// which is why the finally block is empty and no DeleteLocalRef follows.
					return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to a managed LastSent override, filled on first use by
		/// GetGetLastSentHandler.
		/// </summary>
		static Delegate cb_getLastSent;
#pragma warning disable 0169
		static Delegate GetGetLastSentHandler ()
		{
			if (cb_getLastSent == null)
				cb_getLastSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSent);
			return cb_getLastSent;
		}

		/// <summary>
		/// Reads LastSent on the managed peer and returns it to Java as a local Map handle, in the
		/// same way as n_GetChangedEntities.
		/// </summary>
		static IntPtr n_GetLastSent (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastSent);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> LastSent {
			[Register ("getLastSent", "()Ljava/util/Map;", "GetGetLastSentHandler")]
			get {
				const string __id = "getLastSent.()Ljava/util/Map;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to a managed NewAdNumber override.
		/// </summary>
		static Delegate cb_getNewAdNumber;
#pragma warning disable 0169
		static Delegate GetGetNewAdNumberHandler ()
		{
			if (cb_getNewAdNumber == null)
				cb_getNewAdNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewAdNumber);
			return cb_getNewAdNumber;
		}

		static IntPtr n_GetNewAdNumber (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the managed string into a new local Java string, which becomes the
			// return value seen by Java.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewAdNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string NewAdNumber {
			[Register ("getNewAdNumber", "()Ljava/lang/String;", "GetGetNewAdNumberHandler")]
			get {
				const string __id = "getNewAdNumber.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes over the local reference and converts the Java string into a
					// managed string.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_buildParams_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBuildParams_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_buildParams_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_buildParams_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildParams_Ljava_util_Map_Ljava_lang_String_);
			return cb_buildParams_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming references belong to the Java caller, so they are read with DoNotTransfer
		/// and neither deleted nor taken over here.
		/// </summary>
		static IntPtr n_BuildParams_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_service)
		{
			global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> __params = JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			string service = JNIEnv.GetString (native_service, JniHandleOwnership.DoNotTransfer);
			// Whatever dictionary BuildParams returns, including one from an override, goes back
			// to Java as a new local Map reference.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.BuildParams (__params, service));
		}
#pragma warning restore 0169

		[Register ("buildParams", "(Ljava/util/Map;Ljava/lang/String;)Ljava/util/Map;", "GetBuildParams_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> BuildParams (global::System.Collections.Generic.IDictionary<string, string> @params, string service)
		{
			// Both arguments become local references that must be released in finally, even when
			// the Java call throws.
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			IntPtr native_service = JNIEnv.NewString (service);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_service);
				// The full name plus signature selects the Map/String overload of buildParams on
				// the Java side.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildParams.(Ljava/util/Map;Ljava/lang/String;)Ljava/util/Map;", this, __args);
				return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_service);
			}
		}

		/// <summary>
		/// Cached delegate for the String[] overload of fetchParams; the List overload below has
		/// its own.
		/// </summary>
		static Delegate cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetFetchParams_Ljava_util_Map_arrayLjava_lang_String_ZHandler ()
		{
			if (cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z == null)
				cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FetchParams_Ljava_util_Map_arrayLjava_lang_String_Z);
			return cb_fetchParams_Ljava_util_Map_arrayLjava_lang_String_Z;
		}

		/// <summary>
		/// After the managed FetchParams returns, its element values are copied back into the Java
		/// array, so changes an override makes to paramList reach the Java caller. A null array
		/// skips that copy.
		/// </summary>
		static IntPtr n_FetchParams_Ljava_util_Map_arrayLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_paramList, bool onlyDifferent)
		{
			global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> __params = JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed string[] from the Java array.
			string[] paramList = (string[]) JNIEnv.GetArray (native_paramList, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.FetchParams (__params, paramList, onlyDifferent));
			if (paramList != null)
				JNIEnv.CopyArray (paramList, native_paramList);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("fetchParams", "(Ljava/util/Map;[Ljava/lang/String;Z)Ljava/util/Map;", "GetFetchParams_Ljava_util_Map_arrayLjava_lang_String_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> FetchParams (global::System.Collections.Generic.IDictionary<string, string> @params, string[] paramList, bool onlyDifferent)
		{
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			// NewArray builds a Java String[] from the managed array.
			IntPtr native_paramList = JNIEnv.NewArray (paramList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_paramList);
				__args [2] = new JniArgumentValue (onlyDifferent);
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchParams.(Ljava/util/Map;[Ljava/lang/String;Z)Ljava/util/Map;", this, __args);
				return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				// The Java array is copied back and released only when paramList is not null. The
				// copy happens before the delete, so elements the Java method changed show up in
				// the caller's array. For example, if Java sets element 0 to "x", paramList[0]
				// reads "x" afterwards.
				if (paramList != null) {
					JNIEnv.CopyArray (native_paramList, paramList);
					JNIEnv.DeleteLocalRef (native_paramList);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the List overload of fetchParams.
		/// </summary>
		static Delegate cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z;
#pragma warning disable 0169
		static Delegate GetFetchParams_Ljava_util_Map_Ljava_util_List_ZHandler ()
		{
			if (cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z == null)
				cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FetchParams_Ljava_util_Map_Ljava_util_List_Z);
			return cb_fetchParams_Ljava_util_Map_Ljava_util_List_Z;
		}

		/// <summary>
		/// Unlike the array overload, this path has no copy-back step after the managed call.
		/// </summary>
		static IntPtr n_FetchParams_Ljava_util_Map_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_paramList, bool onlyDifferent)
		{
			global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Plugin.RequestBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> __params = JavaDictionary<string, string>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> paramList = JavaList<string>.FromJniHandle (native_paramList, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.FetchParams (__params, paramList, onlyDifferent));
		}
#pragma warning restore 0169

		[Register ("fetchParams", "(Ljava/util/Map;Ljava/util/List;Z)Ljava/util/Map;", "GetFetchParams_Ljava_util_Map_Ljava_util_List_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> FetchParams (global::System.Collections.Generic.IDictionary<string, string> @params, global::System.Collections.Generic.IList<string> paramList, bool onlyDifferent)
		{
			IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
			// The list becomes a local java.util.List reference. It is deleted in finally with no
			// null check, unlike the array in the other overload.
			IntPtr native_paramList = JavaList<string>.ToLocalJniHandle (paramList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_paramList);
				__args [2] = new JniArgumentValue (onlyDifferent);
				// The List-typed signature picks this Java overload over the String[] one even
				// though both share the name fetchParams.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchParams.(Ljava/util/Map;Ljava/util/List;Z)Ljava/util/Map;", this, __args);
				return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				JNIEnv.DeleteLocalRef (native_paramList);
			}
		}
	}
}
