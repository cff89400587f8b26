/*
 * Declares an empty class in its own namespace that carries an Activity attribute with a display
 * label. It has no fields or logic, and its constructor does nothing.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Search;
using LocationPoint = Com.Sysanex.Meridian.Location.Point;
using Uri = Android.Net.Uri;
using Com.Sysanex.Meridian.Campaigns;

namespace com.sysanex.meridian.search
{
	[Activity(Label = "Awesome Demo App")]
	public class SearchActivity
	{
		public SearchActivity()
		{


		}
	}
}
