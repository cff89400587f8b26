/*
 * Holds a "next" value and a results list read from JSON, and groups placemarks into display
 * sections. GroupPlacemarks can open with a "Nearest" section. It holds a caller-supplied closest
 * placemark or else the placemark on the current location's map with the smallest straight-line
 * X/Y distance. After it comes one section per entry of MeridianGlobals.mapList, in that list's
 * order, holding that map's placemarks. Distance is plain Euclidean distance between two points.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Meridian.Models
{
    public class MeridianPlacemarks
    {
      [JsonProperty("next")]
      public string Next {get;set;}
      
      
      [JsonProperty("results")]
      public IList<SinglePlacemark> Results {get;set;}


      /// <summary>
      /// Passes null as the closest placemark, so the nearest one is always computed from the list.
      /// </summary>
      public static ObservableCollection<GroupModel<SinglePlacemark>>GroupPlacemarks(List<SinglePlacemark>
                      PlacemarkList, GotLocationMessage CurrentLocation)
      {
        return GroupPlacemarks(PlacemarkList, CurrentLocation, null);
      }

     public static ObservableCollection<GroupModel<SinglePlacemark>> GroupPlacemarks(List<SinglePlacemark>
                   PlacemarkList, GotLocationMessage CurrentLocation,
                   SinglePlacemark closestSinglePlacemark)
       {
          // A null list yields an empty collection, even when a closest placemark was passed.
          if (PlacemarkList == null)
          {
            return new ObservableCollection < GroupModel < SinglePlacemark >>();
          }

          var appNameGroup = new ObservableCollection<GroupModel<SinglePlacemark>>();

          // Both groups carry the same names, and at most one of them is added.
          var nearestGroupModel = new GroupModel<SinglePlacemark>
          { LongName = AppResources.Nearest, ShortName = "n" };
        var filterLocalModel = new GroupModel<SinglePlacemark>
          { LongName = AppResources.Nearest, ShortName = "n" };

        // Stays null when CurrentLocation is null or no placemark shares its MapRef. That null
        // also turns off the room-type filter below.
        SinglePlacemark nearestSinglePlacemark = null;

          foreach (var singlePlacemark in PlacemarkList)
          {
            // Only placemarks on the current location's map are candidates for nearest.
            if (CurrentLocation != null && singlePlacemark.MapRef == CurrentLocation.MapRef)
            {
              if (nearestSinglePlacemark == null)
              {
                nearestSinglePlacemark = singlePlacemark;
              }
              else
              {
                double distance1 = Distance(new Point
                          (
                            Convert.ToDouble(singlePlacemark.X),
                            Convert.ToDouble(singlePlacemark.Y)
                          ),
                          CurrentLocation.CurrentLocation);

                double distance2 = Distance(new Point
                          (
                            Convert.ToDouble(nearestSinglePlacemark.X),
                            Convert.ToDouble(nearestSinglePlacemark.Y)
                          ),
                          CurrentLocation.CurrentLocation);

                // A strict less-than keeps the earlier placemark on ties. With the location at
                // (0,0), (3,4) then (0,5) both give 5, so (3,4) stays.
                if (distance1 < distance2)
                {
                  nearestSinglePlacemark = singlePlacemark;
                }
              }
            }
          }
          if (CurrentLocation !=null)
          {
            // A caller-supplied placemark takes the Nearest slot even when one was computed.
            if (closestSinglePlacemark != null)
            {
              filterLocalModel.Add(closestSinglePlacemark);
              appNameGroup.Add(filterLocalModel);
            }
            else if (nearestSinglePlacemark != null)
            {
              nearestGroupModel.Add(nearestSinglePlacemark);
              appNameGroup.Add(nearestGroupModel);
            }
          }

          // Placemarks whose MapRef matches no entry in mapList appear in no map section.
          foreach (var singleMap in MeridianGlobals.mapList)
          {
            string shortTitle = singleMap.Id;
            string groupTitle = singleMap.GroupName;
            string mapTitle = singleMap.Name;

            // A map with GroupName "Tower" and Name "Level 2" gives the title "Tower - Level 2".
            string longTitle = groupTitle + " - " + mapTitle;

            // Make a Grouping for each map/level
            var mapGroupModel = new GroupModel<SinglePlacemark>
            { LongName = longTitle, ShortName = shortTitle };

            foreach (var singlePlacemark in PlacemarkList)
            {

              bool include = true;

              // When a nearest placemark exists, leave out elevators, stairs, escalators and restrooms.
              if (nearestSinglePlacemark != null)
              {
                // These are exact, case-sensitive matches, and the filter depends only on the
                // computed nearest placemark. If only a closest placemark was passed and none sits
                // on the current map, these room types stay in.
                if (singlePlacemark.RoomType == "Elevator" || singlePlacemark.RoomType == "Stairs"
                                                    || singlePlacemark.RoomType == "Escalator"
                                                    || singlePlacemark.RoomType == "Restroom (Unisex)"
                                                    || singlePlacemark.RoomType == "Restroom (Men's)"
                                                    || singlePlacemark.RoomType == "Restroom (Women's)")
                {
                  include = false;
                }
              }

              // A placemark shown as Nearest also appears again in its own map section.
              if (include && singlePlacemark.MapRef == shortTitle)
              {
                  mapGroupModel.Add(singlePlacemark);
                }
              }

            // Maps with no matching placemarks get no empty section.
            if (mapGroupModel.Count != 0)
            {
              appNameGroup.Add(mapGroupModel);
            }

          }
          return appNameGroup;
        } //End GroupPlacemarks

      // De-facto standard Math.DistanceBetweenTwoPoints
      public static double Distance(Point p1, Point p2)
      {
          // Points (0,0) and (3,4) give sqrt(9 + 16) = 5, in whatever units X and Y use.
          return Math.Sqrt(
              (p1.X - p2.X) * (p1.X - p2.X) +
              (p1.Y - p2.Y) * (p1.Y - p2.Y));
      }

    }

}
