/*
 * Holds no state of its own: every call reads the app name, version, platform and application
 * language afresh and posts a new request. A language change therefore shows up in the next
 * bootstrap request.
 */
using System.Threading.Tasks;
using Belberel.Sdk.Abstractions.Services;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Belberel.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Asks the API how this app (name, version, platform, language) starts.
	/// </summary>
	public class BootstrapApiService : IBootstrapApiService
	{
		private readonly IHttpClientService httpClientService;
		private readonly AppSettings appSettings;
		private readonly IDevicePlatform devicePlatform;
		private readonly ILocalizationService localizationService;

		public BootstrapApiService(IHttpClientService httpClientService, AppSettings appSettings, IDevicePlatform devicePlatform, ILocalizationService localizationService)
		{
			this.httpClientService = httpClientService;
			this.appSettings = appSettings;
			this.devicePlatform = devicePlatform;
			this.localizationService = localizationService;
		}

		public Task<ApiResponseWrapper<BootstrapResponse>> GetBootstrapAsync()
		{
			var args = new BootstrapArgs
			{
				AppName = appSettings.AppName,
				AppVersion = appSettings.AppVersion,
				PlatformCodename = devicePlatform.PlatformCodename,
				Language = localizationService.GetApplicationLanguage()
			};
			// The wrapper is returned untouched, and checking it is left to the caller, as
			// BelberelBootstrapConfigurationManager does through IResponseHandler.
			return httpClientService.DoPostAsync<BootstrapArgs, BootstrapResponse>(new ApiRequestData<BootstrapArgs> { Endpoint = "Go/GetBootstrap", Args = args });
		}
	}
}
