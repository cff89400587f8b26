// Stand-in for Xamarin.Forms.Platform.Android's Forms class: Init installs the headless platform
// (see Headless) in place of the Android one.
namespace Xamarin.Forms
{
	public static class Forms
	{
		public static bool IsInitialized { get; private set; }

		public static void Init (global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
		{
			Platform.Android.Headless.Install ();
			IsInitialized = true;
		}
	}
}
