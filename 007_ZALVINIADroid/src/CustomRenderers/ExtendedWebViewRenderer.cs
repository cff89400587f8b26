/*
 * Renders ExtendedWebView elements with a transparent Android WebView whose client sizes the Forms
 * element to its content and sends link taps out of the view. When a page finishes loading, the
 * client runs JavaScript to get the document's scroll height and writes it into the element's
 * HeightRequest. Links starting with "http" open through the Share plugin's browser, tinted with
 * the app's AccentColor resource, and other schemes go to Device.OpenUri. The element reaches the
 * client through a static field set in OnElementChanged, so every client reads whichever element
 * was attached last.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Webkit;

using Android.Support.CustomTabs;
using Plugin.Share;
using Plugin.Share.Abstractions;
using ZALVINIA.Droid.CustomRenderers;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer (typeof (ExtendedWebView), typeof (ExtendedWebViewRenderer))]

namespace ZALVINIA.Droid.CustomRenderers
{
	public class ExtendedWebViewRenderer: WebViewRenderer
	{
		private class ExtendedWebViewClient: WebViewClient
		{
			private global::Android.Webkit.WebView _webView;
			#region implemented abstract members of WebViewClient

			/// <summary>
			/// Because this is async void, exceptions after the await cannot reach a caller, so the
			/// whole body is wrapped and failures are only written to the console.
			/// </summary>
			public override async void OnPageFinished (global::Android.Webkit.WebView view, string url)
			{
				try {
					_webView = view;
					if (ExtendedWebViewRenderer._xwebView != null) {
						view.Settings.JavaScriptEnabled = true;
						var strHeight = await ExtendedWebViewRenderer._xwebView.EvaluateJavaScriptAsync ("(function(){return document.body.scrollHeight;})()");
						ExtendedWebViewRenderer._xwebView.HeightRequest = Convert.ToDouble (strHeight);

					}
					base.OnPageFinished (view, url);
				} catch (Exception ex) {
					Console.WriteLine (ex.Message ?? "");
				}
			}

			[Obsolete ("deprecated")]
			public override bool ShouldOverrideUrlLoading (global::Android.Webkit.WebView view, string url)
			{
				try {
					if (url.StartsWith ("http")) {
						var uri = new Uri (url);
						// The browser is launched on a background task that is not awaited, so
						// this method returns at once.
						Task.Run (async () => await OpenWebPageAsync (uri.AbsoluteUri));
					} else {
						Device.OpenUri (new Uri (url));
					}
				} catch (Exception ex) {
					Console.WriteLine ("Browser Url Failed to Open: " + ex.Message);
				}
				// Returning true tells the WebView not to load the URL itself, even when opening
				// it elsewhere failed.
				return true;
			}

			#endregion
		}

		public static int _webViewHeight;

		static ExtendedWebView _xwebView;
		global::Android.Webkit.WebView _webView;

		public ExtendedWebViewRenderer (Context context) : base (context)
		{

		}

		/// <summary>
		/// You must pass a fully unique URI. For example:
		/// http://yahoo.com  ==> Wrong
		/// http://www.yahoo.com  ==> Wrong 
		/// https://www.yahoo.com  ==> Right 
		/// </summary>
		public static async Task OpenWebPageAsync (string pageLink)
		{
            var color = (Xamarin.Forms.Color)Application.Current.Resources["AccentColor"];
            // Forms colour channels run from 0 to 1, so each is scaled to 0–255 and truncated; a
            // red of 0.5 becomes 127.
            ShareColor accentColor = new ShareColor() { A = 255, R = (Int32)(color.R * 255), G = (Int32)(color.G * 255), B = (Int32)(color.B * 255) };

            // Share.OpenBrowser has changed since the baked in BrowserOptions are now read from the static in the ShareOptionsDefaults class.
            // We want to create a custom helper class with these options baked in so that they don't automatically change when they
            // update the FindAFriend.Core library.
            await CrossShare.Current.OpenBrowser(pageLink, new BrowserOptions
            {
                ChromeShowTitle = false,
                ChromeToolbarColor = accentColor,
                SafariBarTintColor = accentColor,
                UseSafariReaderMode = false,
                UseSafariWebViewController = true
            });
		}

		#region implemented abstract members of WebViewRenderer

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged (e);


			_xwebView = e.NewElement as ExtendedWebView;
			_webView = Control;
			// The client and background are set only on first attachment, when no old element is
			// being replaced.
			if (e.OldElement == null) {
				_webView.SetWebViewClient (new ExtendedWebViewClient ());
				_webView.SetBackgroundColor (global::Android.Graphics.Color.Transparent);
			}
		}


		#endregion
	}
}
