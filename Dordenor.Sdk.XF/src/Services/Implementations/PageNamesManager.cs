/*
 * Maps short type names to page types in a concurrent dictionary. Types that share a name across
 * namespaces collide, and the later registration wins.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class PageNamesManager : IPageNamesManager
	{
		private readonly ConcurrentDictionary<string, Type> pageTypes = new ConcurrentDictionary<string, Type>();

		public void AddPage(Type pageType)
		{
			pageTypes[pageType.Name] = pageType;
		}

		public Type GetPageType(string pageName)
		{
			// A null or unknown name throws KeyNotFoundException instead of returning null.
			if (pageName == null || !pageTypes.TryGetValue(pageName, out Type pageType))
				throw new KeyNotFoundException($"No page is registered under the name '{pageName}'.");
			return pageType;
		}
	}
}
