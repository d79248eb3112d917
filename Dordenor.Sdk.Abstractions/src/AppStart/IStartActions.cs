/*
 * Starts the app, given an IBootstrap that can configure the engine.
 */
using System.Threading.Tasks;

namespace Dordenor.Sdk.Abstractions.AppStart
{
    public interface IStartActions
    {
        Task StartAppAsync(IBootstrap bootstrap);
    }
}
