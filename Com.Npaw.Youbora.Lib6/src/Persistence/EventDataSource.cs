/*
 * Exposes the Java EventDataSource class from the com.npaw.youbora.lib6.persistence package to C#
 * through JNI: each public method packs its arguments into a JNI argument array and invokes the
 * Java method with the same name and signature on the wrapped instance. Query outcomes are
 * reported through two nested Java listener interfaces, one passing a java.lang.Object on success
 * and one a java.lang.Exception on failure. For each interface, an Invoker wraps a Java object
 * that already implements it so managed code can call it. An Implementor is a Java-visible object
 * whose callback raises a .NET EventHandler, and the Error and Success events create one on demand
 * and register it through AddOnErrorListener or AddOnSuccessListener. The static cb_ fields and n_
 * methods form the reverse path, letting calls made from Java reach managed overrides of the
 * virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Npaw.Youbora.Lib6.Persistence
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='EventDataSource']"
	[global::Android.Runtime.Register ("com/npaw/youbora/lib6/persistence/EventDataSource", DoNotGenerateAcw=true)]
	public class EventDataSource : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='EventDataSource']/interface[@name='QuerySuccessListener']"
		[Register ("com/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener", "", "Com.Npaw.Youbora.Lib6.Persistence.EventDataSource/IQuerySuccessListenerInvoker")]
		public interface IQuerySuccessListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='EventDataSource']/interface[@name='QuerySuccessListener']/method[@name='onQueryResolved' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onQueryResolved", "(Ljava/lang/Object;)V", "GetOnQueryResolved_Ljava_lang_Object_Handler:Com.Npaw.Youbora.Lib6.Persistence.EventDataSource/IQuerySuccessListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnQueryResolved (global::Java.Lang.Object p0);

		}

		/// <summary>
		/// Wraps a Java object that already implements QuerySuccessListener, so managed code
		/// holding an IQuerySuccessListener that came from Java can call onQueryResolved on it.
		/// DoNotGenerateAcw means no new Java class is produced for this type; it binds only to the
		/// existing interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener", DoNotGenerateAcw=true)]
		internal class IQuerySuccessListenerInvoker : global::Java.Lang.Object, IQuerySuccessListener {

			/// <summary>
			/// Describes the Java interface type. java_class_ref reads its class handle, which
			/// Validate uses only for the instance-of check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener", typeof (IQuerySuccessListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object held in class_ref rather than the
			/// interface class. This value is IntPtr.Zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class, owned by this invoker: the
			/// constructor creates it and Dispose releases it. OnQueryResolved looks up its method
			/// ID against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a raw JNI handle to its managed peer. transfer decides whether the caller's
			/// reference is adopted or left with the caller.
			/// </summary>
			public static IQuerySuccessListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IQuerySuccessListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the base takes the handle. A handle
			/// whose object does not implement QuerySuccessListener is rejected with an
			/// InvalidCastException that names both the actual Java class and the expected
			/// interface, and no wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.npaw.youbora.lib6.persistence.EventDataSource.QuerySuccessListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal, then zeroes the field. A
			/// second Dispose therefore skips DeleteGlobalRef instead of deleting the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first in the base call. The object's class is then fetched
			/// as a local reference and promoted to a global one so it stays valid beyond the
			/// current JNI frame. The local reference is deleted right away so it does not occupy
			/// the local reference table.
			/// </summary>
			public IQuerySuccessListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate for the Java-to-managed direction of onQueryResolved. It is
			/// created on the first request and reused after that; the Register attribute on the
			/// interface method names GetOnQueryResolved_Ljava_lang_Object_Handler as its factory.
			/// </summary>
			static Delegate cb_onQueryResolved_Ljava_lang_Object_;
			static Delegate GetOnQueryResolved_Ljava_lang_Object_Handler ()
			{
				if (cb_onQueryResolved_Ljava_lang_Object_ == null)
					cb_onQueryResolved_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnQueryResolved_Ljava_lang_Object_);
				return cb_onQueryResolved_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point when Java calls onQueryResolved on an object that has a managed
			/// implementation. The receiver and the argument are looked up with DoNotTransfer
			/// because those JNI references belong to the Java caller, and then the managed
			/// interface method is called.
			/// </summary>
			static void n_OnQueryResolved_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IQuerySuccessListener __this = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnQueryResolved (p0);
			}

#pragma warning disable 0169
			/// <summary>
			/// Method ID of onQueryResolved on class_ref. It is resolved on the first call and kept
			/// for later calls on this invoker; IntPtr.Zero means not yet resolved.
			/// </summary>
			IntPtr id_onQueryResolved_Ljava_lang_Object_;
			/// <summary>
			/// Forwards to the wrapped Java object by putting one stack-allocated JValue holding p0
			/// into CallVoidMethod against Handle. The method ID is looked up against class_ref,
			/// which Dispose clears, so this call belongs before Dispose.
			/// </summary>
			public unsafe void OnQueryResolved (global::Java.Lang.Object p0)
			{
				if (id_onQueryResolved_Ljava_lang_Object_ == IntPtr.Zero)
					id_onQueryResolved_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onQueryResolved", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onQueryResolved_Ljava_lang_Object_, __args);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Managed object backed by a Java peer class registered under the mono/ package name. Java
		/// code sees it as a QuerySuccessListener, and its onQueryResolved raises Handler. The
		/// Success event of EventDataSource creates and reuses these objects.
		/// </summary>
		[Register ("mono/com/npaw/youbora/lib6/persistence/EventDataSource_QuerySuccessListenerImplementor")]
		internal sealed class IQuerySuccessListenerImplementor : global::Java.Lang.Object, IQuerySuccessListener {
			/// <summary>
			/// Sent as the sender argument of every Handler call. The Success event supplies the
			/// owning EventDataSource here.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the Success event's add and remove accessors grow and
			/// shrink. It becomes null once every handler has been removed, and __IsEmpty checks
			/// for that.
			/// </summary>
			public EventHandler<QuerySuccessEventArgs> Handler;

			/// <summary>
			/// Builds the Java peer in two steps. StartCreateInstance allocates an object of the
			/// mono/ class with its no-argument constructor, and the base takes over that local
			/// reference. FinishCreateInstance then runs the ()V constructor on the handle. sender
			/// is stored only afterwards.
			/// </summary>
			public IQuerySuccessListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/npaw/youbora/lib6/persistence/EventDataSource_QuerySuccessListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Copies Handler into a local before the null check, so a removal between the check
			/// and the call cannot leave a null delegate to invoke. With no handlers attached, the
			/// callback is dropped.
			/// </summary>
			public void OnQueryResolved (global::Java.Lang.Object p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new QuerySuccessEventArgs (p0));
			}

			/// <summary>
			/// The event's remove accessor uses this to decide when the listener can be
			/// unregistered from Java. It returns true only when no handler remains.
			/// </summary>
			internal static bool __IsEmpty (IQuerySuccessListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the value delivered by onQueryResolved unchanged. Its type is java.lang.Object,
		/// so handlers must cast or convert it themselves.
		/// </summary>
		public class QuerySuccessEventArgs : global::System.EventArgs
		{
			global::Java.Lang.Object p0;

			public QuerySuccessEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='EventDataSource']/interface[@name='QueryUnsuccessListener']"
		[Register ("com/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener", "", "Com.Npaw.Youbora.Lib6.Persistence.EventDataSource/IQueryUnsuccessListenerInvoker")]
		public interface IQueryUnsuccessListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.npaw.youbora.lib6.persistence']/class[@name='EventDataSource']/interface[@name='QueryUnsuccessListener']/method[@name='onQueryUnresolved' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onQueryUnresolved", "(Ljava/lang/Exception;)V", "GetOnQueryUnresolved_Ljava_lang_Exception_Handler:Com.Npaw.Youbora.Lib6.Persistence.EventDataSource/IQueryUnsuccessListenerInvoker, Dordenor.Player.Plugins.Youbora.Droid.Plugin")]
			void OnQueryUnresolved (global::Java.Lang.Exception p0);

		}

		/// <summary>
		/// Same shape as IQuerySuccessListenerInvoker, bound to QueryUnsuccessListener. It checks
		/// that the handle implements that interface, keeps a global reference to the object's
		/// class, and forwards OnQueryUnresolved to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener", DoNotGenerateAcw=true)]
		internal class IQueryUnsuccessListenerInvoker : global::Java.Lang.Object, IQueryUnsuccessListener {

			/// <summary>
			/// Describes the QueryUnsuccessListener interface type. Its class handle is used only
			/// by Validate's instance-of check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener", typeof (IQueryUnsuccessListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class from class_ref, which is IntPtr.Zero
			/// after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Owned global reference to the wrapped object's class, created in the constructor and
			/// freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IQueryUnsuccessListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IQueryUnsuccessListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects, before the base constructor takes the handle, any object that is not a
			/// QueryUnsuccessListener. The InvalidCastException message names the actual Java class
			/// and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.npaw.youbora.lib6.persistence.EventDataSource.QueryUnsuccessListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the owned class reference once, then zeroes the field so a repeated Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle in the base call. It then turns the object's class into a
			/// global reference and frees the temporary local reference straight away.
			/// </summary>
			public IQueryUnsuccessListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate through which Java's onQueryUnresolved reaches a managed
			/// implementation. It is built on first request and reused afterwards.
			/// </summary>
			static Delegate cb_onQueryUnresolved_Ljava_lang_Exception_;
			static Delegate GetOnQueryUnresolved_Ljava_lang_Exception_Handler ()
			{
				if (cb_onQueryUnresolved_Ljava_lang_Exception_ == null)
					cb_onQueryUnresolved_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnQueryUnresolved_Ljava_lang_Exception_);
				return cb_onQueryUnresolved_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Looks up the receiver and the exception argument without taking ownership of the
			/// caller's JNI references, then calls the managed OnQueryUnresolved.
			/// </summary>
			static void n_OnQueryUnresolved_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IQueryUnsuccessListener __this = global::Java.Lang.Object.GetObject<IQueryUnsuccessListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnQueryUnresolved (p0);
			}

#pragma warning disable 0169
			/// <summary>
			/// Method ID of onQueryUnresolved, resolved against class_ref on first use and kept for
			/// later calls. IntPtr.Zero means not yet looked up.
			/// </summary>
			IntPtr id_onQueryUnresolved_Ljava_lang_Exception_;
			/// <summary>
			/// Passes p0 as the single JValue to the wrapped Java object's onQueryUnresolved. The
			/// lookup depends on class_ref, so this belongs before Dispose.
			/// </summary>
			public unsafe void OnQueryUnresolved (global::Java.Lang.Exception p0)
			{
				if (id_onQueryUnresolved_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onQueryUnresolved_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onQueryUnresolved", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onQueryUnresolved_Ljava_lang_Exception_, __args);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Java-visible QueryUnsuccessListener whose onQueryUnresolved raises Handler. The Error
		/// event of EventDataSource creates and reuses these objects.
		/// </summary>
		[Register ("mono/com/npaw/youbora/lib6/persistence/EventDataSource_QueryUnsuccessListenerImplementor")]
		internal sealed class IQueryUnsuccessListenerImplementor : global::Java.Lang.Object, IQueryUnsuccessListener {
			/// <summary>
			/// Passed as sender to every Handler call. The Error event stores the owning
			/// EventDataSource here.
			/// </summary>
			object sender;

			/// <summary>
			/// Combined handlers attached through the Error event. It is null once all have been
			/// removed.
			/// </summary>
			public EventHandler<QueryUnsuccessEventArgs> Handler;

			/// <summary>
			/// Allocates the mono/ Java peer with its no-argument constructor and adopts the local
			/// reference. FinishCreateInstance then runs the constructor, and only after that is
			/// sender stored.
			/// </summary>
			public IQueryUnsuccessListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/npaw/youbora/lib6/persistence/EventDataSource_QueryUnsuccessListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Reads Handler once into a local so the null check and the call see the same
			/// delegate. When no handler is attached, the exception is not passed on.
			/// </summary>
			public void OnQueryUnresolved (global::Java.Lang.Exception p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new QueryUnsuccessEventArgs (p0));
			}

			/// <summary>
			/// Returns true when no Error handler is left. At that point the remove accessor
			/// unregisters this listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IQueryUnsuccessListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps the java.lang.Exception delivered by onQueryUnresolved, exposed unchanged as P0.
		/// </summary>
		public class QueryUnsuccessEventArgs : global::System.EventArgs
		{
			global::Java.Lang.Exception p0;

			public QueryUnsuccessEventArgs (global::Java.Lang.Exception p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Exception P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Peer members for the Java EventDataSource class. Every bound constructor and method
		/// below resolves its JNI member through _members from a name.signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/npaw/youbora/lib6/persistence/EventDataSource", typeof (EventDataSource));

		/// <summary>
		/// Class handle held by _members. Unlike the invokers' class_ref, it is not owned by an
		/// instance and is not released in Dispose.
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
		/// ThresholdClass and ThresholdType both point at the Java EventDataSource class and its
		/// managed type as recorded in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, with transfer telling the base whether to take over
		/// javaReference. The runtime uses this when a Java EventDataSource reaches managed code,
		/// for example through GetObject in the n_ methods below.
		/// </summary>
		protected EventDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes IntPtr.Zero to the base so no Java object is attached yet. If Handle is already
		/// set after the base constructor, the method returns early so no second Java object is
		/// made. Otherwise StartCreateInstance allocates a Java object for the class mapped to
		/// GetType(), which for a managed subclass is that subclass's own Java type. SetHandle
		/// adopts the returned local reference, and FinishCreateInstance runs the ()V constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe EventDataSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Follows the same sequence with the (Landroid/content/Context;)V constructor. A null
		/// context is sent as IntPtr.Zero. The one argument array is given to both
		/// StartCreateInstance and FinishCreateInstance because each step needs the arguments that
		/// match the signature.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EventDataSource (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Weak reference to the implementor registered with Java for the Error event. Because the
		/// reference is weak, this field alone does not keep the implementor alive; if it has been
		/// collected, the next add creates a new one.
		/// </summary>
		WeakReference weak_implementor_AddOnErrorListener;
		/// <summary>
		/// Adding a handler reuses the live implementor from the weak reference, or else creates
		/// one with __CreateIQueryUnsuccessListenerImplementor and registers it through
		/// AddOnErrorListener. The handler is then appended to that implementor's Handler, so
		/// several C# handlers share one Java listener.
		/// </summary>
		public event EventHandler<QueryUnsuccessEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IQueryUnsuccessListener, IQueryUnsuccessListenerImplementor>(
						ref weak_implementor_AddOnErrorListener,
						__CreateIQueryUnsuccessListenerImplementor,
						AddOnErrorListener,
						__h => __h.Handler += value);
			}
			// Removing a handler subtracts it from Handler. Once __IsEmpty reports nothing left,
			// the implementor is unregistered through RemoveOnErrorListener, and the boolean that
			// call returns is discarded by the lambda.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IQueryUnsuccessListener, IQueryUnsuccessListenerImplementor>(
						ref weak_implementor_AddOnErrorListener,
						IQueryUnsuccessListenerImplementor.__IsEmpty,
						v => RemoveOnErrorListener (v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper. The implementor's sender is this EventDataSource, so Error
		/// handlers receive it as sender.
		/// </summary>
		IQueryUnsuccessListenerImplementor __CreateIQueryUnsuccessListenerImplementor ()
		{
			return new IQueryUnsuccessListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the implementor registered through AddOnSuccessListener for the
		/// Success event. A collected target is replaced on the next add.
		/// </summary>
		WeakReference weak_implementor_AddOnSuccessListener;
		/// <summary>
		/// Each added handler joins the Handler of a single shared implementor, which is registered
		/// with Java only when it is first created. Each removal subtracts the handler, and the
		/// listener is unregistered through RemoveOnSuccessListener once none are left.
		/// </summary>
		public event EventHandler<QuerySuccessEventArgs> Success {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IQuerySuccessListener, IQuerySuccessListenerImplementor>(
						ref weak_implementor_AddOnSuccessListener,
						__CreateIQuerySuccessListenerImplementor,
						AddOnSuccessListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IQuerySuccessListener, IQuerySuccessListenerImplementor>(
						ref weak_implementor_AddOnSuccessListener,
						IQuerySuccessListenerImplementor.__IsEmpty,
						v => RemoveOnSuccessListener (v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the Success implementor with this EventDataSource as the sender passed to
		/// handlers.
		/// </summary>
		IQuerySuccessListenerImplementor __CreateIQuerySuccessListenerImplementor ()
		{
			return new IQuerySuccessListenerImplementor (this);
		}
#pragma warning restore 0649

		/// <summary>
		/// Caches the connector delegate named in the Register attribute of AddOnErrorListener. It
		/// lets Java calls to addOnErrorListener reach a managed subclass that overrides the
		/// method.
		/// </summary>
		static Delegate cb_addOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_;
		static Delegate GetAddOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_Handler ()
		{
			if (cb_addOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ == null)
				cb_addOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_);
			return cb_addOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Resolves the managed EventDataSource and the listener from borrowed JNI references, then
		/// dispatches to the virtual AddOnErrorListener so any managed override runs.
		/// </summary>
		static void n_AddOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQueryUnsuccessListener listener = global::Java.Lang.Object.GetObject<IQueryUnsuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnErrorListener (listener);
		}

		/// <summary>
		/// Calls Java addOnErrorListener on this instance with the listener's handle, or
		/// IntPtr.Zero for null. Getting Handle casts the listener to Java.Lang.Object, so a
		/// listener that is not one throws InvalidCastException here.
		/// </summary>
		[Register ("addOnErrorListener", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener;)V", "GetAddOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_Handler")]
		public virtual unsafe void AddOnErrorListener (EventDataSource.IQueryUnsuccessListener listener)
		{
			// __id joins the Java method name and its JNI signature with a dot. _members resolves
			// the method from this string, so it must match the Java declaration exactly.
			const string __id = "addOnErrorListener.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for addOnSuccessListener, used when a managed subclass
		/// overrides AddOnSuccessListener.
		/// </summary>
		static Delegate cb_addOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetAddOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_addOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_addOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Bridges a Java call to addOnSuccessListener into the virtual AddOnSuccessListener,
		/// borrowing both JNI references without taking ownership.
		/// </summary>
		static void n_AddOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnSuccessListener (listener);
		}

		/// <summary>
		/// Registers a success listener on the Java object, sending IntPtr.Zero for null. The
		/// Success event calls this with its implementor the first time one is created.
		/// </summary>
		[Register ("addOnSuccessListener", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetAddOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void AddOnSuccessListener (EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "addOnSuccessListener.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for deleteEvents. Its Action type carries an int between
		/// the two object handles, matching the (I, object) signature.
		/// </summary>
		static Delegate cb_deleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetDeleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_deleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_deleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DeleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_deleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// offlineId arrives as a plain int, so only the receiver and the listener need handle
		/// lookups before DeleteEvents is called.
		/// </summary>
		static void n_DeleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, int offlineId, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.DeleteEvents (offlineId, listener);
		}

		/// <summary>
		/// Calls Java deleteEvents with offlineId and the listener. The Java method is void, so any
		/// outcome can reach the caller only through the listener.
		/// </summary>
		[Register ("deleteEvents", "(ILcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetDeleteEvents_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void DeleteEvents (int offlineId, EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "deleteEvents.(ILcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offlineId);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for getAllEvents, which takes only the listener.
		/// </summary>
		static Delegate cb_getAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetGetAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_getAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_getAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_getAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Resolves the managed receiver and listener, then calls the virtual GetAllEvents so an
		/// override sees Java-originated calls.
		/// </summary>
		static void n_GetAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GetAllEvents (listener);
		}

		/// <summary>
		/// Calls Java getAllEvents with the listener's handle, or IntPtr.Zero for null. Nothing is
		/// returned here; the listener is the only argument through which a result can be passed
		/// back.
		/// </summary>
		[Register ("getAllEvents", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetGetAllEvents_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void GetAllEvents (EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "getAllEvents.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for getByOfflineId, typed with an int parameter before the
		/// listener handle.
		/// </summary>
		static Delegate cb_getByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetGetByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_getByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_getByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_getByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Hands the int offlineId through as is and converts only the object references before
		/// calling GetByOfflineId.
		/// </summary>
		static void n_GetByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, int offlineId, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GetByOfflineId (offlineId, listener);
		}

		/// <summary>
		/// Calls Java getByOfflineId. As in DeleteEvents, slot 0 is offlineId and slot 1 the
		/// listener; for GetByOfflineId(3, l) the array is [3, l.Handle].
		/// </summary>
		[Register ("getByOfflineId", "(ILcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetGetByOfflineId_ILcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void GetByOfflineId (int offlineId, EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "getByOfflineId.(ILcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offlineId);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for getFirstId.
		/// </summary>
		static Delegate cb_getFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetGetFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_getFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_getFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_getFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Converts the borrowed JNI references and forwards to the virtual GetFirstId.
		/// </summary>
		static void n_GetFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GetFirstId (listener);
		}

		/// <summary>
		/// Calls Java getFirstId with one argument, the listener's handle. The call is void, so a
		/// value can only come back through the listener.
		/// </summary>
		[Register ("getFirstId", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetGetFirstId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void GetFirstId (EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "getFirstId.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for getLastId.
		/// </summary>
		static Delegate cb_getLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetGetLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_getLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_getLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_getLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Converts the receiver and listener references and forwards to the virtual GetLastId.
		/// </summary>
		static void n_GetLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GetLastId (listener);
		}

		/// <summary>
		/// Calls Java getLastId with the listener's handle, or IntPtr.Zero for null, and returns
		/// nothing itself.
		/// </summary>
		[Register ("getLastId", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetGetLastId_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void GetLastId (EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "getLastId.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for the no-argument initDatabase. Its Action type has only
		/// the environment and receiver pointers.
		/// </summary>
		static Delegate cb_initDatabase;
		static Delegate GetInitDatabaseHandler ()
		{
			if (cb_initDatabase == null)
				cb_initDatabase = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitDatabase);
			return cb_initDatabase;
		}

		/// <summary>
		/// Looks up the managed peer and calls its virtual InitDatabase in a single expression,
		/// since there are no arguments to convert.
		/// </summary>
		static void n_InitDatabase (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitDatabase ();
		}

		/// <summary>
		/// Calls Java initDatabase()V with a null argument array. This overload and the Context
		/// overload are registered with different signatures, so overriding one does not change how
		/// the other is dispatched.
		/// </summary>
		[Register ("initDatabase", "()V", "GetInitDatabaseHandler")]
		public virtual unsafe void InitDatabase ()
		{
			const string __id = "initDatabase.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for initDatabase(Context).
		/// </summary>
		static Delegate cb_initDatabase_Landroid_content_Context_;
		static Delegate GetInitDatabase_Landroid_content_Context_Handler ()
		{
			if (cb_initDatabase_Landroid_content_Context_ == null)
				cb_initDatabase_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitDatabase_Landroid_content_Context_);
			return cb_initDatabase_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the receiver and the Context from borrowed references and calls the virtual
		/// InitDatabase(Context).
		/// </summary>
		static void n_InitDatabase_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.InitDatabase (context);
		}

		/// <summary>
		/// Calls Java initDatabase with the context's handle, or IntPtr.Zero for a null context.
		/// </summary>
		[Register ("initDatabase", "(Landroid/content/Context;)V", "GetInitDatabase_Landroid_content_Context_Handler")]
		public virtual unsafe void InitDatabase (global::Android.Content.Context context)
		{
			const string __id = "initDatabase.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the connector delegate for insertNewElement, whose Action carries two object
		/// handles after the receiver.
		/// </summary>
		static Delegate cb_insertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetInsertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_insertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_insertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_insertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Converts the receiver, the Event entity and the listener, none of them taking ownership,
		/// and then calls the virtual InsertNewElement.
		/// </summary>
		static void n_InsertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Npaw.Youbora.Lib6.Persistence.Entity.Event e = global::Java.Lang.Object.GetObject<global::Com.Npaw.Youbora.Lib6.Persistence.Entity.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.InsertNewElement (e, listener);
		}

		/// <summary>
		/// Calls Java insertNewElement with the event in slot 0 and the listener in slot 1, each
		/// sent as IntPtr.Zero when null.
		/// </summary>
		[Register ("insertNewElement", "(Lcom/npaw/youbora/lib6/persistence/entity/Event;Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V", "GetInsertNewElement_Lcom_npaw_youbora_lib6_persistence_entity_Event_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe void InsertNewElement (global::Com.Npaw.Youbora.Lib6.Persistence.Entity.Event e, EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "insertNewElement.(Lcom/npaw/youbora/lib6/persistence/entity/Event;Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Uses a Func rather than an Action because removeOnErrorListener returns a Java boolean
		/// (Z), which must be handed back to the Java caller.
		/// </summary>
		static Delegate cb_removeOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_;
		static Delegate GetRemoveOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_Handler ()
		{
			if (cb_removeOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ == null)
				cb_removeOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_);
			return cb_removeOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Converts the references, calls the virtual RemoveOnErrorListener, and returns its result
		/// to Java.
		/// </summary>
		static bool n_RemoveOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQueryUnsuccessListener listener = global::Java.Lang.Object.GetObject<IQueryUnsuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveOnErrorListener (listener);
			return __ret;
		}

		/// <summary>
		/// Calls Java removeOnErrorListener and returns its boolean through
		/// InvokeVirtualBooleanMethod. The Error event's remove accessor calls this once its
		/// implementor has no handlers left.
		/// </summary>
		[Register ("removeOnErrorListener", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener;)Z", "GetRemoveOnErrorListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QueryUnsuccessListener_Handler")]
		public virtual unsafe bool RemoveOnErrorListener (EventDataSource.IQueryUnsuccessListener listener)
		{
			const string __id = "removeOnErrorListener.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QueryUnsuccessListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the Func connector for removeOnSuccessListener, whose boolean result goes back to
		/// Java.
		/// </summary>
		static Delegate cb_removeOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		static Delegate GetRemoveOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler ()
		{
			if (cb_removeOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ == null)
				cb_removeOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_);
			return cb_removeOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_;
		}

		/// <summary>
		/// Forwards a Java call to the virtual RemoveOnSuccessListener and passes its boolean back.
		/// </summary>
		static bool n_RemoveOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			EventDataSource __this = global::Java.Lang.Object.GetObject<EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IQuerySuccessListener listener = global::Java.Lang.Object.GetObject<IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveOnSuccessListener (listener);
			return __ret;
		}

		/// <summary>
		/// Calls Java removeOnSuccessListener with the listener's handle and returns the boolean
		/// from the Java method. The Success event calls this when its last handler is removed.
		/// </summary>
		[Register ("removeOnSuccessListener", "(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)Z", "GetRemoveOnSuccessListener_Lcom_npaw_youbora_lib6_persistence_EventDataSource_QuerySuccessListener_Handler")]
		public virtual unsafe bool RemoveOnSuccessListener (EventDataSource.IQuerySuccessListener listener)
		{
			const string __id = "removeOnSuccessListener.(Lcom/npaw/youbora/lib6/persistence/EventDataSource$QuerySuccessListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
