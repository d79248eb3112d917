using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Autofac;
using Dordenor.Sdk.Abstractions.AppStart;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.Portable.Infrastructure;
using Dordenor.Sdk.Portable.Services;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Dordenor.Sdk.Portable.AppStart
{
	/// <summary>
	/// The platform-free half of the engine start; a platform bootstrap builds the container and
	/// decides what ConfigureModulesAsync does per module.
	/// </summary>
	public abstract class BootstrapShared : IBootstrap
	{
		protected bool isConfigured;

		/// <summary>
		/// Work started during configuration that must end before the engine counts as configured.
		/// </summary>
		protected readonly List<Task> backgroundTasks = new List<Task>();

		public DeviceIdiom DeviceIdiom { get; protected set; }

		public abstract Task ConfigureEngineAsync(AppSettings appSettings, params IStartupModule[] modulesToLoad);

		public abstract Task ConfigureEngineAsync(string appSettingsAssemblyPath, string appSettingsFileName, params IStartupModule[] modulesToLoad);

		protected abstract Task ConfigureModulesAsync(ILifetimeScope scope, AppSettings appSettings, params IStartupModule[] modules);

		/// <summary>
		/// Reads the settings from the JSON resource "{assemblyPath}.{fileName}" embedded in a module
		/// assembly (or any loaded one) and configures the engine with them; false when it is
		/// missing or unreadable.
		/// </summary>
		protected async Task<bool> LoadAppSettingsFromFile(string assemblyPath, string fileName, IStartupModule[] modules)
		{
			string resourceName = $"{assemblyPath}.{fileName}";
			AppSettings appSettings = null;
			IEnumerable<Assembly> assemblies = modules.Select(m => m.GetType().Assembly).Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
			foreach (Assembly assembly in assemblies.Where(a => !a.IsDynamic))
			{
				string name = assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, resourceName, StringComparison.OrdinalIgnoreCase));
				if (name == null)
					continue;
				try
				{
					using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
						appSettings = JsonConvert.DeserializeObject<AppSettings>(reader.ReadToEnd());
				}
				catch (JsonException)
				{
					return false;
				}
				break;
			}
			if (appSettings == null)
				return false;
			await ConfigureEngineAsync(appSettings, modules);
			return true;
		}

		protected void ConfigureCacheProvider(AppSettings appSettings)
		{
			if (AppContainer.Container.TryResolve(out ICacheProvider cacheProvider))
				cacheProvider.ApplicationName = appSettings.AppName;
		}

		/// <summary>
		/// The environment variable API_HOST, when set, replaces the API host of the settings first.
		/// </summary>
		protected async Task ConfigureUsingScopeAsync(AppSettings appSettings, IStartupModule[] modules)
		{
			if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("API_HOST")))
				appSettings.UpdateApiHost(Environment.GetEnvironmentVariable("API_HOST"));
			using (ILifetimeScope scope = AppContainer.Container.BeginLifetimeScope())
			{
				await ConfigureModulesAsync(scope, appSettings, modules);
			}
		}

		/// <summary>
		/// Registers each module's string files and hands its assembly to moduleAction, in module
		/// order; returns the names of the module assemblies, each once.
		/// </summary>
		protected List<string> ConfigureModulesShared(
			AppSettings appSettings,
			IStringsService stringsService,
			Action<Assembly, IStartupModule> moduleAction,
			params IStartupModule[] modules)
		{
			var assemblyNames = new List<string>();
			foreach (IStartupModule module in modules)
			{
				Assembly assembly = module.GetType().GetTypeInfo().Assembly;
				foreach (StringFileDefinition definition in module.StringFilesDefinitions ?? new StringFileDefinition[0])
					stringsService.RegisterStrings(definition.RegisterKey, assembly, appSettings.ForceCultureInfoLanguage, definition.AssemblyPathToStringsDir);
				moduleAction?.Invoke(assembly, module);
				string assemblyName = assembly.GetName().Name;
				if (!assemblyNames.Contains(assemblyName))
					assemblyNames.Add(assemblyName);
			}
			return assemblyNames;
		}

		/// <summary>
		/// Runs the registered IBootstrapConfigurationManager with the app's configuration keys
		/// followed by the module assembly names.
		/// </summary>
		protected async Task GetAndRegisterConfigurationAsync(ILifetimeScope scope, List<string> moduleFileAssemblyNames)
		{
			if (!scope.TryResolve(out IBootstrapConfigurationManager configurationManager))
				return;
			scope.TryResolve(out AppSettings appSettings);
			List<string> keys = (appSettings?.AppConfigurationKeys ?? new string[0])
				.Concat(moduleFileAssemblyNames ?? new List<string>())
				.Distinct()
				.ToList();
			await configurationManager.GetAndRegisterConfigurationAsync(keys);
		}
	}
}
