using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	/// <summary>
	/// A compiled constructor also lets an exception of the page's constructor reach the caller
	/// as it is, not wrapped as with Activator.
	/// </summary>
	public class PageCacheProvider : IPageCacheProvider
	{
		private readonly ConcurrentDictionary<Type, Func<Page>> pageCreators = new ConcurrentDictionary<Type, Func<Page>>();

		public Func<Page> GetPageCreator(Type pageType)
		{
			return pageCreators.GetOrAdd(pageType, t => Expression.Lambda<Func<Page>>(Expression.New(t)).Compile());
		}
	}
}
