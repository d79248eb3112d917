// Stand-in for Android.Runtime.ResourceIdManager: Xamarin.Android updates the resource ids of library
// projects to the app's values here; the app here has no Android library projects, so its ids are final.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
