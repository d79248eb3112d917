// Stand-in for android.os.Looper: the main thread's message loop. There is no Android main thread
// here, so the main looper runs on a thread of its own, started on first use and kept for the
// process. Work posted to it runs one item at a time, in order; that thread's
// SynchronizationContext posts back to the loop, so an await started on the main thread resumes on
// it, as on Android. An exception escaping a posted item goes to AndroidEnvironment's
// UnhandledExceptionRaiser and, unless handled there, is printed as Android's log prints a crash of
// the main thread; the loop goes on.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper
    {
        private static readonly Lazy<Looper> mainLooper = new Lazy<Looper>(() => new Looper("main"));

        [ThreadStatic]
        private static Looper current;

        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        private Looper(string name)
        {
            new Thread(Loop) { Name = name, IsBackground = true }.Start();
        }

        public static Looper MainLooper => mainLooper.Value;

        public bool IsCurrentThread => current == this;

        internal void Enqueue(Action action) => queue.Add(action);

        private void Loop()
        {
            current = this;
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
            foreach (Action action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    if (!Runtime.AndroidEnvironment.Raise(e))
                        Console.Error.WriteLine($"FATAL EXCEPTION: main{System.Environment.NewLine}{e}");
                }
            }
        }

        private sealed class LooperSynchronizationContext : SynchronizationContext
        {
            private readonly Looper looper;

            public LooperSynchronizationContext(Looper looper) => this.looper = looper;

            public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
