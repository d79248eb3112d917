/*
 * Network state: async initialize and checks, a connectivity flag, an alert interval in seconds,
 * and a stream of Xamarin.Essentials NetworkAccess changes.
 */
using System;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IConnectionStateManager
    {
        bool IsConnectedToInternet { get; }

        double ShowAlertIntervalSeconds { get; set; }

        Task InitializeAsync();

        Task CheckInternetConnectionAsync();

        Task CheckNetworkAlertVisibilityAsync();

        IObservable<Xamarin.Essentials.NetworkAccess> WhenConnectivityChanged { get; }

        Xamarin.Essentials.NetworkAccess DesiredNetworkAccess { get; }
    }
}
