/*
 * On Android and iOS, asks the platform ILocalize service for the current culture, applies it to
 * AppResources and the thread locale, and records in static fields whether that culture's text
 * runs right to left; on other platforms ci stays null and rightToLeft stays false.
 */
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace Meridian
{
    public class CultureLookup
    {
        public static bool rightToLeft;
        public static CultureInfo ci;

        public static void GetCulture()
        {
            if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.iOS)
            {
                // Determine the correct, supported .NET culture
                ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
                AppResources.Culture = ci; // set the RESX for resource localization
                DependencyService.Get<ILocalize>().SetLocale(ci); // set the Thread for locale-aware methods

                // IsRightToLeft is read by reflection; if the property is missing or its value is
                // not a bool, rightToLeft keeps its previous value.
                var prop = ci.TextInfo.GetType().GetRuntimeProperty("IsRightToLeft");
                if (prop != null)
                {
                    object o = prop.GetValue(ci.TextInfo);
                    if (o is bool)
                    {
                        rightToLeft = (bool)o;
                    }
                }
            }
        }
    }
}
