/*
 * Turns a flat list of map placemarks into grouped sections for a list: an optional leading
 * Nearest section, then one section per known map. GroupPlacemarks first scans for the placemark
 * closest to the current location on the same map, using Distance. It then walks the global map
 * list and collects each map's placemarks. A placemark can therefore appear twice, once in the
 * nearest section and again under its own map.
 */
using System;
using Meridian;
using System.Collections.Generic;
using System.Globalization;

using Meridian.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ZALVINIA.Helpers
{
    public class MeridianPlacemarksHelper
    {
        public IList<SinglePlacemark> Results { get; set; }

        /// <summary>
        /// Passes no precomputed closest placemark, so any nearest section comes from the scan
        /// below.
        /// </summary>
        public static ObservableCollection<GroupModel<SinglePlacemark>> GroupPlacemarks(List<SinglePlacemark> PlacemarkList, GotLocationMessage CurrentLocation)
        {
            return GroupPlacemarks(PlacemarkList, CurrentLocation, null);
        }

        public static ObservableCollection<GroupModel<SinglePlacemark>> GroupPlacemarks(List<SinglePlacemark> PlacemarkList, GotLocationMessage CurrentLocation, SinglePlacemark closestSinglePlacemark)
        {
            // A null list yields an empty collection rather than an exception, while a null
            // CurrentLocation only drops the nearest section.
            if (PlacemarkList == null)
                return new ObservableCollection<GroupModel<SinglePlacemark>>();

            var x = new ObservableCollection<GroupModel<SinglePlacemark>>();
            var placemarkCategory = new GroupModel<SinglePlacemark> { LongName = Resx.AppResources.Nearest, ShortName = "n" };
            var placemarkNearest = new GroupModel<SinglePlacemark> { LongName = Resx.AppResources.Nearest, ShortName = "n" };

            //register any nearest placemark to the current location
            SinglePlacemark nearestPlacemark = null;
            foreach (var pm in PlacemarkList)
            {
                //nearest
                if (CurrentLocation != null)
                {
                    // Only placemarks on the same map as the user are candidates, so coordinates
                    // from different maps are never compared.
                    if (pm.MapRef == CurrentLocation.MapRef)
                    {
                        if (nearestPlacemark is null)
                        {
                            nearestPlacemark = pm;
                        }
                        else
                        {
                            // X and Y are converted with the invariant culture, and the distance
                            // is a straight line in those map units, e.g. a placemark at (3,4)
                            // with the location at (0,0) is 5 away.
                            var p1 = new Point(Convert.ToDouble(pm.X, CultureInfo.InvariantCulture), Convert.ToDouble(pm.Y, CultureInfo.InvariantCulture));
                            var d1 = Distance(p1, CurrentLocation.CurrentLocation);

                            var p2 = new Point(Convert.ToDouble(nearestPlacemark.X, CultureInfo.InvariantCulture), Convert.ToDouble(nearestPlacemark.Y, CultureInfo.InvariantCulture));
                            var d2 = Distance(p2, CurrentLocation.CurrentLocation);

                            // Strict less-than keeps the earlier placemark when two are equally
                            // close.
                            if (d1 < d2)
                            {
                                //closer point
                                nearestPlacemark = pm;
                            }
                        }
                    }
                }
            }

            if (CurrentLocation != null)
            {
                // A caller-supplied closest placemark takes precedence over the scanned one, and
                // both variants carry the same Nearest title.
                if (closestSinglePlacemark != null)
                {
                    //calculated actual closes - just use this
                    placemarkNearest.Add(closestSinglePlacemark);
                    x.Add(placemarkNearest);
                }
                else if (nearestPlacemark != null)
                {
                    //nearest placemark
                    placemarkCategory.Add(nearestPlacemark);
                    x.Add(placemarkCategory);
                }
            }

            //register all categories which have placemarks
            foreach (var map in Meridian.MeridianGlobals.mapList)
            {
                // Builds one section per map, in mapList order, titled "GroupName - Name" with the
                // map id as short name; placemarks whose MapRef matches no map land in no map
                // section. Example: maps A and B, with p1 and p2 on A and the user on A nearer p2,
                // gives Nearest [p2] then A [p1, p2], and B is skipped as empty.
                var mapId = map.Id;
                var majorCategory = map.GroupName;
                var minorCategory = map.Name;
                var name = majorCategory + " - " + minorCategory;
                var group = new GroupModel<SinglePlacemark> { LongName = name, ShortName = mapId };

                foreach (var sp in PlacemarkList)
                {
                    if (sp.MapRef == mapId)
                    {
                        group.Add(sp);
                    }
                }

                if (group.Count != 0)
                {
                    x.Add(group);
                }
            }

            return x;
        }


        /// <summary>
        /// Euclidean distance between two points.
        /// </summary>
        public static double Distance(Point p1, Point p2)
        {
            return Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
        }


    }
}
