/*
 * Wraps an HTML fragment in a full page styled for a dark theme: dark gray background, white text
 * and links, justified text, images scaled to the page width, and a bundled custom font. The two
 * platforms differ only in how the font file is located.
 */
using System;

using Xamarin.Forms;
using Xamarin.Essentials;

namespace ZALVINIA.Helpers
{
    public class ProcessHtmlHelper
    {

        public static string ApplyHtmlFont(string detailText)
        {
            var htmlDescription = string.Empty;
            try
            {
               
                // On any platform other than Android or iOS the result stays an empty string, as
                // it also does when an exception is caught.
                var os = DeviceInfo.Platform;
                if (os == DevicePlatform.Android)
                {
                    htmlDescription = "<html><head>" +
                    "<meta name = \"viewport\" content = \"width=device-width, initial-scale=1\" />" +
                    "<style type=\"text/css\">" +
                    "img {width: 100%; max-width: 100%;height: auto;display: block;}" +
                    "a {color: #ffffff; }" +

                    "@font-face {" +
                    "font-family: DRAROROMetric;" +
                    "src: url(\"file:///android_asset/MetricDRARORO-App-Regular.ttf\")}" +
                    "body {" +
                    "background-color: #2B2B2B;" +
                    "color: white;" +
                    "font-family: DRAROROMetric;" +
                    "text-align: justify;}" +
                    "</style></head><body>" + detailText + "</body></html>";
                }

                if (os == DevicePlatform.iOS)
                {
                    // On iOS the font is given as a bare relative file name rather than an asset
                    // URL.
                    htmlDescription = "<html><head>" +
                    "<meta name = \"viewport\" content = \"width=device-width, initial-scale=1\" />" +
                    "<style type=\"text/css\">" +
                    "img {width: 100%; max-width: 100%;height: auto;display: block;}" +
                    "a {color: #ffffff; }" +

                     "@font-face {" +

                     "font-family: DRAROROMetric;" +
                     "src: url(\"MetricDRARORO-App-Regular.ttf\")}" +

                     "body {" +
                     "font-family: DRAROROMetric;" +
                     "text-align: justify;" +
                     "background-color: #2B2B2B;" +
                     "color: white;}" +

                     "</style></head><body>" + detailText + "</body></html>";
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("error creating html label text:" + ex.Message);
                //ignore
            }

            return htmlDescription;
        }
    }
}
