/*
 * Contract for an awaitable callback when something appears.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.XF.Controllers
{
	public interface IAppearingAsync
	{
		Task OnAppearingAsync();
	}
}
