// Stand-in for the parts of the Xamarin.Android.Support libraries (exifinterface, customtabs) that
// 007_ZALVINIADroid calls: members do nothing and return defaults.
namespace Android.Support.Media
{
	public class ExifInterface : Java.Lang.Object
	{
		public const string TagOrientation = "Orientation";
		public ExifInterface (string filename) { }
		public int GetAttributeInt (string tag, int defaultValue) => defaultValue;
		public string GetAttribute (string tag) => null;
	}
}

namespace Android.Support.CustomTabs
{
	public sealed class CustomTabsIntent : Java.Lang.Object
	{
		public sealed class Builder : Java.Lang.Object
		{
			public Builder SetToolbarColor (int color) => this;
			public CustomTabsIntent Build () => new CustomTabsIntent ();
		}
	}
}
