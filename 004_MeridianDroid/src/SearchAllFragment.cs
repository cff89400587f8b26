/*
 * A list fragment that runs a new search as the user types and shows the results through
 * SearchAdapter. NewInstance stores the app key in the argument bundle, and OnCreate reads it back
 * and builds the adapter over `results`, so instances must come from NewInstance. Each text change
 * cancels the running Search, clears the adapter and starts another Search limited to 10 results.
 * Results arrive in OnSearchResult, and completion or an error hides the progress bar. Tapping a
 * row stores the result in the static SearchAllFragmentResult and sends "ClosePage", which
 * SearchPageRenderer handles by popping the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Search;
using Java.Lang;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Plugin.CurrentActivity;
using Android.Content;
using Android.Views.InputMethods;
using Com.Sysanex.Meridian.Editor;
using Xamarin.Forms.Platform.Android;

namespace Meridian.Droid
{
    public class SearchAllFragment : Android.Support.V4.App.ListFragment, SearchView.IOnQueryTextListener, Search.ISearchListener
    {
		/// <summary>
		/// Each search response replaces this list. OnListItemClick looks up tapped rows in it by
		/// position.
		/// </summary>
		private List<SearchResult> results = new List<SearchResult>();
		private static string APP_KEY = "meridian.AppKey";
		private EditorKey appKey;
		static public int LENGTH_SHORT = 1;
		private ProgressBar activityIndicator;
		private Search searchQuery;
		public SearchAdapter<SearchResult> adapter;
		private FormsAppCompatActivity activity;
		private SearchView searchView;
		/// <summary>
		/// Set when a row is tapped. It is static, so the value stays available after the
		/// fragment's page is closed.
		/// </summary>
		public static SearchResult SearchAllFragmentResult = null;

        /// <summary>
        /// The key travels in the arguments Bundle so that OnCreate can read it back with
        /// GetSerializable.
        /// </summary>
        static public SearchAllFragment NewInstance(EditorKey appKey)
        {
			var fragment = new SearchAllFragment();
			var bundle = new Bundle();
			bundle.PutSerializable(APP_KEY, appKey);
			fragment.Arguments = bundle;

			return fragment;
		}
        public override void OnCreate(Bundle bundle)
        {
			base.OnCreate(bundle);

			appKey = (EditorKey)Arguments.GetSerializable(APP_KEY);
			// The adapter and OnCreateView's inflater both use this activity, so the host Context
			// is expected to be a FormsAppCompatActivity.
			activity = Context as FormsAppCompatActivity;

			adapter = new SearchAdapter<SearchResult>(activity, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, results);
			this.ListAdapter = adapter;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle bundle)
		{

			View view = activity.LayoutInflater.Inflate(Resource.Layout.layout_search, container, false);
			activityIndicator = view.FindViewById<ProgressBar>(Resource.Id.progress_bar2);
			searchView = view.FindViewById <SearchView>(Resource.Id.searchview);
			searchView.SetQueryHint(Resources.GetText(Resource.String.please_choose_starting_point));

			// Searches only run on typing when an editor token is set. Without one, OnResume shows
			// an alert instead.
			if (!string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken))
			{
				searchView.SetOnQueryTextListener(this);
			}

			// Closing the SearchView empties the query without submitting it.
			searchView.Close += (object o, SearchView.CloseEventArgs args) => {
				searchView.SetQuery("", false);
			};
			searchView.Focusable = true;
			searchView.SetIconifiedByDefault(false);
			searchView.RequestFocus();
			ShowKeyboard(searchView, activity);
			// The initial null term becomes "kind=placemark", so placemarks are listed before
			// anything is typed.
			UpdateSearchResults(null);
			return view;
		}

		public static void ShowKeyboard(View pView, Activity activity)
		{
			pView.RequestFocus();
			InputMethodManager imm = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
			imm.ShowSoftInput(pView, ShowFlags.Implicit);
			imm.ToggleSoftInput(ShowFlags.Implicit, HideSoftInputFlags.ImplicitOnly);
		}

		public static void HideKeyboard(View pView, Activity activity)
		{
			InputMethodManager imm = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
			imm.HideSoftInputFromWindow(pView.WindowToken, 0);
		}

        public override void OnResume()
        {
			base.OnResume();
			// With no editor token, no query listener was attached in OnCreateView. The progress
			// bar is hidden and an alert is shown, and its OK button calls Finish.
			if (string.IsNullOrEmpty(Com.Sysanex.Meridian.Meridian.Shared.EditorToken))
			{
				activityIndicator.Visibility = ViewStates.Invisible;

				new AlertDialog.Builder(activity).SetMessage(Resource.String.provide_valid_editor_token)
					.SetPositiveButton(Resource.String.ok_button, (a, b) =>
					{
						Finish();
					}).Show();
			}
		}

		private void Finish()
		{
		}

        /// <summary>
        /// Returning true marks the change as handled. Every keystroke shows the spinner and starts
        /// a fresh search.
        /// </summary>
        public bool OnQueryTextChange(string query)
        {
			activityIndicator.Visibility = ViewStates.Visible;
			UpdateSearchResults(query);
			return true;

		}

        /// <summary>
        /// Returning false leaves submit handling to the SearchView's default behavior.
        /// </summary>
        public bool OnQueryTextSubmit(string query)
        {
			return false;
		}

        private void UpdateSearchResults(string term)
        {
			try
			{
				// The previous Search is cancelled before a new one replaces it in searchQuery.
				if (searchQuery != null)
				{
					searchQuery.Cancel();
				}
				// An empty term lists placemarks only; a typed term is combined with the kind
				// filters, e.g. "lobby" becomes "lobby AND (kind=placemark OR kind=assetBeacon OR
				// kind=map)".
				if (string.IsNullOrEmpty(term))
				{
					term = "kind=placemark";
				}
                else
                {
                  term += " AND (kind=placemark OR kind=assetBeacon OR kind=map)";
                }

				searchQuery = new Search.Builder().SetQuery(term).SetLimit(10).SetApp(appKey).SetListener(this).Build();
				// Rows from the previous term are cleared before the new search starts.
				adapter.Clear();
				adapter.NotifyDataSetChanged();
				searchQuery.Start();

			}
			catch (System.Exception e)
			{
				// Build or start failures are only written to the console. The progress bar stays
				// as it was.
				System.Console.WriteLine(e);
			}

		}

        public void OnSearchResult(SearchResponse response)
        {
			try
			{
				// The fragment and the adapter both switch to the response list, so GetView and
				// OnListItemClick look up rows in the same items.
				results = response.Results.ToList();
				adapter.results = results;
				adapter.AddAll(results);
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine(e.Message);
			}
		}

        public void OnSearchComplete()
        {
			activityIndicator.Visibility = ViewStates.Invisible;
		}

        /// <summary>
        /// A failed search hides the spinner and shows a short toast.
        /// </summary>
        public void OnSearchError( global::Java.Lang.Throwable e)
        {
			activityIndicator.Visibility = ViewStates.Invisible;
			Toast.MakeText(Context, "Search Request Failed", ToastLength.Short).Show();
		}

        public override void OnListItemClick(ListView l, View v, int position, long id)
        {
		  // The result is stored before "ClosePage" is sent, so it is already set when the page is
		  // popped.
		  SearchAllFragmentResult =  results[position];
		  Xamarin.Forms.MessagingCenter.Send<ClosePage>(new ClosePage(), "ClosePage");
        }
    }
}
