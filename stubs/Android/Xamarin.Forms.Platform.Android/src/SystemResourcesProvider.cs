// Stand-in for the Android system resources provider of Xamarin.Forms: Application reads the
// platform's system resources through it; nothing in the app uses a system style, so it has none.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
