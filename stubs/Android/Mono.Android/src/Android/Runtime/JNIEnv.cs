// Stand-in for Android.Runtime.JNIEnv. There is no Java VM: Java objects (instances, strings, arrays,
// maps, classes) live in a reference table here, a JNI reference is a number naming one of them, and
// a method call does nothing on a Java side. Each call that reaches the stand-in, here or through
// JniPeerMembers, is kept in Calls (type, member with its signature, and the peer it was made on).
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public readonly record struct JniCall(string Type, string Member, IJavaObject Self);

    public static class JNIEnv
    {
        private static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        private static readonly List<JniCall> calls = new List<JniCall>();
        private static long lastRef;

        private sealed record JavaInstance(JniType Class);

        private sealed record MethodId(string Type, string Member);

        public static IReadOnlyList<JniCall> Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        internal static void Record(string type, string member, IJavaObject self)
        {
            lock (calls)
                calls.Add(new JniCall(type, member, self));
        }

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (refs)
            {
                var handle = new IntPtr(++lastRef);
                refs[handle] = target;
                return handle;
            }
        }

        internal static object Target(IntPtr handle)
        {
            lock (refs)
                return refs.TryGetValue(handle, out object target) ? target : null;
        }

        internal static IntPtr NewObject(string jniClass) => NewRef(new JavaInstance(JniType.Get(jniClass)));

        public static IntPtr NewString(string text) => NewRef(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = Target(handle) as string;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (refs)
                refs.Remove(handle);
        }

        public static IntPtr NewGlobalRef(IntPtr handle) => NewRef(Target(handle));

        public static void DeleteGlobalRef(IntPtr handle) => DeleteLocalRef(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewRef(Target(value.Handle));

        /// <summary>
        /// Strings, arrays and maps carry no class here and give IntPtr.Zero, though every Java
        /// object has a class.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr handle)
            => Target(handle) is JavaInstance instance ? NewRef(instance.Class) : IntPtr.Zero;

        /// <summary>
        /// Matches only the exact class, whereas JNI's IsInstanceOf also accepts subclasses and
        /// implemented interfaces.
        /// </summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass)
            => Target(handle) is JavaInstance instance && instance.Class == Target(klass);

        public static string GetClassNameFromInstance(IntPtr handle)
            => (Target(handle) as JavaInstance)?.Class.Name;

        /// <summary>
        /// Never fails: a name or signature the class lacks still gets an id, where JNI would find
        /// no method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
            => NewRef(new MethodId((Target(klass) as JniType)?.Name, name + "." + signature));

        /// <summary>
        /// The arguments are ignored and no method runs; the call is only recorded.
        /// </summary>
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args)
        {
            var id = (MethodId)Target(method);
            Record(id.Type, id.Member, Java.Lang.Object.GetObject<Java.Lang.Object>(handle, JniHandleOwnership.DoNotTransfer));
        }

        public static IntPtr StartCreateInstance(string jniClass, string signature) => NewObject(jniClass);

        public static void FinishCreateInstance(IntPtr handle, string signature)
            => Record(GetClassNameFromInstance(handle), "<init>." + signature, Java.Lang.Object.GetObject<Java.Lang.Object>(handle, JniHandleOwnership.DoNotTransfer));

        /// <summary>
        /// elementType is ignored: the stored array comes back cloned as it is.
        /// </summary>
        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var array = (Target(handle) as Array)?.Clone() as Array;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            return array;
        }

        public static IntPtr NewArray(string[] array) => NewRef(array?.Clone());

        public static void CopyArray(string[] source, IntPtr destination) => source.CopyTo((string[])Target(destination), 0);

        public static void CopyArray(IntPtr source, string[] destination) => ((string[])Target(source)).CopyTo(destination, 0);
    }
}
