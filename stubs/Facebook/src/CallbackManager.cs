// Stand-in for com.facebook.CallbackManager and CallbackManager.Factory: the activity hands it its
// activity results, and it passes each one to the callback registered for its request code.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Facebook
{
    public interface ICallbackManager : IJavaObject
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create() => new CallbackManagerImpl();
    }

    internal class CallbackManagerImpl : Java.Lang.Object, ICallbackManager
    {
        private readonly Dictionary<int, Func<int, Intent, bool>> callbacks = new Dictionary<int, Func<int, Intent, bool>>();

        public void RegisterCallback(int requestCode, Func<int, Intent, bool> callback) => callbacks[requestCode] = callback;

        public void UnregisterCallback(int requestCode) => callbacks.Remove(requestCode);

        public bool OnActivityResult(int requestCode, int resultCode, Intent data)
            => callbacks.TryGetValue(requestCode, out Func<int, Intent, bool> callback) && callback(resultCode, data);
    }
}
