// Stand-in for android.content.Context: every context of the process sees the one device's resources.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Res.Resources Resources => Res.Resources.System;
    }
}
