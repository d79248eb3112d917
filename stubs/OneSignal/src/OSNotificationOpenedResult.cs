// Stand-in for OneSignal's Com.OneSignal.Abstractions.OSNotificationOpenedResult (a push notification the user opened).
namespace Com.OneSignal.Abstractions
{
    public class OSNotificationOpenedResult
    {
    }
}
