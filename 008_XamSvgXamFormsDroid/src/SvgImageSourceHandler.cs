/*
 * Turns a Xamarin Forms image source into an Android bitmap, rendering SVG sources itself and
 * passing ordinary file sources to the stock file handler.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace XamSvg.XamForms.Droid
{
    /// <summary>
    /// Renders an SVG for Xamarin Forms
    /// </summary>
	public sealed class SvgImageSourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default	(CancellationToken))
		{
            SvgImageSource i = null;
			FileImageSource fileImageSource = imagesource as FileImageSource;
			// With no usable file name, only an SVG source can be rendered; any other source
			// yields null.
			if (string.IsNullOrWhiteSpace(fileImageSource?.File))
			{
				i = imagesource as SvgImageSource;
				if (i == null)
				{
					return null;
				}
			} else if (fileImageSource.File.StartsWith("xamsvg:")) {
				// A file name with the "xamsvg:" prefix is wrapped as an SVG source instead of
				// being loaded as a file.
				i = new SvgImageSource((FileImageSource)fileImageSource.File);
			}
			else
			{
				return await new FileImageSourceHandler()
					.LoadImageAsync(imagesource, context, cancelationToken);
			}

			ISvgColorMapper colorMapper = string.IsNullOrWhiteSpace(i.ColorMapping)
					? null
					: SvgColorMapperFactory.FromString(i.ColorMapping);
			
			// Width and Height are truncated to int, so 24.9 renders as 24.
			return SvgFactory.GetBitmap(context, i.Svg, (int)i.Width, (int)i.Height, cancelationToken, colorMapper, i.FillMode);
		}
	}
}
