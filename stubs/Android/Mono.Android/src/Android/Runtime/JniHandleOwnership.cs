// Stand-in for Android.Runtime.JniHandleOwnership: whether a wrapper takes over a JNI reference.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }
}
