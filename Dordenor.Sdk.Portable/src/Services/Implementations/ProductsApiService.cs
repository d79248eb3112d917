using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Dordenor.Video.Contracts.Messages;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class ProductsApiService : IProductsApiService
	{
		private readonly IHttpClientService httpClientService;

		public ProductsApiService(IHttpClientService httpClientService)
		{
			this.httpClientService = httpClientService;
		}

		public Task<ApiResponseWrapper<GetProductsResponse>> GetProductsAsync(GetProductsArgs args)
		{
			// POSTs args as JSON to Products/GetProducts; a timed-out attempt repeats, up to three
			// in all.
			return httpClientService.DoPostAsync<GetProductsArgs, GetProductsResponse>(new ApiRequestData<GetProductsArgs> { Endpoint = "Products/GetProducts", Args = args });
		}
	}
}
