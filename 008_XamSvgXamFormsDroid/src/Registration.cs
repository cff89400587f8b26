using Xamarin.Forms;
using XamSvg.XamForms;
using XamSvg.XamForms.Droid;

// The handler draws SvgImageSources and the "xamsvg:" FileImageSources that stand for them, and
// passes other files on to Forms' own FileImageSourceHandler.
[assembly: ExportImageSourceHandler(typeof(SvgImageSource), typeof(SvgImageSourceHandler))]
[assembly: ExportImageSourceHandler(typeof(FileImageSource), typeof(SvgImageSourceHandler))]
