using System;
using System.Collections.Generic;
using System.Linq;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Sdk.XF.Pages;
using Dordenor.Sdk.XF.Services;
using DordenorGo.Sdk.Abstractions.Models;
using DordenorGo.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Portable.Data;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models.Services;
using DordenorGo.Sdk.XF.Services;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
	/// <summary>
	/// The main page: a tab for each main page of the configuration, in its order, showing the page
	/// its page codename opens in a navigation page of its own; a codename that opens no page gives
	/// no tab. The first tab shows the Main banner rail.
	/// </summary>
	public class MainTabbedPage : ExtendedTabbedPage
	{
		public MainTabbedPage()
		{
			var pagesConfigurationManager = GetDependency<IPagesConfigurationManager>();
			var iconService = GetDependency<IMainPageIconService>();
			var pagesManager = GetDependency<IInternalPagesManager>();
			foreach (MainPageResult mainPage in GetDependency<IConfigurationContainer<IgoSdkConfiguration>>().Configuration.MainPages ?? new List<MainPageResult>())
			{
				(Type pageType, PageParameters pageParameters) = pagesConfigurationManager.GetPageType(mainPage.PageCodename);
				if (pageType == null)
					continue;
				Page page = pagesManager.CreatePage(pageType);
				(page as IContentPage)?.SetNavigationParameter(pageParameters);
				page.Title = mainPage.Title;
				Children.Add(new ExtendedNavigationPage(page)
				{
					Title = mainPage.Title,
					IconImageSource = iconService.GetIconPath(mainPage.Codename)
				});
			}

			if ((Children.FirstOrDefault() as NavigationPage)?.RootPage.BindingContext is VodsController vodsController)
				vodsController.BannerRail = BannerDataServiceType.Main;
		}
	}
}
