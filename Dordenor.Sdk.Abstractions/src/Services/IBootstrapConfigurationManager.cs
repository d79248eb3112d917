/*
 * Fetches configuration for the given keys and registers it, asynchronously, in one call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IBootstrapConfigurationManager
    {
        Task GetAndRegisterConfigurationAsync(List<string> configurationKeys);
    }
}
