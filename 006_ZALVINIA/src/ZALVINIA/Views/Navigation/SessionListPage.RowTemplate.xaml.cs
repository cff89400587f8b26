/*
 * Builds in code the list cell that shows one session row on this page. LoadDataTemplate creates a
 * new ViewCell whose grid has one row and three columns: a tappable check area, a stack of session
 * details, and icon and status badges that share the right column. Every element binds to
 * properties of the cell's binding context. Styles and converters come from FindStaticResource,
 * which checks the page's resources before the application's. OrientationBinding and
 * TranslateBinding turn markup extensions into bindings for column widths and translated text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    public partial class SessionListPage : ContentPage, Helpers.ICleanupPage
    {
        /// <summary>
        /// Each call builds a new element tree, so rows share nothing except the resources they
        /// look up. Binding paths are relative to the cell's binding context, so a path such as
        /// Session.IsBookmarked reads through that object's Session property. The object return
        /// type fits the Func&lt;object&gt; loader that a DataTemplate accepts.
        /// </summary>
        private object LoadDataTemplate()
        {
            var grid = new Xamarin.Forms.Grid()
            {
                Margin = new Thickness(0, 0, 0, 1),
                Padding = new Thickness(10, 5, 10, 5),
                BackgroundColor = Color.Transparent,
                ColumnSpacing = 10,
                RowSpacing = 0,
                Style = (Style)FindStaticResource("CardViewStyle"),
                RowDefinitions =
                {
                    new RowDefinition()
                    {
                        // The only row is sized Auto, so it grows to its tallest child: either the
                        // details stack or the column 2 contents.
                        Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")
                    }
                }
            };

            var checkColumn = new ColumnDefinition();
            // This width is a binding, not a fixed value. With arguments 50, 90, 90 the extension
            // gets Default 50 and 90 for both tablet orientations.
            checkColumn.SetBinding(ColumnDefinition.WidthProperty, OrientationBinding(50, 90, 90));
            grid.ColumnDefinitions.Add(checkColumn);
            // The star column takes whatever width is left after the two bound side columns.
            grid.ColumnDefinitions.Add(new ColumnDefinition()
            {
                Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")
            });
            var badgeColumn = new ColumnDefinition();
            // The badge column uses the same scheme, with Default 60 and 90 on tablets.
            badgeColumn.SetBinding(ColumnDefinition.WidthProperty, OrientationBinding(60, 90, 90));
            grid.ColumnDefinitions.Add(badgeColumn);

            var checkBackground = new BoxView();
            Grid.SetRow(checkBackground, 0);
            Grid.SetRowSpan(checkBackground, 2);
            Grid.SetColumn(checkBackground, 0);
            // The BoxView is added before checkGrid, so it is drawn underneath it in column 0.
            grid.Children.Add(checkBackground);

            //Checkbox
            var checkGrid = new Grid();
            Grid.SetRow(checkGrid, 0);
            Grid.SetColumn(checkGrid, 0);
            // The recognizer sits on the whole checkGrid, so a tap anywhere in the cell reaches
            // SessionAddRemoved, not just a tap on a glyph. checkGrid inherits the cell's binding
            // context, which makes the row's data available through that element.
            var checkTap = new TapGestureRecognizer();
            checkTap.Tapped += SessionAddRemoved;
            checkGrid.GestureRecognizers.Add(checkTap);

            var checkLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateCheck"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // This label shows only while IsUserSchedule is true. It shares checkGrid's single
            // cell with checkBoxLabel, so when it shows, the two overlap, with checkBoxLabel added
            // later and drawn on top.
            checkLabel.SetBinding(VisualElement.IsVisibleProperty, "IsUserSchedule");
            Grid.SetRow(checkLabel, 0);
            Grid.SetColumn(checkLabel, 0);
            // The text colour is converted from LabelColour, and the opacity from IsEnabled,
            // through the two page or application converters.
            checkLabel.SetBinding(Label.TextColorProperty, new Binding("LabelColour") { Converter = (IValueConverter)FindStaticResource("SessionEnabledColourConverter") });
            checkLabel.SetBinding(VisualElement.OpacityProperty, new Binding("IsEnabled") { Converter = (IValueConverter)FindStaticResource("SetOpacityIfEnabledColourConverter") });
            checkGrid.Children.Add(checkLabel);

            var checkBoxLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateCheckBox"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(checkBoxLabel, 0);
            Grid.SetColumn(checkBoxLabel, 0);
            // These are the same two bindings as on checkLabel, so the overlapping pair always
            // change colour and dim together.
            checkBoxLabel.SetBinding(Label.TextColorProperty, new Binding("LabelColour") { Converter = (IValueConverter)FindStaticResource("SessionEnabledColourConverter") });
            checkBoxLabel.SetBinding(VisualElement.OpacityProperty, new Binding("IsEnabled") { Converter = (IValueConverter)FindStaticResource("SetOpacityIfEnabledColourConverter") });
            checkGrid.Children.Add(checkBoxLabel);
            grid.Children.Add(checkGrid);
            //End Checkbox

            var detailsLayout = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(detailsLayout, 0);
            // The details stack fills the star column and is centred vertically within the Auto
            // row.
            Grid.SetColumn(detailsLayout, 1);

            // A horizontal stack that holds only the time label.
            var timeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            var timeLabel = new Label()
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            timeLabel.SetBinding(Label.TextProperty, "DisplayedTime");
            // A dynamic resource keeps the colour tied to the InverseTextColor key, so built rows
            // follow later changes to that key. Values from FindStaticResource are read once, when
            // the cell is built.
            timeLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            timeLayout.Children.Add(timeLabel);
            detailsLayout.Children.Add(timeLayout);

            var locationLabel = new Label()
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            locationLabel.SetBinding(Label.TextProperty, "Location");
            locationLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(locationLabel);

            var titleLabel = new Label()
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            // The nested path reads the title from the Session object. MaxLines 2 with tail
            // truncation limits long titles to two lines with a trailing ellipsis.
            titleLabel.SetBinding(Label.TextProperty, "Session.SessionIdTitle");
            titleLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(titleLabel);

            var speakersLabel = new Label()
            {
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalTextAlignment = TextAlignment.Center
            };
            // Speaker text also comes through Session, and anything longer than the available
            // width is truncated at the tail.
            speakersLabel.SetBinding(Label.TextProperty, "Session.DisplaySpeakerList");
            speakersLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            detailsLayout.Children.Add(speakersLabel);
            grid.Children.Add(detailsLayout);

            var iconsLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 0)
            };
            Grid.SetRow(iconsLayout, 0);
            // The icons share column 2 with statusLayout. StartAndExpand keeps them at the top,
            // while statusLayout uses End to sit at the bottom.
            Grid.SetColumn(iconsLayout, 2);

            var featuredLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0, 5)
            };
            // The featured icon shows only while IsFeaturedNotBookedOut is true.
            featuredLayout.SetBinding(VisualElement.IsVisibleProperty, "IsFeaturedNotBookedOut");
            var featuredGrid = new Grid();
            // The colour is a fixed RGB value set on the label, not a theme resource, so it does
            // not change with dynamic resources.
            var featuredLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateFaFeatured"),
                TextColor = new Color(254d / 255d, 201d / 255d, 1d / 255d, 1d),
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            featuredGrid.Children.Add(featuredLabel);
            featuredLayout.Children.Add(featuredGrid);
            iconsLayout.Children.Add(featuredLayout);

            var bookmarkLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0, 5)
            };
            // The bookmark icon's visibility follows the nested Session.IsBookmarked flag,
            // independent of the featured icon beside it.
            bookmarkLayout.SetBinding(VisualElement.IsVisibleProperty, "Session.IsBookmarked");
            var bookmarkGrid = new Grid();
            var bookmarkLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindStaticResource("CardsListItemTemplateFaBookmark"),
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            Grid.SetRow(bookmarkLabel, 0);
            Grid.SetColumn(bookmarkLabel, 0);
            // The icon colour follows the SecondaryTextColor resource, unlike the featured icon's
            // fixed colour.
            bookmarkLabel.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");
            bookmarkGrid.Children.Add(bookmarkLabel);
            bookmarkLayout.Children.Add(bookmarkGrid);
            iconsLayout.Children.Add(bookmarkLayout);
            grid.Children.Add(iconsLayout);

            var statusLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(0, 5)
            };
            Grid.SetRow(statusLayout, 0);
            // The status badges occupy the same grid cell as iconsLayout. VerticalOptions End pins
            // them to the bottom of the row.
            Grid.SetColumn(statusLayout, 2);

            // One unit of padding on a white grid around a black stack draws a thin white outline
            // around the badge.
            var continuousLearningBorder = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.White
            };
            // The continuous learning badge shows only while IsContinuousLearningNotBookedOut is
            // true.
            continuousLearningBorder.SetBinding(VisualElement.IsVisibleProperty, "IsContinuousLearningNotBookedOut");
            var continuousLearningLayout = new StackLayout
            {
                BackgroundColor = Color.Black,
                Padding = new Thickness(3, 5)
            };

            // Device.Idiom is checked once, when the cell is built. On a phone only this
            // Micro-size label shows, and on a tablet only the Small-size one does. On any other
            // idiom neither shows, leaving the badge empty.
            var continuousLearningPhoneLabel = new Label
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                TextColor = new Color(1, 1, 1, 1),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                IsVisible = Device.Idiom == TargetIdiom.Phone
            };
            // The text comes from a translation binding keyed ContinuousLearning rather than a
            // literal string.
            continuousLearningPhoneLabel.SetBinding(Label.TextProperty, TranslateBinding("ContinuousLearning"));
            continuousLearningLayout.Children.Add(continuousLearningPhoneLabel);

            var continuousLearningTabletLabel = new Label
            {
                Style = (Style)FindStaticResource("BoldLabel"),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = new Color(1, 1, 1, 1),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                IsVisible = Device.Idiom == TargetIdiom.Tablet
            };
            continuousLearningTabletLabel.SetBinding(Label.TextProperty, TranslateBinding("ContinuousLearning"));
            continuousLearningLayout.Children.Add(continuousLearningTabletLabel);
            continuousLearningBorder.Children.Add(continuousLearningLayout);
            statusLayout.Children.Add(continuousLearningBorder);

            // A single-cell grid, so the Full and Nearly Full badges overlap. If both flags were
            // true, the Nearly Full badge, added second, would be drawn on top.
            var bookedOutGrid = new Grid();

            var fullBorder = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = Color.White
            };
            // Shown only while IfViewOnlySesIsBookedOut is true.
            fullBorder.SetBinding(VisualElement.IsVisibleProperty, "IfViewOnlySesIsBookedOut");
            // The Full badge is filled with this RGB colour inside a white one-unit border.
            var fullLayout = new StackLayout
            {
                BackgroundColor = new Color(238d / 255d, 75d / 255d, 79d / 255d, 1d),
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(3, 5)
            };
            var fullLabel = new Label
            {
                Text = "Full",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = (Style)FindStaticResource("BoldLabel"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            fullLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            fullLayout.Children.Add(fullLabel);
            fullBorder.Children.Add(fullLayout);
            bookedOutGrid.Children.Add(fullBorder);

            var nearlyFullBorder = new Grid
            {
                Padding = new Thickness(1),
                BackgroundColor = new Color(238d / 255d, 75d / 255d, 79d / 255d, 1d)
            };
            // Shown only while IfViewOnlySesIsNearlyBookedOut is true.
            nearlyFullBorder.SetBinding(VisualElement.IsVisibleProperty, "IfViewOnlySesIsNearlyBookedOut");
            var nearlyFullLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(3, 5)
            };
            // The border uses the Full badge's fill colour, and the inner stack takes
            // DetailBackgroundColor. As a result Nearly Full looks outlined in that colour, while
            // Full looks solidly filled.
            nearlyFullLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "DetailBackgroundColor");
            var nearlyFullLabel = new Label
            {
                Text = "Nearly Full",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Style = (Style)FindStaticResource("BoldLabel"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center
            };
            nearlyFullLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            nearlyFullLayout.Children.Add(nearlyFullLabel);
            nearlyFullBorder.Children.Add(nearlyFullLayout);
            bookedOutGrid.Children.Add(nearlyFullBorder);
            statusLayout.Children.Add(bookedOutGrid);
            grid.Children.Add(statusLayout);

            var cell = new ViewCell();
            var nameScope = new NameScope();
            // Attaching a name scope to the cell lets the two icon labels be looked up by name
            // within this cell's tree, separately from every other row.
            NameScope.SetNameScope(cell, nameScope);
            ((INameScope)nameScope).RegisterName("MyInterestStarLabel", featuredLabel);
            // StyleId is set to the same string as the registered name, so either lookup finds the
            // same label.
            featuredLabel.StyleId = "MyInterestStarLabel";
            ((INameScope)nameScope).RegisterName("MyInterestBookmarkLabel", bookmarkLabel);
            bookmarkLabel.StyleId = "MyInterestBookmarkLabel";

            // The outer grid becomes the cell's content, and the cell is what the template
            // returns.
            cell.View = grid;
            return cell;
        }

        /// <summary>
        /// Looks in the page's own Resources first, then falls back to the application's
        /// dictionary, so a page entry wins over an application entry with the same key. Callers
        /// cast the result to Style or IValueConverter, so a resource of any other type fails that
        /// cast with an InvalidCastException.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Sets the extension's Default, PortraitTablet and LandscapeTablet from the three
        /// arguments and returns the Binding it provides. For example, OrientationBinding(60, 90,
        /// 90) gives the badge column Default 60 and 90 on tablets.
        /// </summary>
        private static BindingBase OrientationBinding(double defaultValue, double portraitTablet, double landscapeTablet)
        {
            var extension = new UXDivers.Artina.Shared.OnOrientationDouble()
            {
                Default = defaultValue,
                PortraitTablet = portraitTablet,
                LandscapeTablet = landscapeTablet
            };
            // ProvideValue is called directly, with a null service provider, instead of through
            // XAML parsing. The resulting Binding is returned as BindingBase for SetBinding.
            return ((IMarkupExtension<Binding>)extension).ProvideValue(null);
        }

        /// <summary>
        /// Wraps a translation key in the extension and returns its Binding. In this cell, the key
        /// ContinuousLearning supplies both badge labels' text.
        /// </summary>
        private static BindingBase TranslateBinding(string key)
        {
            var extension = new UXDivers.Artina.Shared.TranslateExtension { Key = key };
            return ((IMarkupExtension<Binding>)extension).ProvideValue(null);
        }
    }
}
