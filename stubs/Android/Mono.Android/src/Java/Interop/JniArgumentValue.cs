// Stand-in for Java.Interop.JniArgumentValue: one argument of a JNI call, as a jvalue union.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    /// <summary>
    /// Only bool, int, double and IntPtr here; Java.Interop's also takes long, float and others.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] private readonly bool z;
        [FieldOffset(0)] private readonly int i;
        [FieldOffset(0)] private readonly double d;
        [FieldOffset(0)] private readonly IntPtr l;

        public JniArgumentValue(bool value) : this() => z = value;

        public JniArgumentValue(int value) : this() => i = value;

        public JniArgumentValue(double value) : this() => d = value;

        public JniArgumentValue(IntPtr value) : this() => l = value;
    }
}
