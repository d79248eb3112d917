// Stand-in for java.lang.Object as Mono.Android binds it: the managed peer of a Java object. There is
// no Java VM: a peer made here stands for an object in the stand-in's reference table (JNIEnv), and
// the peer table maps that object back to its managed peer, whichever reference GetObject is given.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        private static readonly ConditionalWeakTable<object, Object> peers = new ConditionalWeakTable<object, Object>();

        public Object()
        {
            SetHandle(JNIEnv.NewObject(GetType().FullName), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            object target = JNIEnv.Target(value);
            if (target != null)
                peers.AddOrUpdate(target, this);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            object target = JNIEnv.Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(handle);
            return target != null && peers.TryGetValue(target, out Object peer) ? peer as T : null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            JNIEnv.DeleteGlobalRef(Handle);
            Handle = IntPtr.Zero;
        }
    }
}
