// Stand-in for Grial's tab control (UXDivers.Artina.Shared.Tab), which NuGet does not serve here:
// a plain Xamarin.Forms view with a strip of tab headers (TabTemplate, bound to each TabItem) over
// the tabs' contents, of which the selected one shows; tapping a header selects its tab.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UXDivers.Artina.Shared.Tab;
using Xamarin.Forms;

namespace UXDivers.Artina.Shared.Tab
{
    public enum TabStripPlacement { Top, Bottom }
}

namespace UXDivers.Artina.Shared
{
    /// <summary>One tab: what its header shows (Text, Icon or IconSelected, IconText) and its Content.</summary>
    public class TabItem : BindableObject
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TabItem));
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(TabItem));
        public static readonly BindableProperty IconSelectedProperty = BindableProperty.Create(nameof(IconSelected), typeof(ImageSource), typeof(TabItem));
        public static readonly BindableProperty IconTextProperty = BindableProperty.Create(nameof(IconText), typeof(string), typeof(TabItem));
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabItem), false);
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(TabItem));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public ImageSource IconSelected { get => (ImageSource)GetValue(IconSelectedProperty); set => SetValue(IconSelectedProperty, value); }
        public string IconText { get => (string)GetValue(IconTextProperty); set => SetValue(IconTextProperty, value); }
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    }

    [ContentProperty(nameof(TabItems))]
    public class TabControl : ContentView
    {
        static BindableProperty Create<T>(string name, T defaultValue = default, bool rebuild = false) =>
            BindableProperty.Create(name, typeof(T), typeof(TabControl), defaultValue,
                propertyChanged: (b, o, n) => { if (rebuild) ((TabControl)b).Rebuild(); else ((TabControl)b).Select(); });

        public static readonly BindableProperty SelectedIndexProperty = Create(nameof(SelectedIndex), 0);
        public static readonly BindableProperty TabTemplateProperty = Create<DataTemplate>(nameof(TabTemplate), rebuild: true);
        public static readonly BindableProperty TabStripPlacementProperty = Create(nameof(TabStripPlacement), TabStripPlacement.Top, true);
        public static readonly BindableProperty SingleDescriptionTabsProperty = Create(nameof(SingleDescriptionTabs), false);
        public static readonly BindableProperty TabStripHeightRequestProperty = Create(nameof(TabStripHeightRequest), -1d);
        public static readonly BindableProperty TabStripBackgroundColorProperty = Create(nameof(TabStripBackgroundColor), Color.Default);
        public static readonly BindableProperty TabStripItemBackgroundColorProperty = Create(nameof(TabStripItemBackgroundColor), Color.Default);
        public static readonly BindableProperty TabContentBackgroundColorProperty = Create(nameof(TabContentBackgroundColor), Color.Default);
        public static readonly BindableProperty TabContentHeightRequestProperty = Create(nameof(TabContentHeightRequest), -1d);
        public static readonly BindableProperty TabStripStyleProperty = Create<Style>(nameof(TabStripStyle));
        public static readonly BindableProperty AnimateTransitionProperty = Create(nameof(AnimateTransition), false);

        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public DataTemplate TabTemplate { get => (DataTemplate)GetValue(TabTemplateProperty); set => SetValue(TabTemplateProperty, value); }
        public TabStripPlacement TabStripPlacement { get => (TabStripPlacement)GetValue(TabStripPlacementProperty); set => SetValue(TabStripPlacementProperty, value); }
        public bool SingleDescriptionTabs { get => (bool)GetValue(SingleDescriptionTabsProperty); set => SetValue(SingleDescriptionTabsProperty, value); }
        public double TabStripHeightRequest { get => (double)GetValue(TabStripHeightRequestProperty); set => SetValue(TabStripHeightRequestProperty, value); }
        public Color TabStripBackgroundColor { get => (Color)GetValue(TabStripBackgroundColorProperty); set => SetValue(TabStripBackgroundColorProperty, value); }
        public Color TabStripItemBackgroundColor { get => (Color)GetValue(TabStripItemBackgroundColorProperty); set => SetValue(TabStripItemBackgroundColorProperty, value); }
        public Color TabContentBackgroundColor { get => (Color)GetValue(TabContentBackgroundColorProperty); set => SetValue(TabContentBackgroundColorProperty, value); }
        public double TabContentHeightRequest { get => (double)GetValue(TabContentHeightRequestProperty); set => SetValue(TabContentHeightRequestProperty, value); }
        public Style TabStripStyle { get => (Style)GetValue(TabStripStyleProperty); set => SetValue(TabStripStyleProperty, value); }
        public bool AnimateTransition { get => (bool)GetValue(AnimateTransitionProperty); set => SetValue(AnimateTransitionProperty, value); }

        public IList<TabItem> TabItems { get; } = new ObservableCollection<TabItem>();

        readonly Grid strip = new Grid { ColumnSpacing = 0 }, body = new Grid();

        public TabControl()
        {
            strip.SetBinding(HeightRequestProperty, new Binding(nameof(TabStripHeightRequest), source: this));
            strip.SetBinding(BackgroundColorProperty, new Binding(nameof(TabStripBackgroundColor), source: this));
            body.SetBinding(BackgroundColorProperty, new Binding(nameof(TabContentBackgroundColor), source: this));
            Content = new Grid { RowSpacing = 0, Children = { strip, body }, RowDefinitions = { new RowDefinition(), new RowDefinition() } };
            ((ObservableCollection<TabItem>)TabItems).CollectionChanged += (s, e) => Rebuild();
            Rebuild();
        }

        void Rebuild()
        {
            var top = TabStripPlacement == TabStripPlacement.Top;
            var rows = ((Grid)Content).RowDefinitions;
            rows[0].Height = top ? GridLength.Auto : GridLength.Star;
            rows[1].Height = top ? GridLength.Star : GridLength.Auto;
            Grid.SetRow(strip, top ? 0 : 1);
            Grid.SetRow(body, top ? 1 : 0);
            strip.Children.Clear();
            strip.ColumnDefinitions.Clear();
            body.Children.Clear();
            for (var i = 0; i < TabItems.Count; i++)
            {
                var item = TabItems[i];
                var index = i;
                var header = TabTemplate?.CreateContent() as View ?? new Label();
                if (header is Label label && TabTemplate == null)
                    label.SetBinding(Label.TextProperty, nameof(TabItem.Text));
                header.BindingContext = item;
                header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedIndex = index) });
                strip.ColumnDefinitions.Add(new ColumnDefinition());
                strip.Children.Add(header, i, 0);
                if (item.Content != null)
                    body.Children.Add(item.Content);
            }
            Select();
        }

        void Select()
        {
            for (var i = 0; i < TabItems.Count; i++)
            {
                TabItems[i].IsSelected = i == SelectedIndex;
                if (TabItems[i].Content != null)
                    TabItems[i].Content.IsVisible = i == SelectedIndex;
            }
        }
    }
}
