/*
 * Status bar height in pixels or in device-independent units, plus hide and show.
 */
namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IStatusBarService
    {
        double GetStatusBarHeightInPixels();

        double GetStatusBarHeightInDIu();

        void HideStatusBar();

        void ShowStatusBar();
    }
}
