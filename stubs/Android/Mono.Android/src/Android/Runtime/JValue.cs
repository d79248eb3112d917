// Stand-in for Android.Runtime.JValue: one argument of a JNIEnv call, as a jvalue union.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private readonly bool z;
        [FieldOffset(0)] private readonly IntPtr l;

        public JValue(bool value) : this() => z = value;

        public JValue(IntPtr value) : this() => l = value;

        public JValue(IJavaObject value) : this() => l = value == null ? IntPtr.Zero : value.Handle;
    }
}
