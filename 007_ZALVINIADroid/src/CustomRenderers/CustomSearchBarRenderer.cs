/*
 * Restyles the native Android search view behind the Forms SearchBar this renderer is registered
 * for. The search plate's background is made transparent and tinted red, the magnifier and close
 * icons are tinted black, and the text field gets a white background. Each part is found by
 * looking up a framework view id by its name, so the styling depends on those ids existing in the
 * platform's search view layout.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using ZALVINIA.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer (typeof (SearchBar), typeof (CustomSearchBarRenderer))]
namespace ZALVINIA.Droid.CustomRenderers
{
	public class CustomSearchBarRenderer: SearchBarRenderer
	{
		public CustomSearchBarRenderer (Context context) : base (context)
		{
		}

		#region implemented abstract members of ViewRenderer

		protected override void OnElementChanged (Xamarin.Forms.Platform.Android.ElementChangedEventArgs<SearchBar> e)
		{
			base.OnElementChanged (e);
			// Styling runs only once a native control exists.
			if (Control != null) {
				var plateId = this.Resources.GetIdentifier ("android:id/search_plate", null, null);
				Control.FindViewById (plateId).SetBackgroundColor (global::Android.Graphics.Color.Transparent);
				var searchView = Control;
				var plateId1 = this.Resources.GetIdentifier ("android:id/search_plate", null, null);
				// SrcIn keeps the plate drawable's shape but replaces its colours with red.
				searchView.FindViewById (plateId1).Background.SetColorFilter (global::Android.Graphics.Color.Red, PorterDuff.Mode.SrcIn);
				var index = searchView.Context.Resources.GetIdentifier ("android:id/search_src_text", null, null);
				EditText edit = searchView.FindViewById (index) as EditText;

				// The icons and the background are styled only when the text field lookup yields
				// an EditText.
				if (edit != null) {
					// get images here first and set color
					var searchIconId = searchView.Context.Resources.GetIdentifier ("android:id/search_mag_icon", null, null);
					var searchIcon = (ImageView)searchView.FindViewById (searchIconId);
					searchIcon.SetColorFilter (global::Android.Graphics.Color.Rgb (0, 0, 0));

					var closeBtnId = searchView.Context.Resources.GetIdentifier ("android:id/search_close_btn", null, null);
					var closeIcon = (ImageView)searchView.FindViewById (closeBtnId);
					closeIcon.SetColorFilter (global::Android.Graphics.Color.Rgb (0, 0, 0));

					edit.SetBackgroundColor (global::Android.Graphics.Color.Rgb (255, 255, 255));
				}
			}
		}

		#endregion
	}
}
