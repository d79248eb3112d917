/*
 * Holds the page type that a keyed IPagesConfig registration stands for.
 */
using System;
using DordenorGo.Sdk.Abstractions.Infrastructure;

namespace DordenorGo.Sdk.XF.Infrastructure
{
	public class PagesConfig : IPagesConfig
	{
		public PagesConfig(Type pageType)
		{
			PageType = pageType;
		}

		public Type PageType { get; }
	}
}
