/*
 * Wraps the Meridian library's SearchActivity so that it can be launched by intent with an app key
 * and an optional list of keys to exclude. It also gives the screen a localised title. The
 * selection and cancel callbacks pass straight to the base activity.
 */
using Android.App;
using Android.OS;
using Com.Sysanex.Meridian.Search;
using Android.Content;
using Java.Util;
using System.Collections.Generic;
using Android.Runtime;
using System.Linq;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maps;
using Android.Content;
using Android.Widget;
using System;
using Meridian.Droid;
using Xamarin.Forms;
using XFGloss;
using Meridian.Models;

namespace Meridian.Droid
{
    /// <summary>
    /// SearchActivity is a basic activity that shows a <see cref="SearchFragment" /> to find a Placemark.
    /// 
    /// Launching this SearchActivity is done using a static createIntent function.
    /// </summary>
    [Activity(Label = "Awesome Demo App")]
    public class MeridianSearchActivity : SearchActivity, SearchFragment.IOnSearchResultSelectedListener
    {
        /// <summary>
        /// Convenience form that passes no exclusions, so only the app key extra is set on the
        /// intent.
        /// </summary>
        public static Intent CreateIntent(Context context, EditorKey appKey)
        {
            return createIntent(context, appKey, null);
        }

        public static Intent createIntent(Context context, EditorKey appKey,
                                          List<EditorKey> exclude)
        {
            Intent intent = new Intent(context, typeof(MeridianSearchActivity));
            // The app key travels under the "meridian.SearchActivityAppKey" extra name.
            intent.PutExtra("meridian.SearchActivityAppKey", appKey);

            // The exclusion extra is written only for a non-null, non-empty list. It is copied
            // into a Java ArrayList so it can be stored as an intent extra.
            if (exclude != null && exclude.Any() == true)
            {
                Java.Util.ArrayList excludeKeys = new Java.Util.ArrayList(exclude);
                intent.PutExtra("meridian.SearchActivityExclusionList", excludeKeys);
            }

            return intent;
        }


        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The title comes from the search_placemarks string resource and is set before the
            // base activity's OnCreate runs.
            Title = Resources.GetText(Resource.String.search_placemarks);
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// These methods hide the base ones with new and forward to the base implementation
        /// unchanged.
        /// </summary>
        public new void OnSearchCanceled()
        {
            base.OnSearchCanceled();
        }

        public new void OnSearchResultSelected(DirectionsStartSearchResult p0)
        {
            base.OnSearchResultSelected(p0);
        }
    }
}
