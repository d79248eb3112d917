/*
 * Posts tile and category requests as JSON to the tiles API. Each public method names its endpoint
 * and its response type. All of them share one helper that builds the address from the HTTP client
 * service's base URL and API version, and hands the request to that service to send and unwrap.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dordenor.Belberel.Tiles.Messages;
using Dordenor.Common;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Sdk.Abstractions.Services;
using Newtonsoft.Json;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	public class TilesApiService : ITilesApiService
	{
		private readonly IHttpClientService httpClientService;

		public TilesApiService(IHttpClientService httpClientService)
		{
			this.httpClientService = httpClientService;
		}

		public Task<ApiResponseWrapper<GetTilesResponse>> GetTilesAsync(GetTilesArgs args, CancellationToken? cancellationToken = null)
			=> PostAsync<GetTilesArgs, GetTilesResponse>("Tiles/GetTiles", args, cancellationToken);

		public Task<ApiResponseWrapper<GetTileResponse>> GetTileAsync(GetTileByIdArgs args, CancellationToken? cancellationToken = null)
			=> PostAsync<GetTileByIdArgs, GetTileResponse>("Tiles/GetTile", args, cancellationToken);

		public Task<ApiResponseWrapper<GetTilesResponse>> GetTilesByOriginEntityId(GetTilesByOriginEntityIdArgs args, CancellationToken? cancellationToken = null)
			=> PostAsync<GetTilesByOriginEntityIdArgs, GetTilesResponse>("Tiles/GetTilesByOriginEntityId", args, cancellationToken);

		public Task<ApiResponseWrapper<GetCategoriesResponse>> GetCategoriesAsync(GetCategoriesArgs args, CancellationToken? cancellationToken = null)
			=> PostAsync<GetCategoriesArgs, GetCategoriesResponse>("Tiles/GetCategories", args, cancellationToken);

		/// <summary>
		/// A cancelled request ends as a response error.
		/// </summary>
		private Task<ApiResponseWrapper<TOut>> PostAsync<TArgs, TOut>(string endpoint, TArgs args, CancellationToken? cancellationToken)
			where TOut : ServiceResponse
		{
			// Normalises the optional version to a single trailing slash: "v2" and "/v2/" both
			// become "v2/". An empty version adds nothing.
			string version = string.IsNullOrEmpty(httpClientService.ApiVersion) ? string.Empty : httpClientService.ApiVersion.Trim('/') + "/";
			// Trailing slashes are trimmed from the base so that exactly one separator follows it.
			// A base of "api/" with version "v2" and endpoint "Tiles/GetTiles" gives
			// "api/v2/Tiles/GetTiles".
			var request = new HttpRequestMessage(HttpMethod.Post, httpClientService.ApiBaseUrl.TrimEnd('/') + "/" + version + endpoint)
			{
				Content = new StringContent(JsonConvert.SerializeObject(args), Encoding.UTF8, "application/json")
			};
			// Each call passes a freshly generated Guid, so no two requests share one.
			return httpClientService.DoSendRequestAsync<TOut>(request, Guid.NewGuid(), true, cancellationToken);
		}
	}
}
