// Stand-in for the parts of Xamarin.Forms.Platform.Android that 007/008 build on: the export
// attributes (renderers and image source handlers named for Forms types), the label, search bar,
// web view and switch renderers (no Android views here: they keep the element they are given and
// draw nothing), the image source handlers (no bitmap is loaded here: null), and the activity's
// toolbar and tab bar layouts.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportImageSourceHandlerAttribute : HandlerAttribute
	{
		public ExportImageSourceHandlerAttribute (Type handler, Type target) : base (handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public interface IImageSourceHandler : IRegisterable
	{
		Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default (CancellationToken));
	}

	public sealed class FileImageSourceHandler : IImageSourceHandler
	{
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default (CancellationToken)) => Task.FromResult<Bitmap> (null);
	}

	public partial class FormsAppCompatActivity
	{
		public static int ToolbarResource { get; set; }
		public static int TabLayoutResource { get; set; }
	}

	public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		public LabelRenderer (global::Android.Content.Context context) : base (context) { }
		[Obsolete] public LabelRenderer () { }
	}

	public class SearchBarRenderer : ViewRenderer<SearchBar, global::Android.Widget.SearchView>
	{
		public SearchBarRenderer (global::Android.Content.Context context) : base (context) { }
	}

	public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer (global::Android.Content.Context context) : base (context) { }
	}

	public class SwitchRenderer : ViewRenderer<Switch, global::Android.Widget.Switch>
	{
		public SwitchRenderer (global::Android.Content.Context context) : base (context) { }
	}
}
