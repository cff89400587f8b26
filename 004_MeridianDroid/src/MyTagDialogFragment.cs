/*
 * Shows a dialog for one tag location marker with its name, bitmap and service state, and lets the
 * user flip that state. OnCreateView inflates the layout and fills it through Refresh. The update
 * button toggles Info.Serviced and refreshes the view. It then writes the change through an
 * AssetTag built from the marker's MAC and info, together with the user name, and finally lets the
 * optional IUpdateMarker update the marker. The dismiss button only closes the dialog.
 */
using System;
using Android.OS;
using Org.Altbeacon.Beacon;
using Android.Views;
using Android.Support.V4.App;
using Android.Widget;
using Meridian.Models;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Maprender;
using Com.Sysanex.Meridian.Tags;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Graphics;
using Android.Support.V4.Content;
using Java.IO;

namespace Meridian.Droid
{
    public class MyTagDialogFragment : DialogFragment
    {

        private int _clickCount;
        TagLocationMarker tagLocationMarker;
        Com.Sysanex.Meridian.Tags.TagBeacon tb;
        IUpdateMarker updateMarker;
        string userName;
        /// <summary>
        /// Android recreates fragments through the public parameterless constructor, which leaves
        /// tagLocationMarker null. OnCreate then stops showing the dialog and dismisses it, and
        /// OnCreateView returns no view.
        /// </summary>
        public MyTagDialogFragment()
        {
        }

        public MyTagDialogFragment(TagLocationMarker tagLocationMarker)
        {
            this.tagLocationMarker = tagLocationMarker;
        }

        /// <summary>
        /// Chains to the marker constructor. username defaults to null and is passed unchanged to
        /// UpdateTagDBInfo.
        /// </summary>
        public MyTagDialogFragment(TagLocationMarker tagLocationMarker, Com.Sysanex.Meridian.Tags.TagBeacon tb, IUpdateMarker updateMarker, string username = null) : this(tagLocationMarker)
        {
            this.tb = tb;
            this.updateMarker = updateMarker;
            this.userName = username;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _clickCount = 0;
            if (tagLocationMarker == null)
            {
                ShowsDialog = false;
                Dismiss();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (tagLocationMarker == null)
            {
                return null;
            }
            var view = inflater.Inflate(Resource.Layout.layout_asset_dialog, container, false);


            TextView dialogTextView;
            dialogTextView = view.FindViewById<TextView>(Resource.Id.dialog_text_view);
            Refresh(view); 
                          var toggleServicedButton = view.FindViewById<Button>(Resource.Id.update_dialog_button);
            toggleServicedButton.Click += delegate
            {
                // Only NotServiced and Serviced swap, so NotServiced becomes Serviced and the
                // reverse. Any other state stays as it is, but the status text still changes and
                // the update is still written.
                if (tagLocationMarker.Info.Serviced == ServiceState.NotServiced)
                {
                    tagLocationMarker.Info.Serviced = ServiceState.Serviced;

                }
                else if (tagLocationMarker.Info.Serviced == ServiceState.Serviced)
                {
                    tagLocationMarker.Info.Serviced = ServiceState.NotServiced;
                }
                // The status text becomes the updated string resource, and that same text is the
                // first argument of UpdateTagDBInfo.
                dialogTextView.Text = Resources.GetText(Resource.String.updated);
                Refresh(view);
                AssetTag at = new AssetTag { MAC = tagLocationMarker.Info.MAC };
                at.TagDBInfo = tagLocationMarker.Info;
                at.UpdateTagDBInfo(dialogTextView.Text, userName);

                // updateMarker is optional; without it, no marker update is requested after a
                // toggle.
                if(updateMarker != null)
                {
                    updateMarker.UpdateMarker(tagLocationMarker);
                }
                            };
            var dismissButton = view.FindViewById<Button>(Resource.Id.dismiss_dialog_button);
            dismissButton.Click += (sender, args) =>
            {
                Dismiss();
            };
            return view;

        }



        /// <summary>
        /// Re-reads the marker on every call, so a call after a toggle shows the new state.
        /// MapColor must return a string that Color.ParseColor accepts, such as a #RRGGBB value, or
        /// ParseColor throws.
        /// </summary>
        private void Refresh(View view)
        {
            TextView tagName;
            ImageView userImage;
            TextView dialogTextViewServiced;
            dialogTextViewServiced = view.FindViewById<TextView>(Resource.Id.dialog_text_view_serviced);
            dialogTextViewServiced.Text = tagLocationMarker.Info.Serviced.ToString();
            dialogTextViewServiced.SetTextColor(Android.Graphics.Color.ParseColor(tagLocationMarker.Info.MapColor()));
             tagName = view.FindViewById<TextView>(Resource.Id.textViewName);
            userImage = view.FindViewById<ImageView>(Resource.Id.imageView1);
            tagName.Text = tagLocationMarker.Name;
            userImage.SetImageBitmap(tagLocationMarker.Bitmap);
        }
    }
}
