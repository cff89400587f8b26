using System.Globalization;

namespace ZALVINIA.Localize
{
    /// <summary>
    /// The device culture and text direction, as Meridian's CultureLookup finds them; the app's
    /// own strings follow the same culture.
    /// </summary>
    public class CultureLookup
    {
        public static bool rightToLeft => Meridian.CultureLookup.rightToLeft;

        public static CultureInfo ci => Meridian.CultureLookup.ci;

        public static void GetCulture()
        {
            Meridian.CultureLookup.GetCulture();
            Resx.AppResources.Culture = ci;
        }
    }

    public class IsRightToLeftLabel : Meridian.IsRightToLeftLabel
    {
    }

    public class IsRightToLeftStackLayout : Meridian.IsRightToLeftStackLayout
    {
    }
}
