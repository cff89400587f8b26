/*
 * Fills this resource dictionary in code with tab colors, sizes, chained styles and
 * boolean-to-style converters for the tab control.
 */
using UXDivers.Artina.Shared;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabControlCustomResources : ResourceDictionary
    {
        public TabControlCustomResources()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: each this[...] lookup reads an entry added above it, so moving an Add
        /// below its reader breaks loading.
        /// </summary>
        private void InitializeComponent()
        {
            Add("ShowAnimateTransition", new OnPlatform<bool> { iOS = false, Android = false });
            Add("IsNotNullConverter", new IsNotNullConverter());
            Add("IsNotStringEmptyConverter", new IsNotStringEmptyConverter());
            Add("InvertBoolConverter", new NegateBooleanConverter());

            Add("CustomTabStripBackgroundColor", Color.FromHex("#F9F9F9"));
            Add("CustomTabContentBackgroundColor", Color.Transparent);
            Add("CustomTabItemDefaultStateBackgroundColor", Color.Transparent);
            Add("CustomTabItemDefaultStateTextColor", Color.FromHex("#E3E4E5"));
            Add("CustomTabItemActiveStateBackgroundColor", Color.Transparent);
            Add("CustomTabItemActiveStateTextColor", Color.FromHex("#FFFFFF"));
            Add("CustomTabItemIndicatorBackgroundColor", Color.FromHex("#01A982"));
            Add("CustomTabBadgeBackgroundColor", Color.Red);
            Add("CustomTabBadgeTextColor", Color.White);

            Add("CustomTabItemTextFontSize", 24d);
            Add("CustomTabItemIconWidthRequest", 24d);
            Add("CustomTabItemIconHeightRequest", 24d);
            Add("CustomTabItemIconTextFontSize", 30d);
            Add("CustomTabIndicatorHeightRequest", 5d);
            Add("CustomTabStripIconAndTextHeightRequest", 70d);
            Add("CustomTabStripIconsHeightRequest", 50d);

            Add("CustomTabControlIconsFontFamily", new OnPlatform<string>
            {
                Android = "grialshapes.ttf#grialshapes",
                iOS = "grialshapes"
            });

            var tabStripBaseStyle = new Style(typeof(Grid));
            tabStripBaseStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["CustomTabStripBackgroundColor"] });
            tabStripBaseStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabStripIconsHeightRequest"] });
            Add("CustomTabStripBaseStyle", tabStripBaseStyle);

            var tabStripStyle = new Style(typeof(TabControl));
            tabStripStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(0) });
            tabStripStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabStripIconsHeightRequest"] });
            Add("CustomTabStripStyle", tabStripStyle);

            var tabContentStyle = new Style(typeof(Grid));
            tabContentStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 320d });
            tabContentStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["CustomTabContentBackgroundColor"] });
            Add("CustomTabContentStyle", tabContentStyle);

            var tabStripIconAndTextStyle = new Style(typeof(Grid)) { BaseResourceKey = "CustomTabStripBaseStyle" };
            tabStripIconAndTextStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabStripIconAndTextHeightRequest"] });
            Add("CustomTabStripIconAndTextStyle", tabStripIconAndTextStyle);

            var tabStripIconsStyle = new Style(typeof(Grid)) { BaseResourceKey = "CustomTabStripBaseStyle" };
            tabStripIconsStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabStripIconsHeightRequest"] });
            Add("CustomTabStripIconsStyle", tabStripIconsStyle);

            var tabItemStyle = new Style(typeof(View));
            tabItemStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["CustomTabItemDefaultStateBackgroundColor"] });
            tabItemStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0) });
            Add("CustomTabItemStyle", tabItemStyle);

            var tabItemTextBaseStyle = new Style(typeof(Label));
            tabItemTextBaseStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            tabItemTextBaseStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            tabItemTextBaseStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            tabItemTextBaseStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = this["CustomTabItemTextFontSize"] });
            Add("CustomTabItemTextBaseStyle", tabItemTextBaseStyle);

            var tabItemTextDefaultStateStyle = new Style(typeof(Label)) { BaseResourceKey = "CustomTabItemTextBaseStyle" };
            tabItemTextDefaultStateStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this["CustomTabItemDefaultStateTextColor"] });
            tabItemTextDefaultStateStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = this["CustomTabItemTextFontSize"] });
            Add("CustomTabItemTextDefaultStateStyle", tabItemTextDefaultStateStyle);

            var tabItemTextActiveStateStyle = new Style(typeof(Label)) { BaseResourceKey = "CustomTabItemTextBaseStyle" };
            tabItemTextActiveStateStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this["CustomTabItemActiveStateTextColor"] });
            tabItemTextActiveStateStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = this["CustomTabItemTextFontSize"] });
            Add("CustomTabItemTextActiveStateStyle", tabItemTextActiveStateStyle);

            var tabItemIconTextBaseStyle = new Style(typeof(Label)) { BaseResourceKey = "CustomTabItemTextBaseStyle" };
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = this["CustomTabControlIconsFontFamily"] });
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = this["CustomTabItemIconTextFontSize"] });
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = this["CustomTabItemIconWidthRequest"] });
            tabItemIconTextBaseStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabItemIconHeightRequest"] });
            Add("CustomTabItemIconTextBaseStyle", tabItemIconTextBaseStyle);

            var tabItemIconTextDefaultStateStyle = new Style(typeof(Label)) { BaseResourceKey = "CustomTabItemIconTextBaseStyle" };
            tabItemIconTextDefaultStateStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this["CustomTabItemDefaultStateTextColor"] });
            Add("CustomTabItemIconTextDefaultStateStyle", tabItemIconTextDefaultStateStyle);

            var tabItemIconTextActiveStateStyle = new Style(typeof(Label)) { BaseResourceKey = "CustomTabItemIconTextBaseStyle" };
            tabItemIconTextActiveStateStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = this["CustomTabItemActiveStateTextColor"] });
            Add("CustomTabItemIconTextActiveStateStyle", tabItemIconTextActiveStateStyle);

            var tabItemIconImageBaseStyle = new Style(typeof(Image));
            tabItemIconImageBaseStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            tabItemIconImageBaseStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
            tabItemIconImageBaseStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = this["CustomTabItemIconWidthRequest"] });
            tabItemIconImageBaseStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabItemIconHeightRequest"] });
            Add("CustomTabItemIconImageBaseStyle", tabItemIconImageBaseStyle);

            Add("CustomTabItemIconImageDefaultStateStyle", new Style(typeof(Image)) { BaseResourceKey = "CustomTabItemIconImageBaseStyle" });
            Add("CustomTabItemIconImageActiveStateStyle", new Style(typeof(Image)) { BaseResourceKey = "CustomTabItemIconImageBaseStyle" });

            var tabItemIndicatorBaseStyle = new Style(typeof(BoxView));
            tabItemIndicatorBaseStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = this["CustomTabIndicatorHeightRequest"] });
            tabItemIndicatorBaseStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            Add("CustomTabItemIndicatorBaseStyle", tabItemIndicatorBaseStyle);

            var tabItemIndicatorDefaultStateStyle = new Style(typeof(BoxView)) { BaseResourceKey = "CustomTabItemIndicatorBaseStyle" };
            tabItemIndicatorDefaultStateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["CustomTabItemDefaultStateBackgroundColor"] });
            Add("CustomTabItemIndicatorDefaultStateStyle", tabItemIndicatorDefaultStateStyle);

            var tabItemIndicatorActiveStateStyle = new Style(typeof(View)) { BaseResourceKey = "CustomTabItemIndicatorBaseStyle" };
            tabItemIndicatorActiveStateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = this["CustomTabItemIndicatorBackgroundColor"] });
            Add("CustomTabItemIndicatorActiveStateStyle", tabItemIndicatorActiveStateStyle);

            Add("CustomInvertBoolConverter", new NegateBooleanConverter());

            Add("CustomTabItemTextStateStyleConverter", new BooleanToObjectConverter<Style>
            {
                FalseValue = (Style)this["CustomTabItemTextDefaultStateStyle"],
                TrueValue = (Style)this["CustomTabItemTextActiveStateStyle"]
            });
            Add("CustomTabItemIndicatorStateStyleConverter", new BooleanToObjectConverter<Style>
            {
                FalseValue = (Style)this["CustomTabItemIndicatorDefaultStateStyle"],
                TrueValue = (Style)this["CustomTabItemIndicatorActiveStateStyle"]
            });
            Add("CustomTabItemIconTextStateStyleConverter", new BooleanToObjectConverter<Style>
            {
                FalseValue = (Style)this["CustomTabItemIconTextDefaultStateStyle"],
                TrueValue = (Style)this["CustomTabItemIconTextActiveStateStyle"]
            });
            Add("CustomTabItemIconImageStateStyleConverter", new BooleanToObjectConverter<Style>
            {
                FalseValue = (Style)this["CustomTabItemIconImageDefaultStateStyle"],
                TrueValue = (Style)this["CustomTabItemIconImageActiveStateStyle"]
            });
            Add("BooleanToIntConverter", new BooleanToObjectConverter<int> { FalseValue = 0, TrueValue = 1 });
            Add("NegateBooleanToIntConverter", new BooleanToObjectConverter<int> { FalseValue = 1, TrueValue = 0 });

            var tabItemTemplateLoader = new TabItemTemplateLoader { root = this };
            var defaultTabItemTemplate = new DataTemplate(tabItemTemplateLoader.LoadDataTemplate);
            tabItemTemplateLoader.parentValues = new object[] { defaultTabItemTemplate, this };
            Add("CustomDefaultTabItemTemplate", defaultTabItemTemplate);

            var tabControlStyle = new Style(typeof(TabControl)) { Class = "CustomTabControlStyle" };

            var iconsOnlyTrigger = new Trigger(typeof(TabControl)) { Property = TabControl.SingleDescriptionTabsProperty, Value = "False" };
            iconsOnlyTrigger.Setters.Add(new Setter { Property = TabControl.TabStripHeightRequestProperty, Value = this["CustomTabStripIconsHeightRequest"] });
            tabControlStyle.Triggers.Add(iconsOnlyTrigger);

            var iconAndTextTrigger = new Trigger(typeof(TabControl)) { Property = TabControl.SingleDescriptionTabsProperty, Value = "True" };
            iconAndTextTrigger.Setters.Add(new Setter { Property = TabControl.TabStripHeightRequestProperty, Value = this["CustomTabStripIconAndTextHeightRequest"] });
            tabControlStyle.Triggers.Add(iconAndTextTrigger);

            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabStripBackgroundColorProperty, Value = this["CustomTabStripBackgroundColor"] });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabStripItemBackgroundColorProperty, Value = this["CustomTabItemDefaultStateBackgroundColor"] });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabContentBackgroundColorProperty, Value = this["CustomTabContentBackgroundColor"] });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabTemplateProperty, Value = this["CustomDefaultTabItemTemplate"] });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabContentHeightRequestProperty, Value = 320 });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.TabStripStyleProperty, Value = this["CustomTabStripStyle"] });
            tabControlStyle.Setters.Add(new Setter { Property = TabControl.AnimateTransitionProperty, Value = this["ShowAnimateTransition"] });
            Add(tabControlStyle);
        }
    }
}
