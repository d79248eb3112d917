using System;
using Autofac;
using Xamarin.Forms;

namespace Dordenor.Sdk.XF.Pages
{
	/// <summary>
	/// Popup page run through ContentPageActions like BaseContentPage; the back press is left to the
	/// popup itself.
	/// </summary>
	public class BasePopupPage : ContentPage, IContentPage, IDisposable
	{
		private readonly ContentPageActions actions;

		public BasePopupPage()
		{
			actions = new ContentPageActions(this);
		}

		public bool IsActive { get; set; }

		public string AnaliticsPageName { get; set; }

		public void SetNavigationParameter(object parameter)
		{
			actions.SetNavigationParameter(parameter);
		}

		protected T GetDependency<T>()
		{
			return actions.Scope.Resolve<T>();
		}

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
			return actions.OnBackButtonPressed(() => base.OnBackButtonPressed(), fromPopup: true);
		}

		public virtual void Dispose()
		{
			actions.DisposePage(true);
			GC.SuppressFinalize(this);
		}
	}
}
