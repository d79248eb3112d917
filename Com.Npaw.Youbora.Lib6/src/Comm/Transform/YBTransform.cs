/*
 * Exposes a Java abstract class to C# through JNI, so C# code can call its methods and subclass
 * it. Every field and method wrapper goes through the shared `_members` cache: fields are read and
 * written by their Java name plus type code, and methods are invoked by name plus signature. Each
 * overridable method also has a static `n_` callback, reached through a cached delegate from a
 * `Get...Handler` method, so that Java calls land in a C# override. Done-listeners travel three
 * ways: Java listeners are wrapped by an invoker, and the `TransformDone` event wraps C# handlers
 * in a Java-visible implementor. `YBTransformInvoker` is the concrete type used for Java instances
 * that have no C# subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Comm.Transform
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']"
    [global::Android.Runtime.Register("com/npaw/youbora/lib6/comm/transform/Transform", DoNotGenerateAcw=true)]
    public abstract class YBTransform : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_BLOCKED']"
        [Register ("STATE_BLOCKED")]
        public static int StateBlocked {
            // Reads the Java static int field on each access, so a value changed by Java code or
            // by the setter is seen at once; the ".I" suffix is the JNI type code for int.
            get {
                return _members.StaticFields.GetInt32Value ("STATE_BLOCKED.I");
            }
            set {
                // Writes the Java static field itself, so the new value is shared with all Java
                // code and every instance, not just this wrapper.
                _members.StaticFields.SetValue ("STATE_BLOCKED.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_NO_BLOCKED']"
        [Register ("STATE_NO_BLOCKED")]
        public static int StateNoBlocked {
            // Same static-field pattern as StateBlocked: the value lives in Java and is fetched
            // afresh on every get.
            get {
                return _members.StaticFields.GetInt32Value ("STATE_NO_BLOCKED.I");
            }
            set {
                // Overwrites the Java static field for the whole process; nothing here checks the
                // value against the other state constants.
                _members.StaticFields.SetValue ("STATE_NO_BLOCKED.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_OFFLINE']"
        [Register ("STATE_OFFLINE")]
        public static int StateOffline {
            // Like the other state properties, this reads the Java static int field named in the
            // string rather than a managed copy.
            get {
                return _members.StaticFields.GetInt32Value ("STATE_OFFLINE.I");
            }
            set {
                _members.StaticFields.SetValue ("STATE_OFFLINE.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/field[@name='isBusy']"
        [Register ("isBusy")]
        protected bool IsBusy {
            // Reads the boolean instance field of the Java object behind this wrapper; ".Z" is the
            // JNI type code for boolean.
            get {
                return _members.InstanceFields.GetBooleanValue ("isBusy.Z", this);
            }
            set {
                // Stores straight into the Java object, so Java methods of the same instance see
                // the change on their next read.
                _members.InstanceFields.SetValue ("isBusy.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/field[@name='sendRequest']"
        [Register ("sendRequest")]
        protected bool SendRequest {
            // Another per-instance Java boolean, read by name on each access and never cached in
            // C#.
            get {
                return _members.InstanceFields.GetBooleanValue ("sendRequest.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("sendRequest.Z", this, value);
            }
        }

        /// <summary>
        /// The single JNI member cache for the Java Transform class; all field accessors, method
        /// wrappers and the constructor in YBTransform resolve their IDs through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/comm/transform/Transform", typeof (YBTransform));

        /// <summary>
        /// Returns the JNI handle of the Java Transform class held by `_members`.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, lets `_members` tell whether this object is exactly a
        /// YBTransform or a C# subclass, so a base call from an override goes to the Java body
        /// instead of looping back into the override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; `transfer` decides whether this wrapper takes
        /// over the given JNI reference.
        /// </summary>
        protected YBTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/constructor[@name='Transform' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe YBTransform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object first and is now
            // attaching this managed peer, so creating a second Java object would be wrong.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passes the actual runtime type, so a C# subclass gets an instance of its own
            // matching Java class rather than a plain Transform.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The new object arrives as a local reference; TransferLocalRef makes this wrapper own
            // it, so no separate release is needed here.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the allocated object, only after the handle
            // is set, so callbacks raised during construction can find this peer.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the getState callback; keeping it in a static field keeps it alive
        /// for as long as Java may call through it.
        /// </summary>
        static Delegate cb_getState;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of State; the runtime calls it when a C# subclass
        /// overrides State so that Java's getState can be routed to C#.
        /// </summary>
        static Delegate GetGetStateHandler ()
        {
            // Built lazily on first request and reused afterwards, so every registration shares
            // one delegate.
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetState);
            return cb_getState;
        }

        /// <summary>
        /// Entry point for Java calls to getState on an object backed by a C# subclass.
        /// </summary>
        static int n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer of the Java `this`; DoNotTransfer leaves the caller's
            // reference untouched.
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual property, so a C# override answers; without an override the
            // call goes on to Java.
            return __this.State;
        }
#pragma warning restore 0169

        public virtual unsafe int State {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='getState' and count(parameter)=0]"
            [Register ("getState", "()I", "GetGetStateHandler")]
            get {
                const string __id = "getState.()I";

			        try {
                    // Asks the Java object for its state; with a C# override in place, the
                    // threshold check makes this reach the Java implementation, not the override.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the addTransformDoneListener callback, built once by the handler
        /// below.
        /// </summary>
        static Delegate cb_addTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_;
#pragma warning disable 0169
        static Delegate GetAddTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_Handler ()
        {
            if (cb_addTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ == null)
                cb_addTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_);
            return cb_addTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_;
        }

        /// <summary>
        /// Lets Java calls to addTransformDoneListener reach a C# override, wrapping the listener
        /// handle as ITransformDoneListener first.
        /// </summary>
        static void n_AddTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java listener that has no C# peer gets wrapped by ITransformDoneListenerInvoker,
            // as named in the interface's Register attribute.
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener listener = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddTransformDoneListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='addTransformDoneListener' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.Transform.TransformDoneListener']]"
        [Register ("addTransformDoneListener", "(Lcom/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener;)V", "GetAddTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_Handler")]
        public virtual unsafe void AddTransformDoneListener (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener listener)
        {
            const string __id = "addTransformDoneListener.(Lcom/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener;)V";

                var __args = stackalloc JniArgumentValue [1];
                // A null listener is passed to Java as a null reference; any other listener must
                // derive from Java.Lang.Object or this cast throws InvalidCastException.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                 // Registers the listener with the Java object; the TransformDone event's add
                 // accessor also uses this method to attach its implementor.
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the done callback, created on first use by GetDoneHandler.
        /// </summary>
        static Delegate cb_done;
#pragma warning disable 0169
        static Delegate GetDoneHandler ()
        {
            if (cb_done == null)
                cb_done = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Done);
            return cb_done;
        }

        /// <summary>
        /// Routes Java calls of done() to a C# override of Done on the peer of the Java `this`.
        /// </summary>
        static void n_Done (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Done ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='done' and count(parameter)=0]"
        [Register ("done", "()V", "GetDoneHandler")]
        protected virtual unsafe void Done ()
        {
            const string __id = "done.()V";

                 // Calls Java's done() with no arguments; it is protected, so only subclasses can
                 // trigger it from C#.
                 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the hasToSend callback, kept alive in a static field.
        /// </summary>
        static Delegate cb_hasToSend_Lcom_npaw_youbora_lib6_comm_Request_;
#pragma warning disable 0169
        static Delegate GetHasToSend_Lcom_npaw_youbora_lib6_comm_Request_Handler ()
        {
            if (cb_hasToSend_Lcom_npaw_youbora_lib6_comm_Request_ == null)
                cb_hasToSend_Lcom_npaw_youbora_lib6_comm_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasToSend_Lcom_npaw_youbora_lib6_comm_Request_);
            return cb_hasToSend_Lcom_npaw_youbora_lib6_comm_Request_;
        }

        /// <summary>
        /// Java-to-C# bridge for hasToSend: it resolves both the transform and the Request peers,
        /// then returns the override's answer to Java.
        /// </summary>
        static bool n_HasToSend_Lcom_npaw_youbora_lib6_comm_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Npaw.Youbora.Lib6.Comm.Request request = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Request> (native_request, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.HasToSend (request);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='hasToSend' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request']]"
        [Register ("hasToSend", "(Lcom/npaw/youbora/lib6/comm/Request;)Z", "GetHasToSend_Lcom_npaw_youbora_lib6_comm_Request_Handler")]
        public virtual unsafe bool HasToSend (global::Com.Npaw.Youbora.Lib6.Comm.Request request)
        {
            const string __id = "hasToSend.(Lcom/npaw/youbora/lib6/comm/Request;)Z";

                var __args = stackalloc JniArgumentValue [1];
                // A null request is sent to Java as a null reference rather than rejected here.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
                // The result is whatever Java's hasToSend returns for this request; this wrapper
                // adds no logic of its own.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the isBlocking callback, set up the same lazy way as the others.
        /// </summary>
        static Delegate cb_isBlocking_Lcom_npaw_youbora_lib6_comm_Request_;
#pragma warning disable 0169
        static Delegate GetIsBlocking_Lcom_npaw_youbora_lib6_comm_Request_Handler ()
        {
            if (cb_isBlocking_Lcom_npaw_youbora_lib6_comm_Request_ == null)
                cb_isBlocking_Lcom_npaw_youbora_lib6_comm_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsBlocking_Lcom_npaw_youbora_lib6_comm_Request_);
            return cb_isBlocking_Lcom_npaw_youbora_lib6_comm_Request_;
        }

        /// <summary>
        /// Lets a C# override of IsBlocking answer Java calls; the Request handle is wrapped
        /// without taking ownership.
        /// </summary>
        static bool n_IsBlocking_Lcom_npaw_youbora_lib6_comm_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Npaw.Youbora.Lib6.Comm.Request request = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Request> (native_request, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsBlocking (request);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='isBlocking' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request']]"
        [Register ("isBlocking", "(Lcom/npaw/youbora/lib6/comm/Request;)Z", "GetIsBlocking_Lcom_npaw_youbora_lib6_comm_Request_Handler")]
        public virtual unsafe bool IsBlocking (global::Com.Npaw.Youbora.Lib6.Comm.Request request)
        {
            const string __id = "isBlocking.(Lcom/npaw/youbora/lib6/comm/Request;)Z";

                var __args = stackalloc JniArgumentValue [1];
                // Null requests are passed on as a null Java reference.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
                // Returns Java's isBlocking result for the request unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the parse callback; the registration on the abstract Parse points
        /// here.
        /// </summary>
        static Delegate cb_parse_Lcom_npaw_youbora_lib6_comm_Request_;
#pragma warning disable 0169
        static Delegate GetParse_Lcom_npaw_youbora_lib6_comm_Request_Handler ()
        {
            if (cb_parse_Lcom_npaw_youbora_lib6_comm_Request_ == null)
                cb_parse_Lcom_npaw_youbora_lib6_comm_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Parse_Lcom_npaw_youbora_lib6_comm_Request_);
            return cb_parse_Lcom_npaw_youbora_lib6_comm_Request_;
        }

        /// <summary>
        /// Java calls to parse end up here and are forwarded to the C# subclass's Parse
        /// implementation.
        /// </summary>
        static void n_Parse_Lcom_npaw_youbora_lib6_comm_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Npaw.Youbora.Lib6.Comm.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Parse (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request']]"
        [Register ("parse", "(Lcom/npaw/youbora/lib6/comm/Request;)V", "GetParse_Lcom_npaw_youbora_lib6_comm_Request_Handler")]
        public abstract void Parse (global::Com.Npaw.Youbora.Lib6.Comm.Request p0);

        /// <summary>
        /// Cached delegate for the removeTransformDoneListener callback.
        /// </summary>
        static Delegate cb_removeTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_;
#pragma warning disable 0169
        static Delegate GetRemoveTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_Handler ()
        {
            if (cb_removeTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ == null)
                cb_removeTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_);
            return cb_removeTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_;
        }

        /// <summary>
        /// Bridges Java calls of removeTransformDoneListener to a C# override, returning its
        /// boolean to Java.
        /// </summary>
        static bool n_RemoveTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener listener = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveTransformDoneListener (listener);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='removeTransformDoneListener' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.transform.Transform.TransformDoneListener']]"
        [Register ("removeTransformDoneListener", "(Lcom/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener;)Z", "GetRemoveTransformDoneListener_Lcom_npaw_youbora_lib6_comm_transform_Transform_TransformDoneListener_Handler")]
        public virtual unsafe bool RemoveTransformDoneListener (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener listener)
        {
            const string __id = "removeTransformDoneListener.(Lcom/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener;)Z";

                var __args = stackalloc JniArgumentValue [1];
                // Like AddTransformDoneListener, a non-null listener must be a Java.Lang.Object,
                // and a null one becomes a null Java reference.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Returns Java's boolean result for the removal as is.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// Holds at most one implementor for the TransformDone event, weakly, so this reference
        /// alone does not keep it alive.
        /// </summary>
        WeakReference weak_implementor_AddTransformDoneListener;

        /// <summary>
        /// Adapts Java's listener registration to a C# event: all C# handlers share one
        /// implementor, which is registered with Java once.
        /// </summary>
        public event EventHandler<TransformDoneEventArgs> TransformDone {
            add {
                // If no live implementor exists, EventHelper creates one with the factory below
                // and registers it through AddTransformDoneListener; in every case it then appends
                // the new handler to the implementor's delegate.
                global::Java.Interop.EventHelper.AddEventHandler<ITransformDoneListener, ITransformDoneListenerImplementor> (
                        ref weak_implementor_AddTransformDoneListener,
                        __CreateITransformDoneListenerImplementor,
                        AddTransformDoneListener,
                        __h => __h.Handler += value);
            }
            remove {
                // Takes the handler off the implementor; once __IsEmpty reports no handlers left,
                // the implementor is unregistered from Java through RemoveTransformDoneListener.
                global::Java.Interop.EventHelper.RemoveEventHandler<ITransformDoneListener, ITransformDoneListenerImplementor> (
                        ref weak_implementor_AddTransformDoneListener,
                        ITransformDoneListenerImplementor.__IsEmpty,
                        __v => RemoveTransformDoneListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this transform as the sender, so event handlers receive it as `sender` as well as
        /// in the event args.
        /// </summary>
        ITransformDoneListenerImplementor __CreateITransformDoneListenerImplementor ()
        {
            return new ITransformDoneListenerImplementor (this);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/interface[@name='Transform.TransformDoneListener']"
        [Register ("com/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener", "", "Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform/ITransformDoneListenerInvoker")]
        public interface ITransformDoneListener : IJavaObject, IDisposable {
            /// <summary>
            /// The connector string names the invoker type and assembly where the runtime finds the
            /// callback handler for C# implementations of this method.
            /// </summary>
            [Register ("onTransformDone", "(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V", "GetOnTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler:Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform/ITransformDoneListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
            void OnTransformDone (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0);
        }

        /// <summary>
        /// Wraps a Java object that implements TransformDoneListener but has no C# peer, so it can
        /// be used through ITransformDoneListener.
        /// </summary>
        [global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener", DoNotGenerateAcw=true)]
        internal class ITransformDoneListenerInvoker : global::Java.Lang.Object, YBTransform.ITransformDoneListener {
            /// <summary>
            /// Global reference to the wrapped object's own runtime class, used for method lookup
            /// and as the threshold class; it is released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The Java interface class itself, as opposed to `class_ref`, which is the concrete
            /// class of the wrapped object.
            /// </summary>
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
            /// Returns the existing C# peer for the handle if one is registered, and otherwise a
            /// wrapper of a suitable type.
            /// </summary>
            public static global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener> (handle, transfer);
            }

            /// <summary>
            /// Runs in the base-constructor argument, before any wrapper state exists, so a wrong
            /// handle fails with InvalidCastException naming both types.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.npaw.youbora.lib6.comm.transform.Transform.TransformDoneListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Frees the global class reference taken in the constructor; resetting it to zero
                // keeps a second Dispose from deleting it twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Only handles that pass Validate get wrapped.
            /// </summary>
            public ITransformDoneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass yields a local reference, valid only for the current JNI call.
                IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
                // Promoted to a global reference so it stays valid for the invoker's whole
                // lifetime, across threads and calls.
                this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
                // The local reference is no longer needed once the global one exists, and deleting
                // it avoids a build-up of local references.
                JNIEnv.DeleteLocalRef (__class_ref);
            }

            /// <summary>
            /// Cached delegate for onTransformDone, used when a C# class implements the listener
            /// and Java calls it.
            /// </summary>
            static Delegate cb_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
#pragma warning disable 0169
            static Delegate GetOnTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_Handler ()
            {
                if (cb_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_ == null)
                    cb_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_);
                return cb_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
            }

            /// <summary>
            /// Resolves the C# listener and the transform argument, then calls the C#
            /// OnTransformDone.
            /// </summary>
            static void n_OnTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener __this = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform.ITransformDoneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0 = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnTransformDone (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker; it is looked up on the object's own class the first
            /// time OnTransformDone runs.
            /// </summary>
            IntPtr id_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_;
            public unsafe void OnTransformDone (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0)
            {
                // The lookup costs time only once; later calls reuse the stored ID.
                if (id_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_ == IntPtr.Zero)
                    id_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_ = JNIEnv.GetMethodID (class_ref, "onTransformDone", "(Lcom/npaw/youbora/lib6/comm/transform/Transform;)V");
                JValue* __args = stackalloc JValue [1];
                // A null transform goes to Java as a null reference.
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
                // Calls the Java listener's onTransformDone on the wrapped object.
                JNIEnv.CallVoidMethod  (Handle, id_onTransformDone_Lcom_npaw_youbora_lib6_comm_transform_Transform_, __args);
            }

            /// <summary>
            /// Member cache for the listener interface, which `java_class_ref` draws on in
            /// Validate.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/comm/transform/Transform$TransformDoneListener", typeof (YBTransform.ITransformDoneListenerInvoker));
        }
        /// <summary>
        /// Carries the transform reported by onTransformDone to TransformDone event handlers.
        /// </summary>
        public class TransformDoneEventArgs : global::System.EventArgs {
            public TransformDoneEventArgs (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0)
            {
                this.p0 = p0;
            }

            /// <summary>
            /// Set once in the constructor; P0 exposes it read-only.
            /// </summary>
            global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0;
            public global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// A C# object with its own registered Java class, so Java can keep it as a
        /// TransformDoneListener and call back into C#.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/npaw/youbora/lib6/comm/transform/Transform_TransformDoneListenerImplementor")]
        internal sealed class ITransformDoneListenerImplementor : global::Java.Lang.Object, YBTransform.ITransformDoneListener {

            /// <summary>
            /// The object handed to handlers as sender; the event's factory passes the owning
            /// YBTransform.
            /// </summary>
            object sender;

            /// <summary>
            /// StartCreateInstance allocates a Java instance of the registered implementor class,
            /// and the base constructor takes ownership of that local reference.
            /// </summary>
            public ITransformDoneListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/npaw/youbora/lib6/comm/transform/Transform_TransformDoneListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor now that the handle is bound to this
                // object.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Multicast delegate that holds every C# handler added through the TransformDone
            /// event.
            /// </summary>
            public EventHandler<TransformDoneEventArgs> Handler;
#pragma warning restore 0649

            public void OnTransformDone (global::Com.Npaw.Youbora.Lib6.Comm.Transform.YBTransform p0)
            {
                // Copied to a local first, so a handler removed between the null check and the
                // call cannot cause a NullReferenceException.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new TransformDoneEventArgs (p0));
            }

            /// <summary>
            /// Tells EventHelper when the last handler has gone, so it can unregister the
            /// implementor from Java.
            /// </summary>
            internal static bool __IsEmpty (ITransformDoneListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }

    [global::Android.Runtime.Register ("com/npaw/youbora/lib6/comm/transform/Transform", DoNotGenerateAcw=true)]
    internal class YBTransformInvoker : YBTransform {
        /// <summary>
        /// Only wraps objects that already exist in Java; it never creates one.
        /// </summary>
        public YBTransformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the base cache with one keyed to this invoker type, so member lookups and the peer
        /// type match the invoker.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/comm/transform/Transform", typeof (YBTransformInvoker));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.comm.transform']/class[@name='Transform']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.npaw.youbora.lib6.comm.Request']]"
        [Register ("parse", "(Lcom/npaw/youbora/lib6/comm/Request;)V", "GetParse_Lcom_npaw_youbora_lib6_comm_Request_Handler")]
        public override unsafe void Parse (global::Com.Npaw.Youbora.Lib6.Comm.Request p0)
        {
            // JNI name and signature of Java's abstract parse(Request) method.
            const string __id = "parse.(Lcom/npaw/youbora/lib6/comm/Request;)V";

            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            // Always dispatches virtually to the Java object's own parse, because the abstract
            // method has no base body to call.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }
}
