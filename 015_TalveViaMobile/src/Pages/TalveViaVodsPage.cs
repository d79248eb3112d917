using Dordenor.Sdk.XF.Pages;

namespace TalveVia.Mobile.Pages
{
    public class TalveViaVodsPage : BaseContentPage
    {
    }
}
