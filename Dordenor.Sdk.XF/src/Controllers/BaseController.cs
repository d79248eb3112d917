/*
 * Provides a base for bindable controllers that run an update command on a repeating timer while
 * the network is connected, raise property-change notifications, and expose a token that is
 * cancelled on disposal. The constructor reads AppSettings from the application's resource
 * dictionary and resolves the connectivity service from the Autofac container. The timer is driven
 * through the internal interface: InitializeTimer hooks the handler, sets the interval and starts
 * the timer, and StartTimer and StopTimer then toggle it. Dispose cancels the token and stops and
 * disposes the timer.
 */
using Autofac;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using System;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Controllers
{
    public abstract class BaseController : INotifyPropertyChanged, IBaseControllerInternal, IDisposable
    {
        protected readonly System.Timers.Timer timer;
        protected bool disposed;
        /// <summary>
        /// Interval in seconds, converted to milliseconds on the first InitializeTimer call, so 10
        /// becomes 10000 ms; changes made after that first call are not applied.
        /// </summary>
        protected int timerInterval = 10;
        private readonly CancellationTokenSource onBackCancellationTokenSource = new CancellationTokenSource();
        private bool isTimerInitialized;
        private readonly AppSettings appSettings;
        private readonly IConnectivityService connectivityService;

        protected BaseController()
        {
            this.timer = new System.Timers.Timer();

            this.appSettings = Application.Current.Resources["AppSettings"] as AppSettings;
            // The scope is disposed right after resolving, while the resolved service is still
            // kept in the field.
            using (var scope = AppContainer.Container.BeginLifetimeScope())
            {
                this.connectivityService = scope.Resolve<IConnectivityService>();
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Cancelled by Dispose; long-running work can observe it directly or through
        /// CheckIfActionIsInterrupted.
        /// </summary>
        protected CancellationToken OnBackCancellationToken
        {
            get
            {
                return this.onBackCancellationTokenSource.Token;
            }
        }

        private ICommand updaterCommand;

        public ICommand UpdaterCommand
        {
            get
            {
                return this.updaterCommand;
            }
            protected set
            {
                // Equal assignments return early, so bindings are notified only on a real change.
                if (Equals(this.updaterCommand, value))
                {
                    return;
                }
                this.updaterCommand = value;
                this.OnPropertyChanged(Properties.UpdaterCommand);
            }
        }

        private bool isLoaded;

        public bool IsLoaded
        {
            get
            {
                return this.isLoaded;
            }
            protected set
            {
                if (this.isLoaded == value)
                {
                    return;
                }
                this.isLoaded = value;
                this.OnPropertyChanged(Properties.IsLoaded);
            }
        }

        protected virtual void SetCommands()
        {
            // no default commands
        }

        /// <summary>
        /// Throws OperationCanceledException once Dispose has cancelled the source, and does
        /// nothing before that.
        /// </summary>
        protected void CheckIfActionIsInterrupted()
        {
            if (this.onBackCancellationTokenSource.Token.IsCancellationRequested)
            {
                this.onBackCancellationTokenSource.Token.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// No SynchronizingObject is set, so this runs on a thread-pool thread; while offline the
        /// tick is skipped rather than queued.
        /// </summary>
        private async void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.connectivityService.IsNetworkConnected)
            {
                this.UpdaterCommand?.Execute(null);
            }
        }

        #region IBaseControllerInternal

        void IBaseControllerInternal.InitializeTimer()
        {
            // The flag stops repeated calls from subscribing the handler twice, which would run
            // the command twice per tick.
            if (!this.isTimerInitialized)
            {
                this.timer.Interval = TimeSpan.FromSeconds(this.timerInterval).TotalMilliseconds;
                this.timer.Elapsed += this.Timer_Elapsed;
                this.isTimerInitialized = true;
            }
            // When already loaded, an update runs at once instead of waiting a full interval.
            if (this.IsLoaded)
            {
                this.Timer_Elapsed(null, null);
            }
            this.timer.Start();
        }

        void IBaseControllerInternal.StartTimer()
        {
            this.timer.Start();
        }

        void IBaseControllerInternal.StopTimer()
        {
            this.timer.Stop();
        }

        #endregion IBaseControllerInternal

        #region IDisposable Support

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls a no-op; overrides should call this base method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    try
                    {
                        // Cancelling first signals in-flight work before the timer is torn down.
                        this.onBackCancellationTokenSource.Cancel();
                    }
                    catch (OperationCanceledException)
                    {
                        // Ignore because controller is disposing anyway
                    }
                    if (this.timer != null)
                    {
                        if (this.timer.Enabled)
                        {
                            this.timer.Stop();
                        }
                        this.timer.Dispose();
                    }
                }
                this.disposed = true;
            }
        }
        #endregion IDisposable Support

        /// <summary> Raises the property changed event. </summary>
        /// <param name="eventArgs"> The event data. </param>
        public virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Handlers run synchronously on the calling thread, which may be the timer's thread.
            this.PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
