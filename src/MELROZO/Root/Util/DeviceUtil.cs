/*
 * Classifies the device as a tablet when the default display's diagonal is at least 7 inches,
 * computed from its pixel size and density in dpi.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace MELROZO.Root.Util
{
    public class DeviceUtil
    {
        public DeviceUtil()
        {
        }

        public static bool IsTablet(Context context)
        {
            Android.Views.Display display = context.GetSystemService(Context.WindowService).JavaCast<Android.Views.IWindowManager>().DefaultDisplay;
            DisplayMetrics metrics = new DisplayMetrics();
            display.GetMetrics(metrics);

            // Pixels divided by dpi give inches. For example, 1080 x 1920 at 480 dpi is 2.25 x 4
            // inches, a diagonal of about 4.59, so not a tablet.
            var widthInches = (double)metrics.WidthPixels / (int)metrics.DensityDpi;
            var heightInches = (double)metrics.HeightPixels / (int)metrics.DensityDpi;

            var diagonalInches = System.Math.Sqrt(System.Math.Pow(widthInches, 2) + System.Math.Pow(heightInches, 2));
            var isTablet = diagonalInches >= 7;
            return (isTablet);
        }
    }
}
