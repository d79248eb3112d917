/*
 * Creates page instances from either a registered key or a type.
 */
using System;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface IInternalPagesManager
	{
		Page CreatePage(string pageKey);

		Page CreatePage(Type pageType);
	}
}
