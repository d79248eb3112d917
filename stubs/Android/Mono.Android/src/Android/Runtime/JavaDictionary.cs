// Stand-in for Android.Runtime.JavaDictionary<K,V>: turns a java.util.Map reference into a managed
// dictionary and back. The map lives in the stand-in's reference table (JNIEnv) as a copy.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var map = JNIEnv.Target(handle) as IDictionary<K, V>;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return map == null ? null : new Dictionary<K, V>(map);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
            => dictionary == null ? IntPtr.Zero : JNIEnv.NewRef(new Dictionary<K, V>(dictionary));
    }
}
