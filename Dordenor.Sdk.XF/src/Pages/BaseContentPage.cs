/*
 * Hands its navigation parameter, appearing, disappearing, back press and disposal to a
 * ContentPageActions built for this page. Dependencies are resolved from that helper's scope.
 */
using System;
using Autofac;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Pages
{
	/// <summary>
	/// Content page whose lifecycle, back press and disposal run through ContentPageActions, so the
	/// container must be built before it is created.
	/// </summary>
	public class BaseContentPage : ContentPage, IContentPage, IDisposable
	{
		private readonly ContentPageActions actions;

		public BaseContentPage()
		{
			actions = new ContentPageActions(this);
		}

		public bool IsActive { get; set; }

		public string AnaliticsPageName { get; set; }

		protected virtual bool IsPopup => false;

		public void SetNavigationParameter(object parameter)
		{
			actions.SetNavigationParameter(parameter);
		}

		protected T GetDependency<T>()
		{
			return actions.Scope.Resolve<T>();
		}

		/// <summary>
		/// This is async void, so the caller does not wait for the actions to finish; the base call
		/// runs first.
		/// </summary>
		protected override async void OnAppearing()
		{
			base.OnAppearing();
			await actions.OnAppearingAsync();
		}

		protected override async void OnDisappearing()
		{
			base.OnDisappearing();
			await actions.OnDisappearingAsync();
		}

		protected override bool OnBackButtonPressed()
		{
			// The base handler is passed as a delegate, so ContentPageActions decides whether to
			// run it. IsPopup tells it whether the page is a popup.
			return actions.OnBackButtonPressed(() => base.OnBackButtonPressed(), IsPopup);
		}

		public virtual void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Overrides should call this base method so the actions helper still disposes the page.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			actions.DisposePage(disposing);
		}
	}
}
