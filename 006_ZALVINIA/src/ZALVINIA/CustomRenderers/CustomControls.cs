using Xamarin.Forms;

namespace ZALVINIA.CustomRenderers
{
    /// <summary>
    /// A list cell with the colour a platform renderer gives it while selected.
    /// </summary>
    public class ExtendedViewCell : ViewCell
    {
        public static readonly BindableProperty SelectedBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(ExtendedViewCell), Color.Default);

        public Color SelectedBackgroundColor
        {
            get => (Color)GetValue(SelectedBackgroundColorProperty);
            set => SetValue(SelectedBackgroundColorProperty, value);
        }
    }

    /// <summary>
    /// A switch drawn in the app's colours by its platform renderer.
    /// </summary>
    public class CustomSwitch : Switch
    {
    }

    /// <summary>
    /// A label whose platform renderer shows its text as HTML.
    /// </summary>
    public class CustomRendererHtmlLabel : Label
    {
    }
}

namespace ZALVINIA.Helpers
{
    /// <summary>
    /// A web view that its platform renderer sizes to the page's height and whose links open
    /// outside it.
    /// </summary>
    public class ExtendedWebView : WebView
    {
    }

    /// <summary>
    /// The app's search bar, the one FindAFriend's lists use.
    /// </summary>
    public class CustomSearchBar : FindAFriend.Helpers.CustomSearchBar
    {
    }
}

namespace ZALVINIA.Views.Navigation
{
    /// <summary>
    /// A web view that its platform renderer points at the bundled PDF viewer with the file named
    /// in Uri.
    /// </summary>
    public class PDFWebView : WebView
    {
        public string Uri { get; set; }
    }
}
