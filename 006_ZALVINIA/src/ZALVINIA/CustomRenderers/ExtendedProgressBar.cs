/*
 * Extends the Xamarin.Forms progress bar with a TintColor value kept in the bindable property
 * system, so styles and bindings can set it.
 */
using Xamarin.Forms;

namespace ZALVINIA.CustomRenderers
{
    public class ExtendedProgressBar : ProgressBar
    {
        /// <summary>
        /// Defaults to Color.Default and binds one-way, with no change callback of its own.
        /// </summary>
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(propertyName: "TintColor",
                                                  returnType: typeof(Color),
                                                  declaringType: typeof(ExtendedProgressBar),
                                                  defaultValue: Color.Default,
                                                  defaultBindingMode: BindingMode.OneWay,
                                                  propertyChanged: null);

        public Color TintColor
        {
            // The CLR property only wraps the bindable store, so the getter casts back to Color.
            get { return (Color)base.GetValue(TintColorProperty); }
            set { base.SetValue(TintColorProperty, value); }
        }
    }
}
