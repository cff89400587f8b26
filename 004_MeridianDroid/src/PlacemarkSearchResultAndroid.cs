/*
 * Copies a Meridian local search result into the shared PlacemarkSearchResult model, which
 * MeridianManagerAndroid sends as LocalSearchResults. Distance and time are copied as they are,
 * and the placemark is converted separately.
 */
using System;
using Meridian.Models;
using Com.Sysanex.Meridian.Search;
using Com.Sysanex.Meridian.Editor;


namespace Meridian.Droid
{
    public class PlacemarkSearchResultAndroid
    {
        public static PlacemarkSearchResult Convert(LocalSearchResult localSearchResult)
        {
            var sr = new PlacemarkSearchResult();
            sr.Distance = localSearchResult.Distance;
            sr.Time = localSearchResult.Time;
            sr.Placemark = ConvertPlacemark(localSearchResult.Placemark);
            return sr;
        }

        /// <summary>
        /// Coordinates are stored as strings from ToString, which PolygonMarker later parses back
        /// with Convert.ToSingle. MapRef is the id of the parent of the placemark's key.
        /// </summary>
        static SinglePlacemark ConvertPlacemark(Placemark placemark)
        {
            var p = new SinglePlacemark();
            p.X = placemark.GetX().ToString();
            p.Y = placemark.GetY().ToString();
            p.MapRef = placemark.Key.Parent.Id;
            p.Id = placemark.Key.Id;
            p.RoomType = placemark.TypeName;
            p.Name = placemark.Name;
            return p;

        }
    }
}
