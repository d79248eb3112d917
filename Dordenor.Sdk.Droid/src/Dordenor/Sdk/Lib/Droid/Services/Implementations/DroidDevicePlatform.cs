/*
 * Reports "android" as the platform codename for platform-scoped requests.
 */
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Lib.Droid.Services.Implementations
{
	public class DroidDevicePlatform : IDevicePlatform
	{
		public string PlatformCodename => "android";
	}
}
