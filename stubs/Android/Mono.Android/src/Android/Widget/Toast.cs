// Stand-in for android.widget.Toast: showing a toast prints the line it would show.
using System;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        private readonly string text;
        private readonly ToastLength duration;

        private Toast(string text, ToastLength duration)
        {
            this.text = text;
            this.duration = duration;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

        public void Show() => Console.WriteLine($"Toast ({duration}): {text}");
    }
}
