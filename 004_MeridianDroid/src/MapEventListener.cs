/*
 * Handles map view events for a MapFragment. After each render it removes, in one remove
 * transaction, the markers whose placemark names appear in MeridianGlobals.HidePlacemarkList, and
 * then raises Loaded. After placemarks load it starts directions to the placemark named
 * currentPlacemarkName. The owner must set mapFragment before these callbacks fire. The other
 * callbacks do little or nothing.
 */
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Location;
using Meridian.Models;
using System;
using Xamarin.Forms;
using Android.Content;
using Android.Graphics;
using Meridian.Droid;
using System.Collections.Generic;
using Placemark = Com.Sysanex.Meridian.Editor.Placemark;
using Map = Com.Sysanex.Meridian.Editor.Map;
using static Android.Graphics.Paint;
using com.sysanex.meridian.search;
using Android.Util;
using System.ComponentModel;

namespace Meridian.Droid
{
#pragma warning disable CS0618 // Type or member is obsolete
	public delegate void MapLoadedEventHandler(object sender, EventArgs e);
#pragma warning disable CS0618 // Type or member is obsolete

	public class MapEventListener : Java.Lang.Object, MapView.IMapEventListener
    {
        public MapFragment mapFragment;
        /// <summary>
        /// Compared by exact, case-sensitive equality against the names of the loaded placemarks.
        /// </summary>
        public String currentPlacemarkName;
        private Context Context;
        public event MapLoadedEventHandler Loaded;
  
        public MapEventListener(Context context)
        {
            Context = context;
        }

        public void OnLocationUpdated(Com.Sysanex.Meridian.Location.MeridianLocation p0)
        {
            
            // Logs instead of reading map keys when the map view or its app key is missing.
            if (mapFragment.MapView != null && mapFragment.MapView.AppKey != null)
            {
                var location = mapFragment.MapView.UserLocation.MapKey;
                var maplocation = mapFragment.MapView.MapKey;
            }
            else {
                Log.Info(nameof(MapEventListener), "mapFragment.MapView or mapFragment.MapView.AppKey null");
            }
        }

        public void OnMapLoadFail(Java.Lang.Throwable p0)
        {
        }

        public void OnMapLoadFinish()
        {
        }

        public void OnMapLoadStart()
        {
        }

        public void OnMapRenderFinish()
        {
            try
            {
                if (MeridianGlobals.HidePlacemarkList != null && MeridianGlobals.HidePlacemarkList.Count > 0)
                {
                    // All matching markers go into one transaction, so they are removed in a
                    // single commit.
                    var tx = new Com.Sysanex.Meridian.Maps.Transaction.Builder().SetType(Transaction.Type.Remove);

                    foreach (var placemark in MeridianGlobals.HidePlacemarkList)
                    {
                        foreach (var marker in mapFragment.MapView.AllMarkers)
                        {
                            // Uses a case-insensitive ordinal match and passes over markers that
                            // are not placemark markers. A marker that matches several list
                            // entries is added once per entry.
                            if (marker is PlacemarkMarker && ((PlacemarkMarker)marker).Name.Equals(placemark.Name, System.StringComparison.OrdinalIgnoreCase))
                            {
                                tx.AddMarker(marker);
                            }
                        }
                    }
                    // Committed even when no marker matched, as long as the list was non-empty.
                    mapFragment.MapView.CommitTransaction(tx.Build());
                }

            } catch(System.Exception e)
            {
                Console.WriteLine(e);
                // The exception is logged and then rethrown, so Loaded is not raised for that
                // render.
                throw;
            }

            Loaded?.Invoke(this, EventArgs.Empty);
        }

        public void OnMapTransformChange(Matrix p0)
        {

        }

        public void OnPlacemarksLoadFinish()
        {
            if(mapFragment == null)
            {
                return;
            }
            foreach (var placemark in mapFragment.MapView.Placemarks)
            {
                // Every placemark with the matching name starts directions, so duplicate names
                // start them more than once.
                if (placemark.Name == currentPlacemarkName)
                {
                    mapFragment.StartDirections(Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.ForPlacemarkKey(placemark.Key));
                }
            }
        }

        public bool OnLocationButtonClick()
        {
            return false;
        }

        public void OnOrientationUpdated(MeridianOrientation p0)
        {
            
        }


    }
}
