/*
 * OneSignal setup by app id, exposing registration state, push token and user id.
 */
using Autofac;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IOneSignalService
    {
        void Init(string oneSignalAppId);
        bool IsRegistered { get; }
        string PushToken { get; }
        string UserId { get; }
    }
}
