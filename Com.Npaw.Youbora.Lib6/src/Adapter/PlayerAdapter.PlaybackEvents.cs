/*
 * Connects the Java playback-adapter methods for errors, join, pause, resume, seek, start, stop,
 * playhead monitoring and listener registration to managed C# methods, in both directions. Each
 * Java method is bound by three parts: a static handler getter, a static n_ callback, and a public
 * or protected virtual method carrying a Register attribute. A managed call packs its arguments
 * into JNI values and invokes the Java method by its name and signature key on this object's Java
 * peer. A call coming from Java enters through the n_ callback, which turns the raw handles into
 * managed objects and then calls the virtual method, so an override written in C# receives it.
 * Each Map, String or Exception argument crosses the boundary as a JNI handle, and the file
 * releases only the local references it creates.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;
using Java.Interop;
using Java.Util;
using Java.Lang;

namespace Com.Npaw.Youbora.Lib6.Adapter
{
    public partial class PlayerAdapter
    {
        /// <summary>
        /// Called from Java for fireError(Map). It turns the JNI handle for the Java object into
        /// its managed PlayerAdapter, wraps the map handle as a string dictionary, and calls the
        /// virtual FireError, so a C# override receives the event.
        /// </summary>
        private static void n_FireError_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            // DoNotTransfer leaves the reference owned by the calling JNI frame, so the wrapper
            // must not release it. Every GetObject, GetString and FromJniHandle call in this file
            // passes the same flag for the same reason.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Exposes the incoming java.util.Map as IDictionary<string, string>, the parameter
            // type the managed overload expects.
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireError(__params);
        }

        /// <summary>
        /// The attribute ties this method to Java fireError with JNI signature
        /// "(Ljava/util/Map;)V", meaning one Map argument and a void return. The third string names
        /// the handler getter the runtime asks for the callback delegate.
        /// </summary>
        [global::Android.Runtime.Register("fireError", "(Ljava/util/Map;)V", "GetFireError_Ljava_util_Map_Handler")]
        public virtual unsafe void FireError(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            // The key has the form "javaName.(signature)". It must match the Java method exactly,
            // or the method lookup fails when the call is made.
            const string __id = "fireError.(Ljava/util/Map;)V";
            // Creates a local JNI reference for a Java map built from the dictionary. This method
            // owns that reference and must release it, which is why the call sits in try/finally.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                // stackalloc gives one JniArgumentValue slot per Java parameter without a heap
                // allocation, and the slots last only for this call. The slot count must equal the
                // parameter count in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                // Looks up the Java method by __id and calls it on this object's Java peer with
                // the packed arguments. Nothing is returned because the signature ends in V.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java call throws. Without it, each call would leave a local
                // reference behind, and repeated calls inside one long native frame could fill the
                // JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Creates the delegate only on the first request and caches it in a static field, so later
        /// requests get the same instance. The Action type arguments are the JNIEnv pointer, the
        /// Java this, and three string handles, and they must line up with the n_ method's
        /// parameters.
        /// </summary>
        private static System.Delegate GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry from Java for the three-string fireFatalError. Each string handle is read into a
        /// managed string before the managed overload is called.
        /// </summary>
        private static void n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_code, IntPtr native_errorMetadata)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string's contents into a managed string. With
            // DoNotTransfer, the caller's reference stays valid and is not deleted here.
            var msg = Android.Runtime.JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            var code = Android.Runtime.JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            var errorMetadata = Android.Runtime.JNIEnv.GetString(native_errorMetadata, JniHandleOwnership.DoNotTransfer);
            __this.FireFatalError(msg, code, errorMetadata);
        }

        /// <summary>
        /// The signature "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V" is three
        /// String parameters in the order msg, code, errorMetadata, with a void return.
        /// </summary>
        [global::Android.Runtime.Register("fireFatalError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void FireFatalError(string msg, string code, string errorMetadata)
        {
            const string __id = "fireFatalError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            // Each managed string becomes a new local Java string reference. All three are created
            // before the try block and are all deleted in the finally below.
            IntPtr native_msg = JNIEnv.NewString(msg);
            IntPtr native_code = JNIEnv.NewString(code);
            IntPtr native_errorMetadata = JNIEnv.NewString(errorMetadata);
            try
            {
                // The slot order must follow the Java parameter order. Swapping msg and code here
                // would pass them to the wrong Java parameters without any error, because both are
                // Strings.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(native_code);
                __args[2] = new JniArgumentValue(native_errorMetadata);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases all three local string references on both normal and exceptional exit.
                // The array itself needs no cleanup because it lives on the stack.
                JNIEnv.DeleteLocalRef(native_msg);
                JNIEnv.DeleteLocalRef(native_code);
                JNIEnv.DeleteLocalRef(native_errorMetadata);
            }
        }

        /// <summary>
        /// Same caching pattern as the three-string overload. The Action gains a sixth IntPtr for
        /// the exception handle, matching the extra Ljava/lang/Exception; in the signature.
        /// </summary>
        private static System.Delegate GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler()
        {
            if (cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == null)
                cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_);
            return cb_fireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Java has two fireFatalError overloads taking strings. This callback serves the one that
        /// also takes an exception and forwards all four values to the four-parameter managed
        /// overload.
        /// </summary>
        private static void n_FireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_msg, IntPtr native_code, IntPtr native_errorMetadata, IntPtr native_exception)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var msg = Android.Runtime.JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            var code = Android.Runtime.JNIEnv.GetString(native_code, JniHandleOwnership.DoNotTransfer);
            var errorMetadata = Android.Runtime.JNIEnv.GetString(native_errorMetadata, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming exception handle in its managed Java.Lang.Exception peer so it
            // can be passed on as a typed object.
            var exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_exception, JniHandleOwnership.DoNotTransfer);
            __this.FireFatalError(msg, code, errorMetadata, exception);
        }

        /// <summary>
        /// The Java signature differs from the three-string version only by the trailing Exception.
        /// The __id below includes it, so the two overloads resolve to different Java methods.
        /// </summary>
        [global::Android.Runtime.Register("fireFatalError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetFireFatalError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler")]
        public virtual unsafe void FireFatalError(string msg, string code, string errorMetadata, global::Java.Lang.Exception exception)
        {
            const string __id = "fireFatalError.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V";
            IntPtr native_msg = JNIEnv.NewString(msg);
            IntPtr native_code = JNIEnv.NewString(code);
            // Only the three strings get new local references. The exception already has a handle
            // through its peer object.
            IntPtr native_errorMetadata = JNIEnv.NewString(errorMetadata);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_msg);
                __args[1] = new JniArgumentValue(native_code);
                __args[2] = new JniArgumentValue(native_errorMetadata);
                // A null exception becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // existing peer Handle is passed, reached through the Throwable cast, and no new
                // reference is created. That is why the finally block deletes only the three
                // string references.
                __args[3] = new JniArgumentValue(exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)exception).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_msg);
                JNIEnv.DeleteLocalRef(native_code);
                JNIEnv.DeleteLocalRef(native_errorMetadata);
            }
        }

        /// <summary>
        /// Handler getter for the Map form of fireFatalError. Its Action has three IntPtrs: JNIEnv,
        /// this and the map handle.
        /// </summary>
        private static System.Delegate GetFireFatalError_Ljava_util_Map_Handler()
        {
            if (cb_fireFatalError_Ljava_util_Map_ == null)
                cb_fireFatalError_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireFatalError_Ljava_util_Map_);
            return cb_fireFatalError_Ljava_util_Map_;
        }

        /// <summary>
        /// Java entry for fireFatalError(Map). Apart from the target method, it follows the same
        /// route as the fireError(Map) callback: resolve this, wrap the map, call the virtual
        /// method.
        /// </summary>
        private static void n_FireFatalError_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireFatalError(__params);
        }

        /// <summary>
        /// Takes the same dictionary as FireError(IDictionary), but the Java method name differs,
        /// so the key selects fireFatalError, not fireError.
        /// </summary>
        [global::Android.Runtime.Register("fireFatalError", "(Ljava/util/Map;)V", "GetFireFatalError_Ljava_util_Map_Handler")]
        public virtual unsafe void FireFatalError(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireFatalError.(Ljava/util/Map;)V";
            // The local map reference created here is released in the finally below, whether or
            // not the Java call succeeds.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// For a method with no Java parameters, the delegate carries only the JNIEnv pointer and
        /// the Java this, so Action&lt;IntPtr, IntPtr&gt; is enough.
        /// </summary>
        private static System.Delegate GetFireJoinHandler()
        {
            if (cb_fireJoin == null)
                cb_fireJoin = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireJoin);
            return cb_fireJoin;
        }

        private static void n_FireJoin(IntPtr jnienv, IntPtr native__this)
        {
            // With nothing to convert, resolving the managed object and calling FireJoin fit in
            // one expression.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireJoin();
        }

        /// <summary>
        /// "()V" means no parameters and a void return.
        /// </summary>
        [global::Android.Runtime.Register("fireJoin", "()V", "GetFireJoinHandler")]
        public virtual unsafe void FireJoin()
        {
            const string __id = "fireJoin.()V";
            // Passing null for the argument pointer suits a method with no parameters. No local
            // references are made, so no try/finally is needed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for fireJoin(Map). The delegate is built once and reused, like the other
        /// getters in this file.
        /// </summary>
        private static System.Delegate GetFireJoin_Ljava_util_Map_Handler()
        {
            if (cb_fireJoin_Ljava_util_Map_ == null)
                cb_fireJoin_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireJoin_Ljava_util_Map_);
            return cb_fireJoin_Ljava_util_Map_;
        }

        /// <summary>
        /// Java reaches the protected managed FireJoin(IDictionary) through this callback, even
        /// though C# code outside a subclass cannot call it.
        /// </summary>
        private static void n_FireJoin_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireJoin(__params);
        }

        /// <summary>
        /// Unlike the other dictionary overloads in this file, this one is protected. Only
        /// PlayerAdapter and its subclasses can call it from C#.
        /// </summary>
        [global::Android.Runtime.Register("fireJoin", "(Ljava/util/Map;)V", "GetFireJoin_Ljava_util_Map_Handler")]
        protected virtual unsafe void FireJoin(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireJoin.(Ljava/util/Map;)V";
            // Turns the dictionary into a local map reference. The finally below frees it on both
            // success and failure.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless firePause. It uses the same two-IntPtr shape as the
        /// fireJoin handler.
        /// </summary>
        private static System.Delegate GetFirePauseHandler()
        {
            if (cb_firePause == null)
                cb_firePause = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FirePause);
            return cb_firePause;
        }

        /// <summary>
        /// Resolves the Java this to its managed PlayerAdapter and calls the virtual FirePause, so
        /// a C# override runs when Java fires the pause.
        /// </summary>
        private static void n_FirePause(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirePause();
        }

        [global::Android.Runtime.Register("firePause", "()V", "GetFirePauseHandler")]
        public virtual unsafe void FirePause()
        {
            // The no-argument form, "()V", takes no argument array.
            const string __id = "firePause.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for firePause(Map). The cached delegate takes JNIEnv, this and one map
        /// handle.
        /// </summary>
        private static System.Delegate GetFirePause_Ljava_util_Map_Handler()
        {
            if (cb_firePause_Ljava_util_Map_ == null)
                cb_firePause_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FirePause_Ljava_util_Map_);
            return cb_firePause_Ljava_util_Map_;
        }

        private static void n_FirePause_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Presents the pause parameters from Java as the dictionary type of the managed
            // overload.
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FirePause(__params);
        }

        [global::Android.Runtime.Register("firePause", "(Ljava/util/Map;)V", "GetFirePause_Ljava_util_Map_Handler")]
        public virtual unsafe void FirePause(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "firePause.(Ljava/util/Map;)V";
            // The local reference for the pause parameter map lives until the finally block
            // deletes it.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless fireResume. Once created, the cached delegate
        /// serves every later request.
        /// </summary>
        private static System.Delegate GetFireResumeHandler()
        {
            if (cb_fireResume == null)
                cb_fireResume = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireResume);
            return cb_fireResume;
        }

        private static void n_FireResume(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards a Java fireResume on this object to the virtual managed FireResume.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireResume();
        }

        [global::Android.Runtime.Register("fireResume", "()V", "GetFireResumeHandler")]
        public virtual unsafe void FireResume()
        {
            const string __id = "fireResume.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for fireResume(Map), with the same three-IntPtr delegate shape as the
        /// other single-map callbacks.
        /// </summary>
        private static System.Delegate GetFireResume_Ljava_util_Map_Handler()
        {
            if (cb_fireResume_Ljava_util_Map_ == null)
                cb_fireResume_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireResume_Ljava_util_Map_);
            return cb_fireResume_Ljava_util_Map_;
        }

        private static void n_FireResume_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireResume(__params);
        }

        [global::Android.Runtime.Register("fireResume", "(Ljava/util/Map;)V", "GetFireResume_Ljava_util_Map_Handler")]
        public virtual unsafe void FireResume(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireResume.(Ljava/util/Map;)V";
            // Converts the resume parameters into a local Java map reference. It is released in
            // the finally below.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless fireSeekBegin. Three Java overloads share the name,
        /// and each has its own cached delegate and getter.
        /// </summary>
        private static System.Delegate GetFireSeekBeginHandler()
        {
            if (cb_fireSeekBegin == null)
                cb_fireSeekBegin = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireSeekBegin);
            return cb_fireSeekBegin;
        }

        private static void n_FireSeekBegin(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireSeekBegin();
        }

        [global::Android.Runtime.Register("fireSeekBegin", "()V", "GetFireSeekBeginHandler")]
        public virtual unsafe void FireSeekBegin()
        {
            const string __id = "fireSeekBegin.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// The delegate's third type argument is bool, matching the single Z, a boolean, in "(Z)V".
        /// </summary>
        private static System.Delegate GetFireSeekBegin_ZHandler()
        {
            if (cb_fireSeekBegin_Z == null)
                cb_fireSeekBegin_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_FireSeekBegin_Z);
            return cb_fireSeekBegin_Z;
        }

        /// <summary>
        /// A JNI boolean arrives as a plain value, not a handle, so it goes straight to the managed
        /// overload with no conversion.
        /// </summary>
        private static void n_FireSeekBegin_Z(IntPtr jnienv, IntPtr native__this, bool convertFromBuffer)
        {
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireSeekBegin(convertFromBuffer);
        }

        [global::Android.Runtime.Register("fireSeekBegin", "(Z)V", "GetFireSeekBegin_ZHandler")]
        public virtual unsafe void FireSeekBegin(bool convertFromBuffer)
        {
            // The key "fireSeekBegin.(Z)V" picks the boolean overload from the three Java
            // fireSeekBegin methods.
            const string __id = "fireSeekBegin.(Z)V";
            // A primitive argument creates no JNI reference, so this method needs no try/finally,
            // unlike the map overloads.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(convertFromBuffer);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// The delegate order, map handle then bool, mirrors "(Ljava/util/Map;Z)V". Reversing it
        /// would misread both arguments.
        /// </summary>
        private static System.Delegate GetFireSeekBegin_Ljava_util_Map_ZHandler()
        {
            if (cb_fireSeekBegin_Ljava_util_Map_Z == null)
                cb_fireSeekBegin_Ljava_util_Map_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_FireSeekBegin_Ljava_util_Map_Z);
            return cb_fireSeekBegin_Ljava_util_Map_Z;
        }

        /// <summary>
        /// The map handle is wrapped and the boolean passed through as is, then both go to the
        /// two-parameter managed overload in the same order.
        /// </summary>
        private static void n_FireSeekBegin_Ljava_util_Map_Z(IntPtr jnienv, IntPtr native__this, IntPtr native__params, bool convertFromBuffer)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireSeekBegin(__params, convertFromBuffer);
        }

        [global::Android.Runtime.Register("fireSeekBegin", "(Ljava/util/Map;Z)V", "GetFireSeekBegin_Ljava_util_Map_ZHandler")]
        public virtual unsafe void FireSeekBegin(global::System.Collections.Generic.IDictionary<string, string> @params, bool convertFromBuffer)
        {
            const string __id = "fireSeekBegin.(Ljava/util/Map;Z)V";
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                // Two slots: index 0 holds the map reference and index 1 the boolean, in signature
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_params);
                __args[1] = new JniArgumentValue(convertFromBuffer);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the map's local reference needs releasing. The boolean held in slot 1 has
                // none.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless fireSeekEnd.
        /// </summary>
        private static System.Delegate GetFireSeekEndHandler()
        {
            if (cb_fireSeekEnd == null)
                cb_fireSeekEnd = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireSeekEnd);
            return cb_fireSeekEnd;
        }

        private static void n_FireSeekEnd(IntPtr jnienv, IntPtr native__this)
        {
            // Sends a Java fireSeekEnd on this object to the managed virtual FireSeekEnd.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireSeekEnd();
        }

        [global::Android.Runtime.Register("fireSeekEnd", "()V", "GetFireSeekEndHandler")]
        public virtual unsafe void FireSeekEnd()
        {
            const string __id = "fireSeekEnd.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for fireSeekEnd(Map). The delegate takes JNIEnv, this and the map handle.
        /// </summary>
        private static System.Delegate GetFireSeekEnd_Ljava_util_Map_Handler()
        {
            if (cb_fireSeekEnd_Ljava_util_Map_ == null)
                cb_fireSeekEnd_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireSeekEnd_Ljava_util_Map_);
            return cb_fireSeekEnd_Ljava_util_Map_;
        }

        private static void n_FireSeekEnd_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireSeekEnd(__params);
        }

        [global::Android.Runtime.Register("fireSeekEnd", "(Ljava/util/Map;)V", "GetFireSeekEnd_Ljava_util_Map_Handler")]
        public virtual unsafe void FireSeekEnd(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireSeekEnd.(Ljava/util/Map;)V";
            // The local map reference for the seek-end parameters is released in the finally
            // below, even if the Java call throws.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless fireStart.
        /// </summary>
        private static System.Delegate GetFireStartHandler()
        {
            if (cb_fireStart == null)
                cb_fireStart = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireStart);
            return cb_fireStart;
        }

        private static void n_FireStart(IntPtr jnienv, IntPtr native__this)
        {
            // Routes a Java fireStart on this object to the virtual managed FireStart.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireStart();
        }

        [global::Android.Runtime.Register("fireStart", "()V", "GetFireStartHandler")]
        public virtual unsafe void FireStart()
        {
            const string __id = "fireStart.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for fireStart(Map), cached the same way as the other map callbacks.
        /// </summary>
        private static System.Delegate GetFireStart_Ljava_util_Map_Handler()
        {
            if (cb_fireStart_Ljava_util_Map_ == null)
                cb_fireStart_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireStart_Ljava_util_Map_);
            return cb_fireStart_Ljava_util_Map_;
        }

        private static void n_FireStart_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireStart(__params);
        }

        [global::Android.Runtime.Register("fireStart", "(Ljava/util/Map;)V", "GetFireStart_Ljava_util_Map_Handler")]
        public virtual unsafe void FireStart(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireStart.(Ljava/util/Map;)V";
            // The local map reference for the start parameters is released in the finally below.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        /// <summary>
        /// Handler getter for the parameterless fireStop.
        /// </summary>
        private static System.Delegate GetFireStopHandler()
        {
            if (cb_fireStop == null)
                cb_fireStop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FireStop);
            return cb_fireStop;
        }

        private static void n_FireStop(IntPtr jnienv, IntPtr native__this)
        {
            // Routes a Java fireStop on this object to the virtual managed FireStop.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireStop();
        }

        [global::Android.Runtime.Register("fireStop", "()V", "GetFireStopHandler")]
        public virtual unsafe void FireStop()
        {
            const string __id = "fireStop.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Handler getter for fireStop(Map).
        /// </summary>
        private static System.Delegate GetFireStop_Ljava_util_Map_Handler()
        {
            if (cb_fireStop_Ljava_util_Map_ == null)
                cb_fireStop_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FireStop_Ljava_util_Map_);
            return cb_fireStop_Ljava_util_Map_;
        }

        private static void n_FireStop_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __params = Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native__params, JniHandleOwnership.DoNotTransfer);
            __this.FireStop(__params);
        }

        [global::Android.Runtime.Register("fireStop", "(Ljava/util/Map;)V", "GetFireStop_Ljava_util_Map_Handler")]
        public virtual unsafe void FireStop(global::System.Collections.Generic.IDictionary<string, string> @params)
        {
            const string __id = "fireStop.(Ljava/util/Map;)V";
            // The local map reference for the stop parameters is released in the finally below, so
            // repeated stops leave no references behind.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(@params);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_params);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_params);
            }
        }

        private static System.Delegate GetMonitorPlayhead_ZZIHandler()
        {
            if (cb_monitorPlayhead_ZZI == null)
                cb_monitorPlayhead_ZZI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, bool, int>)n_MonitorPlayhead_ZZI);
            return cb_monitorPlayhead_ZZI;
        }

        /// <summary>
        /// All three primitive values go straight through to the managed MonitorPlayhead, with no
        /// conversion or ownership handling.
        /// </summary>
        private static void n_MonitorPlayhead_ZZI(IntPtr jnienv, IntPtr native__this, bool monitorBuffers, bool monitorSeeks, int interval)
        {
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MonitorPlayhead(monitorBuffers, monitorSeeks, interval);
        }

        /// <summary>
        /// "(ZZI)V" is two booleans and an int with a void return. For example,
        /// MonitorPlayhead(true, false, 800) fills slot 0 with true, slot 1 with false and slot 2
        /// with 800.
        /// </summary>
        [global::Android.Runtime.Register("monitorPlayhead", "(ZZI)V", "GetMonitorPlayhead_ZZIHandler")]
        public virtual unsafe void MonitorPlayhead(bool monitorBuffers, bool monitorSeeks, int interval)
        {
            const string __id = "monitorPlayhead.(ZZI)V";
            // Three slots hold only primitives, so there is nothing to release and no finally
            // block.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(monitorBuffers);
            __args[1] = new JniArgumentValue(monitorSeeks);
            __args[2] = new JniArgumentValue(interval);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Handler getter for the parameterless registerListeners. The delegate is built once and
        /// then reused.
        /// </summary>
        private static System.Delegate GetRegisterListenersHandler()
        {
            if (cb_registerListeners == null)
                cb_registerListeners = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RegisterListeners);
            return cb_registerListeners;
        }

        private static void n_RegisterListeners(IntPtr jnienv, IntPtr native__this)
        {
            // Sends a Java registerListeners call on this object to the virtual managed
            // RegisterListeners.
            global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Adapter.PlayerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegisterListeners();
        }

        [global::Android.Runtime.Register("registerListeners", "()V", "GetRegisterListenersHandler")]
        public virtual unsafe void RegisterListeners()
        {
            const string __id = "registerListeners.()V";
            // Invokes the Java registerListeners with no arguments on this object's Java peer.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// This getter builds a Func ending in bool, not an Action, so the callback gives Java a
        /// boolean result, unlike every other handler here. Its third IntPtr is the handle of an
        /// AdapterEventListener object.
        /// </summary>
        private static System.Delegate GetRemoveEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_Handler()
        {
            if (cb_removeEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ == null)
                cb_removeEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_RemoveEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_);
            return cb_removeEventListener_Lcom_npaw_youbora_lib6_adapter_PlayerAdapter_AdapterEventListener_;
        }
    }
}
