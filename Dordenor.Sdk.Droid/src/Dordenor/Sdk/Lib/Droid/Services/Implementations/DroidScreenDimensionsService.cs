/*
 * Reads the screen size from the application context's display metrics, in pixels or in
 * device-independent units.
 */
using Android.App;
using Android.Util;
using Dordenor.Sdk.Abstractions.Services;

namespace Dordenor.Sdk.Lib.Droid.Services.Implementations
{
	public class DroidScreenDimensionsService : IScreenDimensionsService
	{
		private static DisplayMetrics Metrics => Application.Context.Resources.DisplayMetrics;

		/// <summary>
		/// Pixels divided by density: for example, 1080 px at density 2.625 gives about 411.4
		/// units.
		/// </summary>
		public double GetScreenWidthDIu() => Metrics.WidthPixels / Metrics.Density;

		public double GetScreenHeightDIu() => Metrics.HeightPixels / Metrics.Density;

		public double GetScreenWidthPx() => Metrics.WidthPixels;

		public double GetScreenHeightPx() => Metrics.HeightPixels;
	}
}
