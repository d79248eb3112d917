// Stand-in for OneSignal's Com.OneSignal.Abstractions.OSNotification (a received push notification).
namespace Com.OneSignal.Abstractions
{
    public class OSNotification
    {
    }
}
