// Stand-in for Android.Runtime.JavaList<T>: turns a java.util.List reference into a managed list and
// back. The list lives in the stand-in's reference table (JNIEnv) as a copy.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var list = JNIEnv.Target(handle) as IList<T>;
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return list == null ? null : new List<T>(list);
        }

        public static IntPtr ToLocalJniHandle(IList<T> list) => list == null ? IntPtr.Zero : JNIEnv.NewRef(new List<T>(list));
    }
}
