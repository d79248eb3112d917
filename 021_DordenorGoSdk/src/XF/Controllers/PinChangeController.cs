using Dordenor.Sdk.XF.Controllers;

namespace DordenorGo.Sdk.XF.Controllers
{
	/// <summary>
	/// Controller of PinChangePage.
	/// </summary>
	public class PinChangeController : BaseController
	{
	}
}
