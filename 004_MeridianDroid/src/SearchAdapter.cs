/*
 * Renders search results into a two-line Android list row. The base ArrayAdapter inflates the row,
 * and GetView fills the top line with the placemark, tag or map name and the bottom line with a
 * localized kind label. The `results` field is a separate reference that callers may replace, and
 * GetView reads it by row position.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.App;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Search;
using Android.Text;
using Java.Lang;


namespace Meridian.Droid
{
    public class SearchAdapter<T> : ArrayAdapter<T>
    {
		/// <summary>
		/// GetView indexes this list by row position. Callers may reassign it, so it need not be
		/// the list the base adapter was built with.
		/// </summary>
		public List<T> results;

		public SearchAdapter(Context context, int resource, int textViewResourceId,	List<T> objects) : base(context, resource, textViewResourceId, objects)
        {
			results = objects;

		}

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
			var view = base.GetView(position, convertView, parent);

			var textView = (TextView)view.FindViewById(Android.Resource.Id.Text1);
			var detailView = (TextView)view.FindViewById(Android.Resource.Id.Text2);

			// With an empty list, the row from the base adapter is returned as it was inflated.
			if (results.Count > 0)
			{

				var result = results[position] as SearchResult;
				if (result.Type == SearchResult.ResultType.Placemark)
				{
					var placemark = result.Placemark;
					// A placemark with no name is shown by its type name instead.
					if (!string.IsNullOrEmpty(placemark.Name))
					{
						textView.Text = placemark.Name;
					}
					else
					{
						textView.Text = placemark.TypeName;
					}
					detailView.Text = Context.Resources.GetString(Resource.String.Placemark);
					return view;

				}
				else if (result.Type == SearchResult.ResultType.Tag)
				{
					var tag = result.Tag;

					textView.Text = tag.Name;
					detailView.Text = Context.Resources.GetString(Resource.String.Tag);

					return view;
				}
				else if (result.Type == SearchResult.ResultType.Map)
				{
					var map = result.Map;

					textView.Text = map.Name;
					detailView.Text = Context.Resources.GetString(Resource.String.Tag);

				}

			}
			return view;
	
		}
    }
}
