/*
 * Shows PDFWebView content by loading a bundled viewer page from the app's assets and passing it
 * the PDF's asset path as the file query parameter.
 */
using System;
using Android.Content;
using ZALVINIA.Droid.CustomRenderers;
using ZALVINIA.Views.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer (typeof (PDFWebView), typeof (PDFCustomWebViewRenderer))]

namespace ZALVINIA.Droid.CustomRenderers
{
	public class PDFCustomWebViewRenderer: WebViewRenderer
	{
		public PDFCustomWebViewRenderer (Context context) : base (context)
		{
		}





		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged (e);

			if (e.NewElement != null) {
				PDFWebView page = Element as PDFWebView;
				Control.Settings.AllowUniversalAccessFromFileURLs = true;
				Control.Settings.SetSupportZoom (true);
				Control.Settings.BuiltInZoomControls = true;
				Control.Settings.DisplayZoomControls = true;
				Control.LoadUrl (string.Format ("file:///android_asset/pdfviewer/web/viewer.html?file={0}", string.Format ("file:///android_asset/Content/{0}", System.Net.WebUtility.UrlEncode (page.Uri))));
			}
		}
	}
}
