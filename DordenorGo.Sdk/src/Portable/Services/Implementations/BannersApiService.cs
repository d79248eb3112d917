/*
 * Fetches banners by POSTing the given arguments to the "Go/GetBanners" endpoint through
 * IHttpClientService, and hands back the wrapped response.
 */
using System.Threading.Tasks;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using DordenorGo.Sdk.Abstractions.Services;

namespace DordenorGo.Sdk.Portable.Services.Implementations
{
	public class BannersApiService : IBannersApiService
	{
		private readonly IHttpClientService httpClientService;

		public BannersApiService(IHttpClientService httpClientService)
		{
			this.httpClientService = httpClientService;
		}

		public Task<ApiResponseWrapper<GetBannersResponse>> GetBannersAsync(GetBannersArgs args)
		{
			// The wrapper is returned as is; callers pass it to IResponseHandler to tell success
			// from failure.
			return httpClientService.DoPostAsync<GetBannersArgs, GetBannersResponse>(new ApiRequestData<GetBannersArgs> { Endpoint = "Go/GetBanners", Args = args });
		}
	}
}
