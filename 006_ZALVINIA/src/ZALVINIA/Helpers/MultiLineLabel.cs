/*
 * Adds a bindable Lines property to the HTML label so a line count can be set from XAML or
 * bindings, defaulting to -1 when never set.
 */
using ZALVINIA.CustomRenderers;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    public class MultiLineLabel : CustomRendererHtmlLabel
    {
        private static int _defaultLineSetting = -1;

        public static readonly BindableProperty LinesProperty =
            BindableProperty.Create(nameof(Lines), typeof(int), typeof(MultiLineLabel), defaultValue: _defaultLineSetting);

        public int Lines
        {
            get { return (int)GetValue(LinesProperty); }
            set { SetValue(LinesProperty, value); }
        }
    }
}
