/*
 * Names the app's start pages by their class names through nameof, so renaming a class also
 * renames its configuration. MainTabbedPage is the root; the blocked-device, app-update and
 * cookie-policy pages are plain pages. Each property keeps the single instance made when this
 * manager is constructed.
 */
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Sdk.Abstractions.Data;
using DordenorGo.Sdk.XF.Pages;

namespace DordenorGo.Sdk.XF.Services.Implementations
{
	/// <summary>
	/// DordenorGo's start pages; the main page is the root of the app.
	/// </summary>
	public class StartupPagesManager : IStartupPagesManager
	{
		public PageConfiguration MainPage { get; } = new PageConfiguration { Name = nameof(MainTabbedPage), PageConfigurationType = PageConfigurationType.Root };

		public PageConfiguration BlockedDevicePage { get; } = new PageConfiguration { Name = nameof(Pages.BlockedDevicePage), PageConfigurationType = PageConfigurationType.Page };

		public PageConfiguration AppUpdatePage { get; } = new PageConfiguration { Name = nameof(Pages.AppUpdatePage), PageConfigurationType = PageConfigurationType.Page };

		public PageConfiguration CookiePolicyPage { get; } = new PageConfiguration { Name = nameof(Pages.CookiePolicyPage), PageConfigurationType = PageConfigurationType.Page };
	}
}
