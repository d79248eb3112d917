/*
 * Configures the engine from settings, passed either directly or as an assembly path and file
 * name, and loads the listed startup modules.
 */
using System.Threading.Tasks;
using Dordenor.Sdk.Abstractions.Data;

namespace Dordenor.Sdk.Abstractions.AppStart
{
    public interface IBootstrap
    {
        Task ConfigureEngineAsync(AppSettings appSettings, params IStartupModule[] modulesToLoad);

        Task ConfigureEngineAsync(string appSettingsAssemblyPath, string appSettingsFileName, params IStartupModule[] modulesToLoad);
    }
}
