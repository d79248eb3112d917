// Stand-in for Java.Interop.JniObjectReference: a JNI reference as the peer-member tables hand it out.
using System;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
