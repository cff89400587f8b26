// Stand-in for Plugin.CurrentActivity: Current.Activity is the activity last handed to Init (none
// here until a host calls Init).
namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		global::Android.App.Activity Activity { get; set; }
		void Init (global::Android.App.Activity activity, global::Android.OS.Bundle bundle);
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();
	}

	class CurrentActivityImplementation : ICurrentActivity
	{
		public global::Android.App.Activity Activity { get; set; }
		public void Init (global::Android.App.Activity activity, global::Android.OS.Bundle bundle) => Activity = activity;
	}
}
