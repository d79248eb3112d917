using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;
using Dordenor.Video.Contracts.Messages;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// The products on sale on a platform.
    /// </summary>
    public interface IProductsApiService
    {
        Task<ApiResponseWrapper<GetProductsResponse>> GetProductsAsync(GetProductsArgs args);
    }
}
