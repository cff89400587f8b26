/*
 * Supplies XAML with localized text and culture-aware layout. TranslateExtension looks up its Text
 * key in the embedded resources named by ResourceId, in the culture the platform reports, and
 * falls back to the key itself. The right-to-left controls read CultureLookup.rightToLeft once
 * when constructed, so CultureLookup.GetCulture must run before they are built.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Meridian
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly CultureInfo ci;
        const string ResourceId = "XFHPECore.AppResources";
        /// <summary>
        /// Lazy builds one ResourceManager on first lookup and shares it across every instance.
        /// </summary>
        readonly static Lazy<ResourceManager> ResMgr = new Lazy<ResourceManager>(
            () => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        public TranslateExtension()
        {
            // On other platforms ci stays null, and ResourceManager.GetString then uses the
            // current UI culture.
            if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.iOS)
            {
                ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
            }
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            // return translated resource
            var translatedString = ResMgr.Value.GetString(Text, ci);

            // A key with no entry is returned as is: Text "Welcome" with no resource yields
            // "Welcome".
            if (translatedString == null)
            {
                translatedString = Text;
            }

            return translatedString;
        }
    }

    public class IsRightToLeftLabel : Label
    {
        public IsRightToLeftLabel()
        {
            HorizontalOptions = CultureLookup.rightToLeft ? LayoutOptions.EndAndExpand : LayoutOptions.StartAndExpand;
            HorizontalTextAlignment = CultureLookup.rightToLeft ? TextAlignment.End : TextAlignment.Start;
            VerticalOptions = LayoutOptions.CenterAndExpand;
        }
    }

    public class IsRightToLeftStackLayout : StackLayout
    {
        public IsRightToLeftStackLayout()
        {
            HorizontalOptions = CultureLookup.rightToLeft ? LayoutOptions.EndAndExpand : LayoutOptions.StartAndExpand;
        }
    }
}
