/*
 * Reports the network connection and the desired Xamarin.Essentials NetworkAccess level.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IConnectivityService
    {
        bool IsNetworkConnected { get; }

        Xamarin.Essentials.NetworkAccess DesiredNetworkAccess { get; }

    }
}
