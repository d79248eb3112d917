/*
 * Raw tiles API calls, each returning an ApiResponseWrapper and taking an optional nullable
 * CancellationToken.
 */
using Dordenor.Belberel.Tiles.Messages;
using Dordenor.Sdk.Abstractions.Data;
using System.Threading;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ITilesApiService
    {
        /// <summary>
        /// Shares GetTilesResponse with the origin-entity lookup, so the same handling can serve
        /// both results.
        /// </summary>
        Task<ApiResponseWrapper<GetTilesResponse>> GetTilesAsync(GetTilesArgs args, CancellationToken? cancellationToken = null);

        Task<ApiResponseWrapper<GetTileResponse>> GetTileAsync(GetTileByIdArgs args, CancellationToken? cancellationToken = null);

        Task<ApiResponseWrapper<GetTilesResponse>> GetTilesByOriginEntityId(GetTilesByOriginEntityIdArgs args, CancellationToken? cancellationToken = null);

        Task<ApiResponseWrapper<GetCategoriesResponse>> GetCategoriesAsync(GetCategoriesArgs args, CancellationToken? cancellationToken = null);
    }
}
