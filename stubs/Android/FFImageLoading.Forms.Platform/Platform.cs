// Stand-in for FFImageLoading's Android Forms platform: the renderer's start-up call, with nothing
// to set up here.
namespace FFImageLoading.Forms.Platform
{
	public static class CachedImageRenderer
	{
		public static void Init (bool? enableFastRenderer) { }
	}
}
