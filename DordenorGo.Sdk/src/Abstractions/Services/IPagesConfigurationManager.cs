using System;
using DordenorGo.Sdk.Abstractions.Models;

namespace DordenorGo.Sdk.Abstractions.Services
{
	public interface IPagesConfigurationManager
	{
		/// <summary>
		/// The page a codename opens and the parameters it opens with; both null for a codename
		/// that names no page.
		/// </summary>
		(Type PageType, PageParameters PageParameters) GetPageType(string codename);
	}
}
