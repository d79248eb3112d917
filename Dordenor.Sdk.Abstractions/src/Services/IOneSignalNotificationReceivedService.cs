/*
 * Receives a OneSignal notification object when one arrives.
 */
using Com.OneSignal.Abstractions;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IOneSignalNotificationReceivedService
    {
        void HandleNotificationReceived(OSNotification notification);
    }
}
