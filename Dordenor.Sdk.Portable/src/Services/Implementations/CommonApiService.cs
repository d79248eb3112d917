/*
 * Calls the API's Common/GetSettings endpoint: the args are posted as JSON through the HTTP client
 * service, and its response wrapper, error or not, is returned as it comes.
 */
using System.Threading.Tasks;
using Dordenor.Common.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class CommonApiService : ICommonApiService
	{
		private readonly IHttpClientService httpClientService;

		public CommonApiService(IHttpClientService httpClientService)
		{
			this.httpClientService = httpClientService;
		}

		public Task<ApiResponseWrapper<GetSettingsResponse>> GetConfigurationAsync(GetSettingsArgs args)
		{
			return httpClientService.DoPostAsync<GetSettingsArgs, GetSettingsResponse>(new ApiRequestData<GetSettingsArgs> { Endpoint = "Common/GetSettings", Args = args });
		}
	}
}
