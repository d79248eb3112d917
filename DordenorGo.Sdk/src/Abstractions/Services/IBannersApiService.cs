using System.Threading.Tasks;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;

namespace DordenorGo.Sdk.Abstractions.Services
{
	/// <summary>
	/// The banners of a rail.
	/// </summary>
	public interface IBannersApiService
	{
		Task<ApiResponseWrapper<GetBannersResponse>> GetBannersAsync(GetBannersArgs args);
	}
}
