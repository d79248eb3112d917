/*
 * IP lookup, with SetApiBaseUrl supplying the base URL and IsInitializedCorrectly reporting
 * readiness.
 */
using Dordenor.Sdk.Abstractions.Data;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ICheckMyIpService
    {
        Task<CheckMyIpResult> GetMyIpAsync();

        void SetApiBaseUrl(string apiBaseUrl);

        bool IsInitializedCorrectly { get; }
    }
}
