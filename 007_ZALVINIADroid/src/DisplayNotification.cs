/*
 * Activity that finishes at once unless its starting intent carries non-empty text under
 * Intent.ExtraText.
 */
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Support.V4.App;
using Android.Content;
using Android.Graphics;
using FFImageLoading.Config;
using ZALVINIA.Models;
using UXDivers.Artina.Shared.Droid.Views;
using FFImageLoading.Forms.Platform;

namespace ZALVINIA.Droid
{
	[Activity(Label = "DisplayNotification")]
	public class DisplayNotification : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{			
			base.OnCreate(bundle);
			// The checks short-circuit, so Extras is never read from a null intent.
			if (Intent == null || Intent.Extras == null || string.IsNullOrEmpty(Intent.Extras.GetString(Intent.ExtraText)))
			{
				Finish();
			}
		}

	}
}
