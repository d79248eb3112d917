/*
 * Opens addresses in the device browser and records a view under the given codename when the
 * container can resolve an analytics service. The codename overload reads the address from server
 * settings. The FAQ uses one codename for both the route and the analytics view.
 */
using System;
using Autofac;
using Dordenor.Sdk.Abstractions.Services;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class ExternalLinksService : IExternalLinksService
	{
		private const string FaqRouteCodename = "faq";
		private readonly ILifetimeScope scope;
		private readonly ISettingsManager settingsManager;

		public ExternalLinksService(ILifetimeScope scope, ISettingsManager settingsManager)
		{
			this.scope = scope;
			this.settingsManager = settingsManager;
		}

		public void OpenDeviceBrowserPage(Uri uri, string analiticsPageCodename)
		{
			Device.OpenUri(uri);
			// TryResolve keeps analytics optional: without a registration, the link still opens.
			if (scope.TryResolve(out IAnaliticsService analiticsService))
				analiticsService.SendView(analiticsPageCodename);
		}

		/// <summary>
		/// The address is the server setting named by the route codename.
		/// </summary>
		public void OpenDeviceBrowserPage(string pageRouteSettingCodename, string analiticsPageCodename)
		{
			// An absent setting gives a null string, and the Uri constructor throws on it.
			OpenDeviceBrowserPage(new Uri(settingsManager.GetSetting<string>(pageRouteSettingCodename)), analiticsPageCodename);
		}

		public void OpenFaq()
		{
			// "faq" serves as both the setting key and the analytics view name.
			OpenDeviceBrowserPage(FaqRouteCodename, FaqRouteCodename);
		}
	}
}
