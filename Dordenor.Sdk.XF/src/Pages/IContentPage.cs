namespace Dordenor.Sdk.XF.Pages
{
	public interface IContentPage
	{
		/// <summary>
		/// True between appearing and disappearing.
		/// </summary>
		bool IsActive { get; set; }

		/// <summary>
		/// The view name sent to analytics when the page appears; none is sent when empty.
		/// </summary>
		string AnaliticsPageName { get; }

		/// <summary>
		/// Hands the navigation parameter to the page's controller.
		/// </summary>
		void SetNavigationParameter(object parameter);
	}
}
