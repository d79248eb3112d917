// Stand-in for android.widget.Button: the native view a Forms button renderer makes.
using Android.Content;

namespace Android.Widget
{
    public class Button : Java.Lang.Object
    {
        public Button(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
    }
}
