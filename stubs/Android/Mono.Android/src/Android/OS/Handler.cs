// Stand-in for android.os.Handler: posts work to a Looper, at once or after a delay.
using System;
using System.Threading.Tasks;

namespace Android.OS
{
    public class Handler
    {
        public Handler(Looper looper)
        {
            Looper = looper;
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Enqueue(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Looper.Enqueue(action));
            return true;
        }
    }
}
