/*
 * Android renderer for the shared SearchPage, which hosts a SearchAllFragment inside an inflated
 * layout. When an element is first attached, it creates the fragment with the app's editor key and
 * swaps the layout's map_container placeholder for a new FrameLayout. It then commits the fragment
 * into that FrameLayout and subscribes to "ClosePage" to pop the page. OnLayout stretches the
 * inflated view over the renderer's bounds, and Dispose drops the subscription.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Search;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Meridian.Droid;

[assembly: ExportRenderer(typeof(Meridian.SearchPage), typeof(Meridian.Droid.SearchPageRenderer))]

namespace Meridian.Droid
{
    public class SearchPageRenderer : PageRenderer
    {
		public SearchAllFragment searchFragment;
		FormsAppCompatActivity activity;
		Android.Views.View _view;
		int widthInDp;
		int heightInDp;
		float screenDensity;

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);
			// Setup runs only on the first attachment of an element, not when an element is
			// replaced or removed.
			if (e.OldElement != null || this.Element == null)
				return;

			activity = Context as FormsAppCompatActivity;

			try
			{

				searchFragment = SearchAllFragment.NewInstance(EditorKey.ForApp(MeridianGlobals.APP_KEY));
				_view = activity.LayoutInflater.Inflate(Resource.Layout.meridian_shared_layout_map, this, false);
				AddView(_view, Width, Height);

				FrameLayout frameLayout = new FrameLayout(activity);
				// A generated id gives the fragment transaction a unique container for Replace to
				// target.
				frameLayout.Id = Android.Views.View.GenerateViewId();
				frameLayout.LayoutParameters = new global::Android.Widget.FrameLayout.LayoutParams(global::Android.Widget.FrameLayout.LayoutParams.MatchParent, global::Android.Widget.FrameLayout.LayoutParams.MatchParent);
				var content = _view.FindViewById(Resource.Id.map_container);
				var vg = (ViewGroup)content.Parent ;
				vg.RemoveView(content); //remove the placeholder
				vg.AddView(frameLayout); //add new container

				var transaction = activity.SupportFragmentManager.BeginTransaction();
				transaction.Replace(frameLayout.Id, searchFragment);
				transaction.Commit();
			}
			catch (Java.Lang.Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}
			catch (Exception exception)
			{
				System.Console.WriteLine(exception.Message);
			}

			Android.Util.DisplayMetrics metrics = Resources.DisplayMetrics;
			screenDensity = metrics.Density;
			widthInDp = ConvertPixelsToDp(metrics.WidthPixels);
			heightInDp = ConvertPixelsToDp(metrics.HeightPixels);

			// SearchAllFragment sends this message when a result row is tapped, and the page is
			// then popped from navigation.
			MessagingCenter.Subscribe<ClosePage>(this, "ClosePage", (arg) => {
				try
				{
					this.Element.Navigation.PopAsync();
				}
				catch (Exception arg2)
				{
					System.Console.WriteLine(arg2.Message);
				}
			});

		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			base.OnLayout(changed, l, t, r, b);

			// Exactly-mode specs make the inflated view fill the renderer. For example, bounds
			// 0..1080 by 0..1920 give a 1080x1920 view placed at the origin.
			var vw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
			var vh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);
			_view.Measure(vw, vh);
			_view.Layout(0, 0, r - l, b - t);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				MessagingCenter.Unsubscribe<ClosePage>(this, "ClosePage");
			base.Dispose(disposing);
		}

		private int ConvertPixelsToDp(float pixelValue)
		{
			// Divides by density and truncates. For example, 1080 px at density 2.75 gives 392.7,
			// stored as 392 dp.
			var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
			return dp;
		}
    }
}
