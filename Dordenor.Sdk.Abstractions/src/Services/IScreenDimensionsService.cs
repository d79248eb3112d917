/*
 * Method-based screen width and height getters, in device-independent units and in pixels.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IScreenDimensionsService
    {
        double GetScreenWidthDIu();

        double GetScreenHeightDIu();

        double GetScreenWidthPx();

        double GetScreenHeightPx();
    }
}
