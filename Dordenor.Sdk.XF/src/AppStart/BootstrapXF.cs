/*
 * Starts a Xamarin.Forms app on an Autofac container. The constructor fixes the device idiom,
 * ConfigureEngineAsync builds the container from the given startup modules and runs the shared
 * setup steps once, and StartAppAsync hands control to the registered IStartActions. Main-page
 * changes go through the navigation service inside a short lifetime scope and then raise
 * MainPageSet. The navigation-based main-page methods need ConfigureEngineAsync to have finished
 * first. While StateManager reports the app as sleeping, each main-page method stores its work as
 * the resume action instead of running it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.AppStart;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.Portable.Logging;
using Dordenor.Sdk.Portable.Sentry.Utilities;
using Dordenor.Sdk.XF.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.AppStart
{
	public class BootstrapXF : BootstrapShared, IBootstrapXF
	{
		#region Public events

		/// <summary>
		/// Raised after each main-page change. With several subscribers, invoking the delegate
		/// returns only the last handler's task, so only that handler is awaited.
		/// </summary>
		public event MainPageSetEventHandler MainPageSet;
        #endregion

        #region Protected fields

        protected readonly Application application;

		#endregion

		#region Protected properties

		/// <summary>
		/// Maps the Forms idiom onto the SDK idiom; any idiom missing here, such as desktop or TV,
		/// falls back to Phone in the constructor.
		/// </summary>
		protected readonly Dictionary<TargetIdiom, DeviceIdiom> deviceIdioms = new Dictionary<TargetIdiom, DeviceIdiom>
		{
			{ TargetIdiom.Phone, DeviceIdiom.Phone },
			{ TargetIdiom.Tablet, DeviceIdiom.Tablet },
		};

		#endregion

		#region Constructors

		public BootstrapXF(Application application)
		{
			// Stamps the start time for SentryUtil first, before any container work runs.
			SentryUtil.AppStartTime = DateTimeOffset.Now;
			this.application = application;
			if (!deviceIdioms.TryGetValue(Device.Idiom, out DeviceIdiom deviceIdiom))
			{
				deviceIdiom = DeviceIdiom.Phone;
			}
			DeviceIdiom = deviceIdiom;
		}

		#endregion

		#region IBootstrap implementation

		public override async Task ConfigureEngineAsync(AppSettings appSettings, params IStartupModule[] modulesToLoad)
		{
			if (isConfigured)
			{
				return;
			}
			if (!modulesToLoad.Any())
			{
				Contract.Requires<ArgumentException>(modulesToLoad.Any(), "Please specify at last one module to load!");
			}
			var containerBuilder = new ContainerBuilder();
			// Stores the idiom in the builder's property bag under the key "DeviceIdiom", where
			// registration code run by this builder can read it.
			containerBuilder.Properties["DeviceIdiom"] = DeviceIdiom;
			foreach (IStartupModule module in modulesToLoad)
			{
				containerBuilder.RegisterModule(module);
			}
			// Commands are scanned from the same module assemblies and must be registered before
			// Build is called.
			RegisterCommands(containerBuilder, modulesToLoad);
			containerBuilder.RegisterInstance(appSettings).SingleInstance();
			// The built container is kept globally, and the StateManager setup, the cache
			// provider, the module configuration and the resources all resolve from it, so it must
			// exist before those steps run.
			AppContainer.Container = containerBuilder.Build();
			StateManager.InitStateManager();
			
			ConfigureCacheProvider(appSettings);
			await ConfigureUsingScopeAsync(appSettings, modulesToLoad);
			LoadAppLevelResources(appSettings);
			// Waits for every task gathered in backgroundTasks before marking the engine
			// configured; if any step throws, isConfigured stays false and a later call runs the
			// whole setup again.
			await Task.WhenAll(backgroundTasks).ConfigureAwait(continueOnCapturedContext: false);
			isConfigured = true;
		}


		public override async Task ConfigureEngineAsync(
			string appSettingsAssemblyPath,
			string appSettingsFileName,
			params IStartupModule[] modulesToLoad
		)
		{
			if (!await LoadAppSettingsFromFile(appSettingsAssemblyPath, appSettingsFileName, modulesToLoad))
			{
				// DisplayAlert needs a page to run on, so a blank one is set when the app has none
				// yet.
				if (Application.Current.MainPage == null) Application.Current.MainPage = new Page();
				await Application.Current.MainPage.DisplayAlert("Error", "Could not load application configuration from file.", "Ok");
			}
		}
		#endregion

		#region IBootstrapXF implementation

		public void SetAppMainPage(Page page)
		{
			// Disposes the old page first when it implements IDisposable. The lambda is async but
			// is held as an Action, so the caller does not wait for the MainPageSet handlers.
			Action action = async () =>
			{
				if (application.MainPage is IDisposable disposable) disposable.Dispose();
				application.MainPage = page;
				if (MainPageSet != null) await MainPageSet(this);
			};
			// While sleeping, the change is kept as the resume action and replaces whatever was
			// stored there before.
			if (StateManager.IsSleeping) StateManager.OnResumeAction = action;
			else action();
		}

		public async Task SetAppMainPageAsync(string pageKey)
		{
			await SetAppMainPageAsync(pageKey, null);
		}
		public async Task SetAppMainPageAsync(string pageKey, object navigationParameter)
		{
			// Runs either now or on resume, so the configuration check happens when the navigation
			// actually takes place.
			Func<Task> func = async () =>
			{
				Contract.Requires<ArgumentNullException>(isConfigured, "Please call method ConfigureEngine before using this method!");
				
				//Remove apps pages from stack
				using (ILifetimeScope scope = AppContainer.Container.BeginLifetimeScope())
				{
					var navigationService = scope.Resolve<INavigationService>();
					await navigationService.NavigationPages.NavigateToAsync(pageKey, navigationParameter);
					// Clearing after navigating leaves the new page as the only entry in the
					// stack.
					ClearStack(navigationService);
				}
				//End

				if (MainPageSet != null) await MainPageSet(this);
			};
			// When sleeping, this returns at once without navigating; the page appears only when
			// the stored function runs on resume.
			if (StateManager.IsSleeping) StateManager.OnResumeActionAsync = func;
			else await func();
		}
		
		public async Task SetAppMainPageAsync<TPage>() where TPage : Page
		{
			Func<Task> action = NavigateToMainPageAsync<TPage>;
			if (StateManager.IsSleeping) StateManager.OnResumeActionAsync = action;
			else await action();
		}

		//Remove apps pages from stack
		protected virtual void ClearStack(INavigationService navigationService)
		{
			// Only a NavigationPage root has a stack to clear; for any other main page this does
			// nothing.
			if (Application.Current.MainPage != null && Application.Current.MainPage is NavigationPage)
				navigationService.NavigationPages.ClearNavigationStack();
		}
		//End
		
		#endregion

		#region Protected methods

		protected override async Task ConfigureModulesAsync(ILifetimeScope scope, AppSettings appSettings, params IStartupModule[] modules)
		{
			var stringService = scope.Resolve<IStringsService>();
			IPagesManager pagesManager = scope.Resolve<IPagesManager>();
			// Registers the pages of each module assembly with the pages manager and collects the
			// module file assembly names that are passed on to configuration loading below.
			List<string> moduleFileAssemblyNames = ConfigureModulesShared(appSettings, stringService, (assembly, module) => pagesManager.RegisterPages(assembly), modules);

			//Connection
			var connectionStateManager = scope.Resolve<IConnectionStateManager>();
			await connectionStateManager.InitializeAsync();
			// StartWith feeds in the current network access, so the wait ends at once when it
			// already meets DesiredNetworkAccess; otherwise start-up waits for the first change
			// that does. The comparison uses the enum's numeric order.
			await connectionStateManager
				.WhenConnectivityChanged
				.StartWith(Connectivity.NetworkAccess)
				.FirstOrDefaultAsync(networkAccess => networkAccess >= connectionStateManager.DesiredNetworkAccess);
			//End

			await GetAndRegisterConfigurationAsync(scope, moduleFileAssemblyNames);
		}

		protected virtual void RegisterCommands(ContainerBuilder builder, IStartupModule[] modules)
		{
			foreach (IStartupModule module in modules)
			{
				// Selects the non-abstract types of the module's assembly whose namespace ends in
				// ".Commands" and whose name ends in "Command"; for example,
				// App.Core.Commands.LogoutCommand becomes an ICommand resolved by the name
				// "LogoutCommand".
				Type[] commandTypes = module.GetType().GetTypeInfo().Assembly.DefinedTypes
					.Where(t => t.Namespace != null && t.Namespace.EndsWith(".Commands") && t.Name.EndsWith("Command") && !t.IsAbstract)
					.Select(t => t.AsType())
					.ToArray();

				foreach (Type commandType in commandTypes)
				{
					// Registered only as ICommand, keyed by the simple type name, with one
					// instance per lifetime scope; if two assemblies hold commands with the same
					// name, Autofac resolves the last registration.
					builder.RegisterType(commandType)
						.Named<ICommand>(commandType.Name)
						.InstancePerLifetimeScope();
				}
			}
		}

		protected virtual void LoadAppLevelResources(AppSettings appSettings)
		{
			// The new dictionary replaces the application's resources as a whole, and XAML reaches
			// these values as static resources through the keys added below.
			var resourcesDictionary = new ResourceDictionary();
			using (ILifetimeScope scope = AppContainer.Container.BeginLifetimeScope())
			{
				var screenDimensionsManager = scope.Resolve<IScreenDimensionsManager>();

				//Setup string service
				IStringsService strings = scope.Resolve<IStringsService>();
				resourcesDictionary.Add("Strings", strings);
				//End

				//Setup screen dimensions
				resourcesDictionary.Add("ScreenWidthDIu", screenDimensionsManager.ScreenWidthDIu);
				resourcesDictionary.Add("ScreenHeightDIu", screenDimensionsManager.ScreenHeightDIu);
				resourcesDictionary.Add("ScreenWidthPx", screenDimensionsManager.ScreenWidthPx);
				resourcesDictionary.Add("ScreenHeightPx", screenDimensionsManager.ScreenHeightPx);
				resourcesDictionary.Add("DeviceDensity", screenDimensionsManager.DeviceDensity);
				//End
			}
			resourcesDictionary.Add("AppSettings", appSettings);
			application.Resources = resourcesDictionary;

		}

		#endregion

		#region IBootstrap implementation

		public virtual async Task StartAppAsync()
		{
			Contract.Requires<ArgumentNullException>(isConfigured, "Please call method ConfigureEngine before using this method!");

			// The scope stays open for the whole start routine, so services resolved during
			// IStartActions.StartAppAsync live until it ends.
			using (ILifetimeScope scope = AppContainer.Container.BeginLifetimeScope())
			{
				IStartActions startActions = null;
				try
				{
					startActions = scope.Resolve<IStartActions>();
					await startActions.StartAppAsync(this);
				}
				catch (Autofac.Core.Registration.ComponentNotRegisteredException)
				{
					// Turns a missing IStartActions registration into a contract failure with a
					// clear message instead of the container exception; one that the start routine
					// itself meets is thrown on.
					Contract.Requires<ArgumentNullException>(startActions != null, "Register IStartAction implementation before calling this method");
					throw;
				}
			}
		}

		#endregion

		#region Private methods

		private async Task NavigateToMainPageAsync<TPage>() where TPage : Page
        {
			// Takes the same steps as the page-key path, but the target page is chosen by type.
			Contract.Requires<ArgumentNullException>(isConfigured, "Please call method ConfigureEngine before using this method!");
			using (ILifetimeScope scope = AppContainer.Container.BeginLifetimeScope())
            {
				var navigationService = scope.Resolve<INavigationService>();
				await navigationService.NavigationPages.NavigateToAsync<TPage>();
				ClearStack(navigationService);
			}
			if (MainPageSet != null) await MainPageSet(this);
		}
		#endregion
	}
}
