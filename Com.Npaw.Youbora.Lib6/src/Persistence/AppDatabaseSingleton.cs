/*
 * Exposes the Java class AppDatabaseSingleton to .NET through JNI, so managed code can call its
 * static members. Every accessor goes through the shared _members lookup: InitCalled reads and
 * writes a Java static boolean field, Instance calls the static getInstance method and wraps the
 * returned EventDbHelper, and Init passes an Android Context to the Java init method.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Npaw.Youbora.Lib6.Persistence.Helper;

namespace Com.Npaw.Youbora.Lib6.Persistence
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='AppDatabaseSingleton']"
    [global::Android.Runtime.Register("com/npaw/youbora/lib6/persistence/AppDatabaseSingleton", DoNotGenerateAcw = true)]
    public class AppDatabaseSingleton : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='AppDatabaseSingleton']/field[@name='initCalled']"
        [Register("initCalled")]
        public static bool InitCalled
        {
            get
            {
                // The key joins the Java field name to its JNI type descriptor, where Z means
                // boolean, so the field is resolved by both name and type.
                return _members.StaticFields.GetBooleanValue("initCalled.Z");
            }
            set
            {
                // The value is written straight into the Java static field, so Java code reading
                // initCalled sees the change.
                _members.StaticFields.SetValue("initCalled.Z", value);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This call is required for marshalling between languages however only within the custom view 'Register' method which also has this warning.")]
        internal static new IntPtr class_ref
        {
            get
            {
                // This is the JNI handle of the Java class, taken from the same member table that
                // resolves fields and methods.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IsAssignableFrom(Type)' is safe because marshalling code is not used for this abstract type.")]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "<Pending>")]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, and the transfer flag
        /// says who owns the incoming reference.
        /// </summary>
        protected AppDatabaseSingleton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The lookup is keyed by the slash-separated Java class name, and every static field and
        /// method access in this class is resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/npaw/youbora/lib6/persistence/AppDatabaseSingleton", typeof(AppDatabaseSingleton));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='AppDatabaseSingleton']/method[@name='getInstance' and count(parameter)=0]"
        public static global::Com.Npaw.Youbora.Lib6.Persistence.Helper.EventDbHelper Instance
        {
            [Register("getInstance", "()Lcom/npaw/youbora/lib6/persistence/helper/EventDbHelper;", "GetGetInstanceHandler")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming native code access.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support trimming native code access.")]
            get
            {
                // The id is the method name plus its JNI signature: no parameters, returning the
                // EventDbHelper class.
                const string __id = "getInstance.()Lcom/npaw/youbora/lib6/persistence/helper/EventDbHelper;";
                // No argument array is passed, because getInstance takes no parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef hands ownership of the returned local reference to the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Persistence.Helper.EventDbHelper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='AppDatabaseSingleton']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("init", "(Landroid/content/Context;)V", "")]
        public static unsafe void Init(global::Android.Content.Context context)
        {
            const string __id = "init.(Landroid/content/Context;)V";
            // The one-slot argument buffer lives on the stack, which is why the method is marked
            // unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null context becomes a zero handle, which reaches Java as null.
            __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }
    }
}
