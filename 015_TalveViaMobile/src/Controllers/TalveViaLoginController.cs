using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.XF.Controllers;

namespace TalveVia.Mobile.Controllers
{
    public class TalveViaLoginController : LoginController
    {
        public TalveViaLoginController(IUserManager userManager, IStringsService stringsService)
            : base(userManager, stringsService)
        {
        }
    }
}
