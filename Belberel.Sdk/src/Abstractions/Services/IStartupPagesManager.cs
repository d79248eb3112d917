using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	/// <summary>
	/// The pages the start-up flow can end on.
	/// </summary>
	public interface IStartupPagesManager
	{
		PageConfiguration MainPage { get; }

		PageConfiguration BlockedDevicePage { get; }

		PageConfiguration AppUpdatePage { get; }

		PageConfiguration CookiePolicyPage { get; }
	}
}
