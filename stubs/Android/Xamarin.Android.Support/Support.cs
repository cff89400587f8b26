// Stand-in for the Xamarin.Android.Support v4/v7 libraries (support-fragment, support-core-ui, appcompat-v7):
// members do nothing and return defaults.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// No fragment is attached in this stub: Activity and Context stay null and IsAdded false,
		/// unlike the support library once a fragment is added.
		/// </summary>
		public Android.App.Activity Activity => null;
		public Android.Content.Context Context => null;
		public bool IsAdded => false;
	}
	public partial class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.V4.View
{
	public class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager (Android.Content.Context context) : base (context) { }
		protected ViewPager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}
}

namespace Android.Support.V7.App
{
	public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.V7.Widget
{
	public class AppCompatTextView : Android.Widget.TextView
	{
		public AppCompatTextView (Android.Content.Context context) : base (context) { }
		protected AppCompatTextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
