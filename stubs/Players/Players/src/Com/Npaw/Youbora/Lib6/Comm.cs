// Stand-ins for Youbora's com.npaw.youbora.lib6.comm.Request (with its success listener) and the CDN
// type parser interface; the binding Com.Npaw.Youbora.Lib6 names them as types only.
using Android.Runtime;

namespace Com.Npaw.Youbora.Lib6.Comm
{
    public class Request : Java.Lang.Object
    {
        public interface IRequestSuccessListener : IJavaObject
        {
        }
    }
}

namespace Com.Npaw.Youbora.Lib6.Comm.Transform.Resourceparse.Cdn
{
    public interface ICdnTypeParser : IJavaObject
    {
    }
}
