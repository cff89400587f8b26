/*
 * Plain data carriers for messages: requests for a location or a GPS fix, their results, a
 * services-check prompt and a local search term. GetLocationTaskMessage starts with a Local search
 * type, and GotGPSLocationMessage takes its coordinates at construction.
 */
using Xamarin.Forms;

namespace Meridian
{
    public class GetLocationTaskMessage
    {
        public GetLocationTaskMessage()
        {
            LocationSearchType = LocationSearchType.Local;
        }
        public LocationSearchType LocationSearchType { get; set; }
    }

    public class GotLocationMessage
    {
        public string MapRef { get; set; }
        /// <summary>
        /// Point is a Xamarin.Forms struct, so an unset location reads as (0, 0), not null.
        /// </summary>
        public Point CurrentLocation;
        public string Error { get; set; }
    }

    public class GetGPSLocationTaskMessage
    {
        public GetGPSLocationTaskMessage()
        {
        }
    }

    public class GotGPSLocationMessage
    {
        public double Latitude;
        public double Longitude;

        public GotGPSLocationMessage(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }

    public class DoServicesCheck
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public bool LocationServices;
    }

    public class DoLocalSearchMessage
    {
        public string SearchTerm;
    }

}
