using Dordenor.Common.Messages;
using Dordenor.Sdk.Abstractions.Data;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    /// <summary>
    /// Calls to the common API service.
    /// </summary>
    public interface ICommonApiService
    {
        /// <summary>
        /// Pobierz ustawienia aplikacji z serwera.
        /// </summary>
        /// <param name="args">Lista kluczy konfiguracyjnych</param>
        Task<ApiResponseWrapper<GetSettingsResponse>> GetConfigurationAsync(GetSettingsArgs args);
    }
}
