/*
 * Hooks for the app going to sleep and for it resuming.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IStatePlatformManager
    {
        void OnSleep();

        void OnResume();
    }
}
