using System;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Services
{
	public interface INavigationEvents
	{
		IObservable<Page> BeforeNavigation { get; }

		IObservable<Page> AfterNavigation { get; }

		/// <summary>
		/// A page popped, removed from the stack or replaced as the main page; it is disposed right after.
		/// </summary>
		IObservable<Page> WhenPageClosed { get; }
	}
}
