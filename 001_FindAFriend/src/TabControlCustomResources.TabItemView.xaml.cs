/*
 * Builds a tab item's visual tree in code: a two-row grid with a selection indicator strip above a
 * centered horizontal row holding an icon, icon text and a caption. Every element is bound to
 * properties of whatever binding context the view receives, mainly IsSelected, Icon, IconSelected,
 * IconText and Text. The converters and styles these bindings need are fetched by key through
 * FindResource.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend
{
    public partial class TabControlCustomResources : ResourceDictionary
    {
        /// <summary>
        /// Searches this dictionary first, then application-level resources when an application
        /// exists. It returns null when neither has the key, so callers get a null converter or
        /// style instead of an exception.
        /// </summary>
        private object FindResource(string key)
        {
            object value;
            if (TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Each call builds a new, independent tree. The bindings carry only paths, so they resolve
        /// against the BindingContext the finished view is given.
        /// </summary>
        private View CreateTabItemView()
        {
            var root = new Grid { Padding = new Thickness(0) };
            // Row 0 is a fixed 5-unit strip for the indicator, and row 1 sizes itself to the tab
            // content.
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var indicator = new BoxView
            {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0)
            };
            Grid.SetRow(indicator, 0);
            // Setting the style through a converter on IsSelected lets the indicator restyle
            // itself when selection changes, with no code-behind.
            indicator.SetBinding(VisualElement.StyleProperty,
                new Binding("IsSelected", BindingMode.OneWay, (IValueConverter)FindResource("CustomTabItemIndicatorStateStyleConverter")));
            root.Children.Add(indicator);

            var content = new Grid
            {
                Padding = new Thickness(0, 0),
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(content, 1);

            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15
            };

            var iconGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            // The icon area's visibility depends on Icon alone, even though the selected image
            // reads IconSelected.
            iconGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Icon", converter: (IValueConverter)FindResource("IsNotNullConverter")));

            // Both images share the iconGrid's single cell and overlap. Their opacities come from
            // IsSelected through two different converters, so selection can switch between the
            // Icon and IconSelected images.
            var defaultIcon = new Image();
            defaultIcon.SetBinding(VisualElement.OpacityProperty,
                new Binding("IsSelected", converter: (IValueConverter)FindResource("NegateBooleanToIntConverter")));
            defaultIcon.Style = (Style)FindResource("CustomTabItemIconImageDefaultStateStyle");
            defaultIcon.SetBinding(Image.SourceProperty, new Binding("Icon"));
            iconGrid.Children.Add(defaultIcon);

            var selectedIcon = new Image();
            selectedIcon.SetBinding(VisualElement.OpacityProperty,
                new Binding("IsSelected", converter: (IValueConverter)FindResource("BooleanToIntConverter")));
            selectedIcon.Style = (Style)FindResource("CustomTabItemIconImageActiveStateStyle");
            selectedIcon.SetBinding(Image.SourceProperty, new Binding("IconSelected"));
            iconGrid.Children.Add(selectedIcon);

            stack.Children.Add(iconGrid);

            // The label's visibility, text and style come from IconText and IsSelected, following
            // the same pattern as the caption.
            var iconText = new Label();
            iconText.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IconText", converter: (IValueConverter)FindResource("IsNotNullConverter")));
            iconText.SetBinding(Label.TextProperty, new Binding("IconText"));
            iconText.SetBinding(VisualElement.StyleProperty,
                new Binding("IsSelected", BindingMode.OneWay, (IValueConverter)FindResource("CustomTabItemIconTextStateStyleConverter")));
            stack.Children.Add(iconText);

            // The right margin of 10 pads the caption from the tab's edge.
            var caption = new Label { Margin = new Thickness(0, 0, 10, 0) };
            Grid.SetColumn(caption, 1);
            caption.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Text", converter: (IValueConverter)FindResource("IsNotStringEmptyConverter")));
            caption.SetBinding(VisualElement.StyleProperty,
                new Binding("IsSelected", BindingMode.OneWay, (IValueConverter)FindResource("CustomTabItemTextStateStyleConverter")));
            caption.SetBinding(Label.TextProperty, new Binding("Text"));
            stack.Children.Add(caption);

            content.Children.Add(stack);
            // Content is placed in row 1, below the indicator strip.
            root.Children.Add(content);

            return root;
        }

    }
}
