/*
 * Registers an assembly's page types by name, and creates pages either by that name or by type.
 * Creation uses constructors that the page cache provider compiles and caches.
 */
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services.Implementations
{
	public class PagesManager : IPagesManager, IInternalPagesManager
	{
		private readonly IPageNamesManager pageNamesManager;
		private readonly IPageCacheProvider pageCacheProvider;

		public PagesManager(IPageNamesManager pageNamesManager, IPageCacheProvider pageCacheProvider)
		{
			this.pageNamesManager = pageNamesManager;
			this.pageCacheProvider = pageCacheProvider;
		}

		public void RegisterPages(Assembly assembly)
		{
			// Keeps only types that can be built with no arguments: not abstract, not open
			// generic, deriving from Page and having a public parameterless constructor.
			foreach (TypeInfo pageType in assembly.DefinedTypes.Where(t => !t.IsAbstract && !t.ContainsGenericParameters && typeof(Page).GetTypeInfo().IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
			{
				pageNamesManager.AddPage(pageType.AsType());
			}
		}

		public Page CreatePage(string pageKey)
		{
			return CreatePage(pageNamesManager.GetPageType(pageKey));
		}

		public Page CreatePage(Type pageType)
		{
			// The constructor is compiled once per type, but each call here builds a new page.
			return pageCacheProvider.GetPageCreator(pageType)();
		}
	}
}
