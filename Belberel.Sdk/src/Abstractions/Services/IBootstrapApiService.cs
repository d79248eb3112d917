/*
 * Fetches the bootstrap answer, wrapped in an ApiResponseWrapper that tells success from error.
 */
using System.Threading.Tasks;
using Dordenor.Go.Contracts.Messages;
using Dordenor.Sdk.Abstractions.Data;

namespace Belberel.Sdk.Abstractions.Services
{
	public interface IBootstrapApiService
	{
		Task<ApiResponseWrapper<BootstrapResponse>> GetBootstrapAsync();
	}
}
