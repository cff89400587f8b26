// Stand-in for XamSvg's Android library: the colour mapper made from a mapping string, SVG to
// bitmap drawing (no bitmap is drawn here: null), and the Forms renderer's start-up call.
using System.Threading;
using Android.Content;
using Android.Graphics;

namespace XamSvg
{
	public interface ISvgColorMapper { }

	public static class SvgColorMapperFactory
	{
		public static ISvgColorMapper FromString (string mapping) => null;
	}

	public static class SvgFactory
	{
		public static Bitmap GetBitmap (Context context, string svg, int width, int height, CancellationToken cancel, ISvgColorMapper colorMapper, FillMode fillMode) => null;
	}
}

namespace XamSvg.XamForms.Droid
{
	public static class SvgImageRenderer
	{
		public static void InitializeForms () { }
	}
}
