// Stand-in for XamSvg.XamForms, which NuGet does not serve here: an SVG image source (Svg names an
// embedded resource, "res:images.x", of Config.ResourceAssembly; ColorMapping recolours it, as
// "000000=FFFFFF") that travels to the platform as a FileImageSource whose File starts with
// "xamsvg:" (CreateFileImageSource; the Android handler, 008, reads it back through the
// FileImageSource constructor), and SvgImage, an Image showing such a source. Nothing is drawn here.
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamSvg
{
    public enum FillMode { Fit, Fill }
}

namespace XamSvg.Shared
{
    public static class Config
    {
        /// <summary>The assembly whose embedded resources "res:" names.</summary>
        public static Assembly ResourceAssembly { get; set; }
    }
}

namespace XamSvg.XamForms
{
    public class SvgImageSource : ImageSource
    {
        const string Prefix = "xamsvg:";

        public string Svg { get; set; }
        public string ColorMapping { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public FillMode FillMode { get; set; }

        public SvgImageSource() { }

        /// <summary>Reads back a source made by CreateFileImageSource.</summary>
        public SvgImageSource(FileImageSource source)
        {
            var parts = source.File.Substring(Prefix.Length).Split(new[] { ';' }, 5);
            Width = double.Parse(parts[0], CultureInfo.InvariantCulture);
            Height = double.Parse(parts[1], CultureInfo.InvariantCulture);
            FillMode = (FillMode)int.Parse(parts[2]);
            ColorMapping = parts[3];
            Svg = parts[4];
        }

        public FileImageSource CreateFileImageSource() => new FileImageSource
        {
            File = string.Format(CultureInfo.InvariantCulture, "{0}{1};{2};{3};{4};{5}", Prefix, Width, Height, (int)FillMode, ColorMapping, Svg)
        };
    }

    /// <summary>An Image whose Source is the SVG Svg recoloured by ColorMapping; a tap runs Command.</summary>
    public class SvgImage : Image
    {
        public static readonly BindableProperty SvgProperty = BindableProperty.Create(nameof(Svg), typeof(string), typeof(SvgImage), propertyChanged: Changed);
        public static readonly BindableProperty ColorMappingProperty = BindableProperty.Create(nameof(ColorMapping), typeof(string), typeof(SvgImage), propertyChanged: Changed);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SvgImage));

        public string Svg { get => (string)GetValue(SvgProperty); set => SetValue(SvgProperty, value); }
        public string ColorMapping { get => (string)GetValue(ColorMappingProperty); set => SetValue(ColorMappingProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public SvgImage()
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            GestureRecognizers.Add(tap);
        }

        static void Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var image = (SvgImage)bindable;
            image.Source = image.Svg == null ? null : new SvgImageSource { Svg = image.Svg, ColorMapping = image.ColorMapping }.CreateFileImageSource();
        }
    }
}
