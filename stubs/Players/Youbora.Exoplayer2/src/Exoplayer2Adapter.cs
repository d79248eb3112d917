// Stand-in for Youbora's ExoPlayer adapter (com.npaw.youbora.lib6.exoplayer2.Exoplayer2Adapter), which
// comes from its own library on top of lib6: a PlayerAdapter for a SimpleExoPlayer. It adds itself to
// the player's listeners as the real one does, and keeps the player and the plugin it is attached to.
// Its fire calls are those of the binding's PlayerAdapter (Com.Npaw.Youbora.Lib6).
using Com.Google.Android.Exoplayer2;
using Com.Npaw.Youbora.Lib6.Adapter;
using Com.Npaw.Youbora.Lib6.Plugin;

namespace Com.Npaw.Youbora.Lib6.Exoplayer2
{
    public class Exoplayer2Adapter : PlayerAdapter, IPlayerAdapter
    {
        public Exoplayer2Adapter(SimpleExoPlayer player) : base(player)
        {
            Player = player;
            player.AddListener(this);
        }

        public SimpleExoPlayer Player { get; }

        public YBPlugin Plugin { get; set; }
    }
}
