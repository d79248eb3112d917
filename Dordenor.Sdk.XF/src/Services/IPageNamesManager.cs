using System;

namespace Dordenor.Sdk.XF.Services
{
	public interface IPageNamesManager
	{
		/// <summary>
		/// A later page with the same name replaces the earlier one.
		/// </summary>
		void AddPage(Type pageType);

		Type GetPageType(string pageName);
	}
}
