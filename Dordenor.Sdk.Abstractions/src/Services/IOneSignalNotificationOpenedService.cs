/*
 * Receives the OneSignal result object when a push notification is opened.
 */
using Com.OneSignal.Abstractions;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IOneSignalNotificationOpenedService
    {
        void HandleNotificationOpened(OSNotificationOpenedResult result);
    }
}
