using Dordenor.Sdk.XF.Pages;

namespace DordenorGo.Sdk.XF.Pages
{
	public class PriceListPage : BaseContentPage
	{
	}
}
