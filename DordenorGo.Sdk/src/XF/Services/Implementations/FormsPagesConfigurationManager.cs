using System;
using System.Collections.Generic;
using Autofac.Features.Indexed;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Infrastructure;
using DordenorGo.Sdk.Abstractions.Models;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.XF.Services.Implementations
{
	/// <summary>
	/// A codename in CustomPageTypesMap opens its entry; any other opens the IPagesConfig registered
	/// under it with PageParameters of the codename; an unregistered one opens nothing.
	/// </summary>
	public class FormsPagesConfigurationManager : IPagesConfigurationManager
	{
		protected readonly IIndex<string, IPagesConfig> pagesConfigs;
		protected readonly IUserManager userManager;

		public FormsPagesConfigurationManager(IIndex<string, IPagesConfig> pagesConfigs, IUserManager userManager)
		{
			this.pagesConfigs = pagesConfigs;
			this.userManager = userManager;
		}

		protected virtual IDictionary<string, (Type PageType, PageParameters PageParameters)> CustomPageTypesMap { get; } =
			new Dictionary<string, (Type PageType, PageParameters PageParameters)>();

		public (Type PageType, PageParameters PageParameters) GetPageType(string codename)
		{
			if (CustomPageTypesMap.TryGetValue(codename, out (Type PageType, PageParameters PageParameters) page))
				return page;
			return pagesConfigs.TryGetValue(codename, out IPagesConfig config) ? (config.PageType, new PageParameters(codename)) : (null, null);
		}
	}
}
