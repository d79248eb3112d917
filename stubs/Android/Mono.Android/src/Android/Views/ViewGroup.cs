// Stand-in for android.view.ViewGroup: named by the bindings as a type only.
namespace Android.Views
{
    public class ViewGroup : Java.Lang.Object
    {
    }
}
