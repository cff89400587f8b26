/*
 * Implements the support library FragmentManager back stack listener without any behaviour. The
 * constructor reads the back stack entry count of the activity's FragmentManager into a local
 * variable only. OnBackStackChanged has an empty body.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Sysanex.Meridian.Maprender;
using MeridianClassLibrary;
using Java.Lang;
using Com.Sysanex.Meridian.Maps;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Java.IO;
using Android.Graphics;
using Android.Runtime;
using Android.Media;
using Android.Provider;
using Java.Lang;
using Double = System.Double;
using Mkrf.Net.Sourceforge.Zxing4android.View;
using Mkrf.Net.Sourceforge.Zxing4android.Client.Result;
using Xamarin.Forms;
using Meridian.Droid;
using Meridian.Helpers;
using Meridian.Models;
using Android.Net;
using Android.Locations;
using Android.Support.V7.Widget.Helper;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Support.V4.View;
using MeridianClassLibrary.Messages;
using FFImageLoadingBitmap = FFImageLoading.Work.BitmapHolder;
using FFImageLoading.Work;

namespace Meridian.Droid
{
    public class OnBackStackChangedListenerForRender : Java.Lang.Object, global::Android.Support.V4.App.FragmentManager.IOnBackStackChangedListener
    {
        public OnBackStackChangedListenerForRender(Android.App.Activity context)
        {
            // The count comes from the activity's framework FragmentManager and is not kept after
            // the constructor returns.
            var stackEntryCount = context.FragmentManager.BackStackEntryCount;
        }

        /// <summary>
        /// Runs after each back stack change of a FragmentManager this listener is registered with,
        /// and does nothing.
        /// </summary>
        public void OnBackStackChanged()
        {
        }
    }
}
