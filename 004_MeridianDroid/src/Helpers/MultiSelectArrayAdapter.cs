/*
 * Backs a list view that mixes section headers (ListSectionItem) with checkable rows (CheckItem),
 * and keeps check state on the items themselves. GetView draws headers from the list_header layout
 * and check rows through the base adapter, copying each item's state into the ListView's checked
 * set. toggleChecked makes an entry named "All" exclusive: touching "All" clears every other row,
 * and touching any other row clears "All". getCheckedItems then reads back the names of checked
 * rows in list order.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Meridian.Droid.Helpers
{
    class MultiSelectArrayAdapter : ArrayAdapter<object>
    {
        Activity _activity;
        public List<bool> selectedBools;

        public MultiSelectArrayAdapter(Context context, int resource, int textViewResourceId, List<object> objects, List<bool> selectedBools, Activity activity) : base(context,resource,textViewResourceId,objects)
        {
            this.selectedBools = selectedBools;
            _activity = activity;
        }

        /// <summary>
        /// Only clears the other rows; the touched item's own state is not changed here.
        /// </summary>
        public void toggleChecked(int position)
        {
            object item = GetItem(position);

            if (item is CheckItem)
            {
                var checkItem = item as CheckItem;
                // Picking "All" unchecks every other check row, and header items are skipped by
                // the type test.
                if (checkItem.Name == "All")
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (i != position)
                        {
                            if (GetItem(i) is CheckItem)
                            {
                                (GetItem(i) as CheckItem).setChecked(false);
                            }
                        }
                    }
                }
                else
                {
                    // Picking any other row unchecks every row named "All", wherever it sits in
                    // the list.
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (GetItem(i) is CheckItem)
                        {
                            var checkItem2 = GetItem(i) as CheckItem;
                            if(checkItem2.Name =="All")
                            {
                                checkItem2.setChecked(false);
                            }
                        }
                    }
                }
                    // Refresh so GetView copies the new states into the ListView; positions that
                    // are not a CheckItem return without a refresh.
                    NotifyDataSetChanged();
            }
        }

        public List<string> getCheckedItems()
        {
            var items = new List<string>();
            for (int i = 0; i < this.Count; i++)
            {
                if (GetItem(i) is CheckItem)
                {
                    var checkItem = GetItem(i) as CheckItem;
                    if (checkItem.isChecked())
                    {
                        items.Add(checkItem.Name);
                    }
                }
            }

            return items;
        }

        public class CheckItem : Java.Lang.Object
        {
            private bool ItemChecked;
            public string Name;

            public CheckItem(string name, bool itemchecked)
            {
                Name = name;
                ItemChecked = itemchecked;
            }

            public void setChecked(bool itemChecked)
            {
                ItemChecked = itemChecked;
            }

            public bool isChecked()
            {
                return ItemChecked;
            }
        }

        /// <summary>
        /// Two view types keep recycled header views and check-row views apart: 0 for headers, 1
        /// for everything else.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                return 2;
            }
        }

        public override int GetItemViewType(int position)
        {
            if (GetItem(position) is ListSectionItem)
                return 0;
            else
                return 1;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            object item = GetItem(position);
            if (item is CheckItem)
            {
                CheckItem checkItem = item as CheckItem;
                ((ListView)parent).SetItemChecked(position, checkItem.isChecked());
                View v = base.GetView(position, convertView, parent);
                // Overwrites the base adapter's text with Name when the row layout has the Text1
                // id.
                TextView tv = (TextView)v.FindViewById(Android.Resource.Id.Text1);
                if (tv != null)
                {
                    tv.Text = checkItem.Name;
                }
                return v;
            }
            else if (item is ListSectionItem)
            {
                ListSectionItem listSection = item as ListSectionItem;
                // Inflates the header layout only when no recycled view is given; the view types
                // ensure a recycled view here is a header.
                if (convertView == null)
                    convertView = _activity.LayoutInflater.Inflate(Resource.Layout.list_header, null);
                TextView t = (TextView)convertView.FindViewById(Resource.Id.list_header_title);
                t.Text = listSection.Name;
                return convertView;
            }

            // Items of any other type fall back to the base adapter's default row.
            return base.GetView(position, convertView, parent);
        }
    }
}
