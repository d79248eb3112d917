/*
 * Turns Xamarin.Essentials connectivity events into an observable and limits how often the offline
 * alert appears. InitializeAsync must run before device changes reach WhenConnectivityChanged,
 * while CheckInternetConnectionAsync pushes the current state on demand; both feed the same
 * subject.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Xamarin.Essentials;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Follows the device's network access; serves both connectivity abstractions.
	/// </summary>
	public class ConnectionStateManager : IConnectionStateManager, IConnectivityService
	{
		private readonly Subject<NetworkAccess> connectivityChanged = new Subject<NetworkAccess>();
		private readonly ILifetimeScope scope;
		private bool initialized;
		private DateTimeOffset lastAlertTime;

		public ConnectionStateManager(ILifetimeScope scope)
		{
			this.scope = scope;
		}

		/// <summary>
		/// Compares enum order; with Internet as the target, only full internet access counts as
		/// connected.
		/// </summary>
		public bool IsConnectedToInternet => Connectivity.NetworkAccess >= DesiredNetworkAccess;

		public bool IsNetworkConnected => IsConnectedToInternet;

		public double ShowAlertIntervalSeconds { get; set; } = 10;

		/// <summary>
		/// Each subscriber gets its own distinct filter, so a pushed value equal to the last one
		/// that subscriber saw is dropped.
		/// </summary>
		public IObservable<NetworkAccess> WhenConnectivityChanged => connectivityChanged.DistinctUntilChanged();

		public NetworkAccess DesiredNetworkAccess => NetworkAccess.Internet;

		public Task InitializeAsync()
		{
			if (!initialized)
			{
				Connectivity.ConnectivityChanged += (sender, e) => connectivityChanged.OnNext(e.NetworkAccess);
				initialized = true;
			}
			return Task.CompletedTask;
		}

		public Task CheckInternetConnectionAsync()
		{
			connectivityChanged.OnNext(Connectivity.NetworkAccess);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Offline, tells the user at most once per ShowAlertIntervalSeconds.
		/// </summary>
		public async Task CheckNetworkAlertVisibilityAsync()
		{
			// lastAlertTime starts at its default, far in the past, so the first offline check
			// alerts; with the 10 s default, a second check 4 s later returns early.
			if (IsConnectedToInternet || DateTimeOffset.Now.Subtract(lastAlertTime).TotalSeconds < ShowAlertIntervalSeconds)
				return;
			if (scope.TryResolve(out IAlertService alertService) && scope.TryResolve(out IStringsService strings))
			{
				lastAlertTime = DateTimeOffset.Now;
				await alertService.DisplayAlertAsync(strings.Format("sdk.noInternetTitle"), strings.Format("sdk.noInternetMessage"), strings.Format("sdk.ok"));
			}
		}
	}
}
