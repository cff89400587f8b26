/*
 * Exposes seven localized strings as static properties; each read looks its key up through the one
 * shared ResourceManager, so a change to Culture takes effect on the next read.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Meridian
{
    /// <summary>
    /// The strings of AppResources.resx (embedded as XFHPECore.AppResources, the resource that
    /// TranslateExtension reads), in the culture set through Culture.
    /// </summary>
    public class AppResources
    {
        public static readonly ResourceManager ResourceManager =
            new ResourceManager("XFHPECore.AppResources", typeof(AppResources).GetTypeInfo().Assembly);

        /// <summary>
        /// Left null, each lookup falls back to the thread's current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key missing from every culture in the fallback chain yields null rather than throwing.
        /// </summary>
        public static string Cancel => ResourceManager.GetString("Cancel", Culture);
        public static string Filter => ResourceManager.GetString("Filter", Culture);
        public static string Map => ResourceManager.GetString("Map", Culture);
        public static string Nearest => ResourceManager.GetString("Nearest", Culture);
        public static string NotServiced => ResourceManager.GetString("NotServiced", Culture);
        public static string Search => ResourceManager.GetString("Search", Culture);
        public static string Serviced => ResourceManager.GetString("Serviced", Culture);
    }
}
