// Stand-in for FFImageLoading on Android (ImageService, TaskParameter and AsBitmapDrawableAsync):
// the builders keep nothing and the loaded drawable holds no bitmap, as no image can be decoded here.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading.Work;

namespace FFImageLoading
{
	public class ImageService
	{
		public static ImageService Instance { get; } = new ImageService ();
		public TaskParameter LoadUrl (string url) => new TaskParameter ();
		public TaskParameter LoadFile (string filepath) => new TaskParameter ();
		public TaskParameter LoadCompiledResource (string resourceName) => new TaskParameter ();
		public TaskParameter LoadStream (Func<CancellationToken, Task<Stream>> stream) => new TaskParameter ();
	}

	public static class TaskParameterPlatformExtensions
	{
		public static Task<SelfDisposingBitmapDrawable> AsBitmapDrawableAsync (this TaskParameter parameters) => Task.FromResult (new SelfDisposingBitmapDrawable ());
	}

	public class SelfDisposingBitmapDrawable : global::Android.Graphics.Drawables.BitmapDrawable { }
}

namespace FFImageLoading.Work
{
	public class TaskParameter
	{
		public TaskParameter Error (Action<Exception> action) => this;
		public TaskParameter Transform (ITransformation transformation) => this;
		public TaskParameter DownSample (int width = 0, int height = 0, bool allowUpscale = false) => this;
	}

	public class BitmapHolder { }
}
