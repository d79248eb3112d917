// Stand-in for java.lang.Enum as Mono.Android binds it: the base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
