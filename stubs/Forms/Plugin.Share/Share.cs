// Stand-in for Plugin.Share, which NuGet does not serve here: OpenBrowser opens the address with
// Xamarin.Forms' Device.OpenUri; the browser options (colours, in-app browser) are not used here.
using System;
using System.Threading.Tasks;
using Plugin.Share.Abstractions;
using Xamarin.Forms;

namespace Plugin.Share.Abstractions
{
    public class ShareColor
    {
        public int A { get; set; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
    }

    public class BrowserOptions
    {
        public bool UseSafariWebViewController { get; set; }
        public bool UseSafariReaderMode { get; set; }
        public bool ChromeShowTitle { get; set; }
        public ShareColor ChromeToolbarColor { get; set; }
        public ShareColor SafariBarTintColor { get; set; }
    }

    public interface IShare
    {
        Task<bool> OpenBrowser(string url, BrowserOptions options = null);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        public static bool IsSupported => true;

        public static IShare Current { get; } = new DeviceShare();

        class DeviceShare : IShare
        {
            public Task<bool> OpenBrowser(string url, BrowserOptions options = null)
            {
                Device.OpenUri(new Uri(url));
                return Task.FromResult(true);
            }
        }
    }
}
