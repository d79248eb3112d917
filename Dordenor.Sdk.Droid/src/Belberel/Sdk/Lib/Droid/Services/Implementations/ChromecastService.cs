/*
 * Android cast service, registered container-wide as IChromecastService.
 */
using Belberel.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Lib.Droid.Services.Implementations
{
	public class ChromecastService : IChromecastService
	{
	}
}
