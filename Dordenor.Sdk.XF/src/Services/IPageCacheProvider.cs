using System;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface IPageCacheProvider
	{
		/// <summary>
		/// The constructor of the page type, compiled once per type.
		/// </summary>
		Func<Page> GetPageCreator(Type pageType);
	}
}
