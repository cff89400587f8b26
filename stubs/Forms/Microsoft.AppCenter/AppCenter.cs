// Stand-in for Microsoft.AppCenter (with Analytics and Crashes), which NuGet does not serve here:
// what would be sent to App Center is written to the debug log.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services) =>
            Debug.WriteLine("AppCenter started: " + string.Join(", ", services.Select(s => s.Name)));

        internal static string Describe(IDictionary<string, string> properties) =>
            properties == null ? "" : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) =>
            Debug.WriteLine("AppCenter event: " + name + AppCenter.Describe(properties));
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null) =>
            Debug.WriteLine("AppCenter error: " + exception + AppCenter.Describe(properties));
    }
}
