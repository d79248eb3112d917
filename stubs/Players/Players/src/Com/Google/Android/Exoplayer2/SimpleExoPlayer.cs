// Stand-in for ExoPlayer's com.google.android.exoplayer2.SimpleExoPlayer: a player that keeps the
// listeners added to it (an analytics adapter adds itself when it is attached).
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2
{
    public class SimpleExoPlayer : Java.Lang.Object
    {
        private readonly List<Java.Lang.Object> listeners = new List<Java.Lang.Object>();

        public IReadOnlyList<Java.Lang.Object> Listeners => listeners;

        public void AddListener(Java.Lang.Object listener) => listeners.Add(listener);
    }
}
