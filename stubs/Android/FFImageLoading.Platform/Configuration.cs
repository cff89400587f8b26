// Stand-in for FFImageLoading's configuration namespace (FFImageLoading.Config), which
// 007_ZALVINIADroid imports: its Configuration, of which nothing is used.
namespace FFImageLoading.Config
{
	public class Configuration { }
}
