/*
 * Adapts the map view's marker event interface to a MapFragment. Each callback forwards to the
 * MapFragment given to the constructor and returns its answer unchanged. The one exception is
 * MarkerForPlacemark, which guards the forwarded call.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Sysanex.Meridian.Maps;
using MeridianClassLibrary;
using Java.Lang;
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
using Android.Content.PM;
using Android.Support.V7.Widget.Helper;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Support.V4.View;
using MeridianClassLibrary.Messages;

namespace Meridian.Droid
{
    public class MarkerEventListener : Java.Lang.Object, MapView.IMarkerEventListener
    {
        public MarkerEventListener(MapFragment mapFragment)
        {
            MapFragment = mapFragment;
        }

        public MapFragment MapFragment { get; set; }

        /// <summary>
        /// Any .NET exception from MapFragment.MarkerForPlacemark is written to the console, and
        /// null is returned instead of the exception reaching the map view. The other callbacks let
        /// exceptions through.
        /// </summary>
        public Marker MarkerForPlacemark(Com.Sysanex.Meridian.Editor.Placemark p0)
        {
            try
            {
                return MapFragment.MarkerForPlacemark(p0);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e);
            }

            return null;

        }

        /// <summary>
        /// Selection, callout and deselection calls pass straight through, so the MapFragment
        /// decides both the result and whether the event is consumed.
        /// </summary>
        public Marker MarkerForSelectedMarker(Marker p0)
        {
            return MapFragment.MarkerForSelectedMarker(p0);
        }

        public bool OnCalloutClick(Marker p0)
        {
            return MapFragment.OnCalloutClick(p0);
        }

        public bool OnMarkerDeselect(Marker p0)
        {
            return MapFragment.OnMarkerDeselect(p0);
        }

        public bool OnMarkerSelect(Marker p0)
        {
            return MapFragment.OnMarkerSelect(p0);
        }
    }
}
