/*
 * Turns a Xamarin.Forms Color into an "#AARRGGBB" hex string.
 */
using FormsToolkit;
using Xamarin.Forms;

namespace ZALVINIA
{
    public static class ExtensionMethods
    {
        public static string GetHexString(this Color color)
        {
            var red = (int)(color.R * 255);
            var green = (int)(color.G * 255);
            var blue = (int)(color.B * 255);
            var alpha = (int)(color.A * 255);
            // Each 0–1 channel is scaled to 0–255 and truncated; opaque red gives "#FFFF0000".
            var hex = $"#{alpha:X2}{red:X2}{green:X2}{blue:X2}";

            return hex;
        }
    }
}
