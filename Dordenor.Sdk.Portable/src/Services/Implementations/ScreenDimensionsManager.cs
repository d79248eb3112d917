/*
 * Passes the screen sizes in pixels and in DIu straight through from the injected service on every
 * read, and derives the device density from the two widths rather than asking the service for it.
 */
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Portable.Services.Implementations
{
	/// <summary>
	/// Screen sizes as the platform's IScreenDimensionsService measures them.
	/// </summary>
	public class ScreenDimensionsManager : IScreenDimensionsManager
	{
		private readonly IScreenDimensionsService screenDimensionsService;

		public ScreenDimensionsManager(IScreenDimensionsService screenDimensionsService)
		{
			this.screenDimensionsService = screenDimensionsService;
		}

		public double ScreenHeightDIu => screenDimensionsService.GetScreenHeightDIu();

		public double ScreenWidthDIu => screenDimensionsService.GetScreenWidthDIu();

		public double ScreenWidthPx => screenDimensionsService.GetScreenWidthPx();

		public double ScreenHeightPx => screenDimensionsService.GetScreenHeightPx();

		/// <summary>
		/// Pixels per DIu from the widths: 1080 px over 360 DIu gives 3. A zero or negative DIu
		/// width gives 1 instead of a division by zero.
		/// </summary>
		public double DeviceDensity => ScreenWidthDIu > 0 ? ScreenWidthPx / ScreenWidthDIu : 1;
	}
}
