// Stand-in for java.lang.Throwable as Mono.Android binds it: a managed exception that is also the peer
// of a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable(string message) : base(message)
        {
            Handle = JNIEnv.NewObject("java/lang/Throwable");
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            JNIEnv.DeleteGlobalRef(Handle);
            Handle = IntPtr.Zero;
        }
    }
}
