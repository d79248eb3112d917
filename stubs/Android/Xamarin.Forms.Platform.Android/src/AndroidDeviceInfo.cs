// Stand-in for the Android DeviceInfo of Xamarin.Forms: the screen of the stand-in device.
using Android.Util;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class AndroidDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// Reads the metrics only once; Forms' own updates on configuration changes.
        /// </summary>
        public AndroidDeviceInfo(DisplayMetrics metrics)
        {
            PixelScreenSize = new Size(metrics.WidthPixels, metrics.HeightPixels);
            ScalingFactor = metrics.Density;
            ScaledScreenSize = new Size(metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);
            CurrentOrientation = metrics.HeightPixels >= metrics.WidthPixels ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
        }

        public override Size PixelScreenSize { get; }

        public override Size ScaledScreenSize { get; }

        public override double ScalingFactor { get; }
    }
}
