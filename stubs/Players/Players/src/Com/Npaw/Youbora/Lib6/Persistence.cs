// Stand-ins for Youbora's offline-event store classes com.npaw.youbora.lib6.persistence.entity.Event
// and persistence.helper.EventDbHelper; the binding Com.Npaw.Youbora.Lib6 names them as types only.
namespace Com.Npaw.Youbora.Lib6.Persistence.Entity
{
    public class Event : Java.Lang.Object
    {
    }
}

namespace Com.Npaw.Youbora.Lib6.Persistence.Helper
{
    public class EventDbHelper : Java.Lang.Object
    {
    }
}
