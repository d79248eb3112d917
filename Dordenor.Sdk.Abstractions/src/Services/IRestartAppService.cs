/*
 * Single-method contract that restarts the running application.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IRestartAppService
    {
        void RestartApp();
    }
}
