/*
 * Opens the device mail app with a prefilled support request by building a mailto URI and passing
 * it to Device.OpenUri. Both methods gather the device model, OS version, app version, UI language
 * code and local time zone into a localized body. The body ends with a prompt to describe the
 * issue and a divider line. The event version also copies the app support mailbox and uses a
 * different subject.
 */
using System;
using System.Globalization;

using Xamarin.Essentials;

using Xamarin.Forms;
using Plugin.DeviceInfo;

namespace ZALVINIA.Helpers
{
    public class SendEmail
    {
        public static void SendEventSupportEmail()
        {
            var model = (CrossDeviceInfo.Current.Model);
            var os = CrossDeviceInfo.Current.Version;
            var version = CrossDeviceInfo.Current.AppVersion;
            var lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            var timeZone = TimeZoneInfo.Local.ToString();

            // The first query parameter must start with ? and later ones with &; here cc comes
            // first, so subject and body take &.
            var to = "mailto:eventdesk@conference.example";
            var cc = "?cc=appdesk@support.example";
            // EscapeUriString percent-encodes spaces and line breaks so the subject and body
            // survive as query values.
            var subject = "&subject=" + (Uri.EscapeUriString(Resx.AppResources.INeedEventSupportFor + " " + Resx.AppResources.ApplicationTitle));
            var body = "&body=" + (Uri.EscapeUriString(
                Resx.AppResources.Model + ": " + model + Environment.NewLine +
                Resx.AppResources.OperatingSystem + ": " + os + Environment.NewLine +
                Resx.AppResources.ApplicationVersion + ": " + version + Environment.NewLine +
                Resx.AppResources.DeviceLanguage + ": " + lang + Environment.NewLine +
                Resx.AppResources.DeviceTimeZone + ": " + timeZone + Environment.NewLine +
                Environment.NewLine +
                Resx.AppResources.DescribeIssue + ": " + Environment.NewLine +
                "------------------------------------------" + Environment.NewLine +
                Environment.NewLine
                ));

            Device.OpenUri(new Uri(to + cc + subject + body));
        }

        public static void SendAppSupportEmail()
        {
            var model = (CrossDeviceInfo.Current.Model);
            var os = CrossDeviceInfo.Current.Version;
            var version = CrossDeviceInfo.Current.AppVersion;
            var lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            var timeZone = TimeZoneInfo.Local.ToString();

            var to = "mailto:appdesk@support.example";
            // With no cc, the subject is the first parameter and takes the ?.
            var subject = "?subject=" + (Uri.EscapeUriString(Resx.AppResources.INeedAppSupportFor + " " + Resx.AppResources.ApplicationTitle));
            var body = "&body=" + (Uri.EscapeUriString(
                Resx.AppResources.Model + ": " + model + Environment.NewLine +
                Resx.AppResources.OperatingSystem + ": " + os + Environment.NewLine +
                Resx.AppResources.ApplicationVersion + ": " + version + Environment.NewLine +
                Resx.AppResources.DeviceLanguage + ": " + lang + Environment.NewLine +
                Resx.AppResources.DeviceTimeZone + ": " + timeZone + Environment.NewLine +
                Environment.NewLine +
                 Resx.AppResources.DescribeIssue + ": " + Environment.NewLine +
                 "------------------------------------------" + Environment.NewLine +
                 Environment.NewLine
                 ));

            Device.OpenUri(new Uri(to + subject + body));
        }
    }
}
