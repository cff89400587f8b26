/*
 * Two views built in code. CategoryCellView is a row for a filter choice: it reads Name,
 * IsFiltered and IsEnabled from whatever BindingContext the list gives it. Badge works
 * differently. Its label and frame bind to the Badge's own bindable properties, not to the
 * inherited BindingContext, so the page that places a Badge sets its text and colours directly.
 * Neither view holds state of its own beyond those properties.
 */
using Xamarin.Forms;

namespace ZALVINIA.Views.Common
{
    /// <summary>
    /// One filter choice (a Category): its name and a switch for IsFiltered, enabled by
    /// IsEnabled.
    /// </summary>
    public class CategoryCellView : ContentView
    {
        public CategoryCellView()
        {
            // FillAndExpand lets the name take the spare width, which pushes the switch to the
            // right end of the row.
            var name = new Label { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            name.SetBinding(Label.TextProperty, "Name");
            var filtered = new Switch { VerticalOptions = LayoutOptions.Center };
            // Switch.IsToggledProperty binds two-way by default, so turning the switch writes the
            // new value back to the item's IsFiltered.
            filtered.SetBinding(Switch.IsToggledProperty, "IsFiltered");
            // While IsEnabled is false the switch cannot be turned, so IsFiltered can change only
            // from code.
            filtered.SetBinding(IsEnabledProperty, "IsEnabled");
            // The 16-unit side padding indents the name and the switch from the row's edges; there
            // is no vertical padding.
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(16, 0), Children = { name, filtered } };
        }
    }

    /// <summary>
    /// A small coloured label, e.g. "INFO" on a prize tile.
    /// </summary>
    public class Badge : ContentView
    {
        /// <summary>
        /// There is no default, so the text starts as null and the badge shows an empty label until
        /// BadgeText is set.
        /// </summary>
        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create(nameof(BadgeText), typeof(string), typeof(Badge));
        public static readonly BindableProperty BadgeTextColorProperty =
            BindableProperty.Create(nameof(BadgeTextColor), typeof(Color), typeof(Badge), Color.White);
        /// <summary>
        /// Color.Default leaves the frame in the platform's own background until a colour is set.
        /// </summary>
        public static readonly BindableProperty BadgeBackgroundColorProperty =
            BindableProperty.Create(nameof(BadgeBackgroundColor), typeof(Color), typeof(Badge), Color.Default);

        public Badge()
        {
            var text = new Label { Margin = new Thickness(8, 2), FontAttributes = FontAttributes.Bold };
            // With source: this, the bindings follow the Badge's properties even when the badge
            // sits inside a templated cell with another BindingContext.
            text.SetBinding(Label.TextProperty, new Binding(nameof(BadgeText), source: this));
            text.SetBinding(Label.TextColorProperty, new Binding(nameof(BadgeTextColor), source: this));
            // With zero padding, the label's 8-by-2 margin alone sets the space around the text
            // inside the rounded frame.
            var frame = new Frame { Padding = 0, HasShadow = false, CornerRadius = 4, Content = text };
            frame.SetBinding(BackgroundColorProperty, new Binding(nameof(BadgeBackgroundColor), source: this));
            Content = frame;
        }

        public string BadgeText
        {
            get => (string)GetValue(BadgeTextProperty);
            set => SetValue(BadgeTextProperty, value);
        }

        public Color BadgeTextColor
        {
            get => (Color)GetValue(BadgeTextColorProperty);
            set => SetValue(BadgeTextColorProperty, value);
        }

        public Color BadgeBackgroundColor
        {
            get => (Color)GetValue(BadgeBackgroundColorProperty);
            set => SetValue(BadgeBackgroundColorProperty, value);
        }
    }
}
