// Stand-in for Grial's UXDivers.Artina.Shared, which NuGet does not serve here: the controls, the
// attached properties and the template selector that the parts' XAML names, as plain Xamarin.Forms
// controls. The XAML also names the tab control and some converters through this assembly: they
// live in .Tab and .Base and are forwarded from here.
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.TabControl))]
[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.GreaterThanZeroConverter))]
[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.LessThanZeroConverter))]
[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.IsNullConverter))]
[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.IsStringEmptyConverter))]
[assembly: TypeForwardedTo(typeof(UXDivers.Artina.Shared.NegateBooleanConverter))]

namespace UXDivers.Artina.Shared
{
    public class Button : Xamarin.Forms.Button { }

    /// <summary>An image with a border colour (drawn round on a device).</summary>
    public class CircleImage : Image
    {
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CircleImage), Color.Default);
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    }

    public static class EntryProperties
    {
        public static readonly BindableProperty BorderColorProperty = BindableProperty.CreateAttached("BorderColor", typeof(Color), typeof(EntryProperties), Color.Default);
        public static Color GetBorderColor(BindableObject view) => (Color)view.GetValue(BorderColorProperty);
        public static void SetBorderColor(BindableObject view, Color value) => view.SetValue(BorderColorProperty, value);
    }

    public static class SwitchProperties
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.CreateAttached("TintColor", typeof(Color), typeof(SwitchProperties), Color.Default);
        public static Color GetTintColor(BindableObject view) => (Color)view.GetValue(TintColorProperty);
        public static void SetTintColor(BindableObject view, Color value) => view.SetValue(TintColorProperty, value);
    }

    /// <summary>Picks TrueDataTemplate or FalseDataTemplate by the bool member MemberName of the item.</summary>
    public class BoolMemberTemplateSelector : DataTemplateSelector
    {
        public string MemberName { get; set; }
        public DataTemplate TrueDataTemplate { get; set; }
        public DataTemplate FalseDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
            item?.GetType().GetProperty(MemberName)?.GetValue(item) is bool b && b ? TrueDataTemplate : FalseDataTemplate;
    }

    /// <summary>A grid of one view per item of ItemsSource (made from ItemTemplate, bound to the
    /// item), ColumnCount to a row, laid out again when the items change.</summary>
    public class GridOptionsView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(GridOptionsView),
            propertyChanged: (b, o, n) =>
            {
                var view = (GridOptionsView)b;
                if (o is INotifyCollectionChanged old) old.CollectionChanged -= view.ItemsChanged;
                if (n is INotifyCollectionChanged items) items.CollectionChanged += view.ItemsChanged;
                view.Fill();
            });
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(GridOptionsView), propertyChanged: (b, o, n) => ((GridOptionsView)b).Fill());
        public static readonly BindableProperty ColumnCountProperty = BindableProperty.Create(nameof(ColumnCount), typeof(int), typeof(GridOptionsView), 1, propertyChanged: (b, o, n) => ((GridOptionsView)b).Fill());
        public static readonly BindableProperty RowCountProperty = BindableProperty.Create(nameof(RowCount), typeof(int), typeof(GridOptionsView), 0);

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public int ColumnCount { get => (int)GetValue(ColumnCountProperty); set => SetValue(ColumnCountProperty, value); }
        public int RowCount { get => (int)GetValue(RowCountProperty); set => SetValue(RowCountProperty, value); }

        void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Fill();

        void Fill()
        {
            Children.Clear();
            ColumnDefinitions.Clear();
            var columns = System.Math.Max(1, ColumnCount);
            for (var c = 0; c < columns; c++)
                ColumnDefinitions.Add(new ColumnDefinition());
            var i = 0;
            foreach (var item in ItemsSource ?? new object[0])
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                if (!(template?.CreateContent() is View view))
                    continue;
                view.BindingContext = item;
                Children.Add(view, i % columns, i++ / columns);
            }
        }
    }
}
