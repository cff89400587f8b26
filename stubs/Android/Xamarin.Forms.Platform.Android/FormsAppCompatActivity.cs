// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity: LoadApplication makes the
// app the running one on the headless platform and starts it (see Headless.Load).
using System;

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity
	{
		protected void LoadApplication (Application application)
		{
			if (application == null)
				throw new ArgumentNullException (nameof (application));
			Headless.Load (application);
		}
	}
}
