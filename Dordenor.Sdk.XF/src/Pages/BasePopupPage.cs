namespace Dordenor.Sdk.XF.Pages
{
	/// <summary>
	/// Popup page run through ContentPageActions like BaseContentPage; the back press is left to the
	/// popup itself.
	/// </summary>
	public class BasePopupPage : BaseContentPage
	{
		protected override bool IsPopup => true;
	}
}
