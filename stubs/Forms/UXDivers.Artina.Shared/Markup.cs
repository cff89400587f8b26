// Stand-in for Grial's markup extensions (UXDivers.Artina.Shared), which NuGet does not serve here.
// Each gives a Binding to its value, as the code expects of IMarkupExtension<Binding>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace UXDivers.Artina.Shared
{
    /// <summary>A value by device orientation and idiom: the most specific one set (PortraitTablet,
    /// then Portrait, then Default); with none set, the target property's default.</summary>
    public abstract class OnOrientation<T> : IMarkupExtension<Binding>
    {
        readonly Dictionary<string, T> values = new Dictionary<string, T>();
        T Get([CallerMemberName] string name = null) => values.TryGetValue(name, out var value) ? value : default;
        void Set(T value, [CallerMemberName] string name = null) => values[name] = value;

        public T Default { get => Get(); set => Set(value); }
        public T Portrait { get => Get(); set => Set(value); }
        public T Landscape { get => Get(); set => Set(value); }
        public T PortraitPhone { get => Get(); set => Set(value); }
        public T LandscapePhone { get => Get(); set => Set(value); }
        public T PortraitTablet { get => Get(); set => Set(value); }
        public T LandscapeTablet { get => Get(); set => Set(value); }

        public Binding ProvideValue(IServiceProvider serviceProvider)
        {
            var page = Application.Current?.MainPage;
            var orientation = page != null && page.Width > page.Height ? nameof(Landscape) : nameof(Portrait);
            var idiom = Device.Idiom == TargetIdiom.Tablet ? "Tablet" : "Phone";
            var key = new[] { orientation + idiom, orientation, nameof(Default) }.FirstOrDefault(values.ContainsKey);
            var target = (serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget)?.TargetProperty as BindableProperty;
            return new Binding(".", source: key != null ? values[key] : target?.DefaultValue ?? default(T));
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    public class OnOrientationDouble : OnOrientation<double> { }
    public class OnOrientationThickness : OnOrientation<Thickness> { }
    public class OnOrientationLayoutOptions : OnOrientation<LayoutOptions> { }

    /// <summary>The text for Key in the current UI culture, from the app's AppResources (.resx, found
    /// in the assembly of Application.Current); the key itself when there is none.</summary>
    [ContentProperty(nameof(Key))]
    public class TranslateExtension : IMarkupExtension<Binding>
    {
        static ResourceManager resources;
        public string Key { get; set; }

        public Binding ProvideValue(IServiceProvider serviceProvider)
        {
            resources = resources ?? Application.Current?.GetType().Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == "AppResources")?
                .GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?
                .GetValue(null) as ResourceManager;
            return new Binding(".", source: resources?.GetString(Key, CultureInfo.CurrentUICulture) ?? Key);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
