/*
 * Opens links by kind: remote PDFs, local PDFs, https pages in the app or in an external browser,
 * and plain http pages externally. OpenLink picks the route and falls back to OpenWebPageAsync on
 * any error. OpenWebPageAsync checks connectivity and opens the page tinted with the accent color
 * from the app's resources.
 */
using System;
using System.Threading.Tasks;
using Plugin.Share;
using ZALVINIA.Services;
using ZALVINIA.Views.Navigation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
  public class WebBrowserHelper
  {
    /// <summary>
    /// The PDF tests run before the scheme tests, so an https link ending in pdf is treated as a
    /// remote PDF; a link that matches no branch does nothing. Because the method is async void,
    /// the caller gets no result or error, so all errors are handled here.
    /// </summary>
    public static async void OpenLink(String Link, INavigation Navigation, bool inAppWebPage = false, String Name = "", DateTime? dateUpdated = null)
    {
      try
      {
        if (Link.StartsWith("http", StringComparison.OrdinalIgnoreCase) && Link.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
        {
          if (Connectivity.NetworkAccess != NetworkAccess.Internet)
          {
            MessagingHelper.SendOfflineMessage();
            return;
          }
          // On Android the remote PDF goes to a MessagingCenter subscriber together with its
          // update date; other platforms let the system open the URI.
          if (Device.RuntimePlatform == "Android")
              MessagingCenter.Send<AndroidOpenPdf>(new AndroidOpenPdf() { PdfFile = Link, Updated = dateUpdated }, Globals.AndroidOpenPdf);
          else
             Device.OpenUri(new Uri(Link, UriKind.Absolute));

        }
        else if (Link.EndsWith("pdf", StringComparison.OrdinalIgnoreCase)) // local pdf
        {
            GC.Collect();
          Device.OpenUri(new Uri(Link, UriKind.Absolute));

        }
        else if (Link.StartsWith("https", StringComparison.OrdinalIgnoreCase))
        {
          if (Connectivity.NetworkAccess != NetworkAccess.Internet)
          {
            MessagingHelper.SendOfflineMessage();
            return;
          }
          // The in-app WebViewPage is used when the share plugin is unsupported or when the caller
          // asks for it.
          if (!CrossShare.IsSupported || inAppWebPage)
            await Navigation.PushAsync(new WebViewPage(Link));
          else
          { 
            await OpenWebPageAsync(Link);
          }
        }
        else if (Link.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
          if (Connectivity.NetworkAccess != NetworkAccess.Internet)
          {
            MessagingHelper.SendOfflineMessage();
            return;
          }
          await OpenWebPageAsync(Link);
        }
      }
      catch (Exception)
      {
        // Any failure above, including a null Link, lands here: when offline the offline message
        // is shown, otherwise the external browser is tried once more.
        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
        {
          MessagingHelper.SendOfflineMessage();
          return;
        }
        try
        {
          await OpenWebPageAsync(Link);
        }
        catch (Exception)
        {
          // The link cannot be opened; nothing further is attempted.
        }
      }
    }

    #region Open a page in an external browser

    public static async Task OpenWebPageAsync(string pageLink)
    {
      if (Connectivity.NetworkAccess != NetworkAccess.Internet)
      {
        MessagingHelper.SendOfflineMessage();
        return;
      }
      // The resource must exist and be a Color, or the lookup or cast throws. Its channels run
      // from 0 to 1 and are scaled and truncated, so 0.5 becomes 127.
      var accent = ((Color)Application.Current.Resources["AccentColor"]);

      var accentColor = new Plugin.Share.Abstractions.ShareColor { A = 255, R = (int)(accent.R * 255), G = (int)(accent.G * 255), B = (int)(accent.B * 255) };
      var toolbarColor = new Plugin.Share.Abstractions.ShareColor { A = 255, R = 118, G = 53, B = 235 };
      await Plugin.Share.CrossShare.Current.OpenBrowser(pageLink, new Plugin.Share.Abstractions.BrowserOptions
      {
        ChromeShowTitle = false,
        ChromeToolbarColor = accentColor,
        SafariBarTintColor = accentColor,
        UseSafariReaderMode = false,
        UseSafariWebViewController = true,
      });
    }

    public static async void OpenPrivacyUrlAsync()
    {
      try
      {
        await OpenWebPageAsync("https://www.privacy.example/uk/en/privacy/ww-privacy-statement.html");
      }
      catch (Exception)
      {
        // The page cannot be opened; nothing further is attempted.
      }
    }
    #endregion

  }
}
