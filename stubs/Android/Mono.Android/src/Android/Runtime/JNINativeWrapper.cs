// Stand-in for Android.Runtime.JNINativeWrapper: wraps a managed callback before it is registered
// with JNI. With no Java VM to call it, the callback is handed back as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
