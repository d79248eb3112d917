/*
 * Single-method contract that closes the application.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface ISystemService
    {
        void CloseApp();
    }
}
