using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using FindAFriend.Models;
using Meridian;
using Meridian.Models;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    /// <summary>
    /// Settings the host app hands to Find a Friend.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The events backend: the URL the first Init passes in, unless a run set it before.
        /// </summary>
        public static string AzureURL { get; set; }
        public static string SvgColorMapping { get; set; }
        public static NavigationPage NavPage { get; set; }
        static List<SingleMap> meridianMapsList;
        /// <summary>
        /// The maps handed over, else Meridian's own once they have loaded.
        /// </summary>
        public static List<SingleMap> MeridianMapsList { get => meridianMapsList ?? MeridianGlobals.mapList; set => meridianMapsList = value; }
        public static string InvitesUrl { get; set; }
        public static string InvitesTitle { get; set; }
        public static string InvitesMessage { get; set; }
        public static string DataScheme { get; set; }

        public static void Init(string azureUrl, string accessToken, Location location, HttpClientHandler httpClientHandler)
        {
            if (string.IsNullOrEmpty(AzureURL))
                AzureURL = azureUrl;
            Globals.CurrentProject = location;
            PersistentProfileManager.Instance = new PersistentProfileManager(AzureURL, accessToken, httpClientHandler);
        }

        /// <summary>
        /// One level per map, its building being the map's group.
        /// </summary>
        public static List<MapLevel> GetMapLevels()
        {
            return (MeridianMapsList ?? new List<SingleMap>()).Select(m => new MapLevel { MeridianId = m.Id, BuildingName = m.GroupName }).ToList();
        }
    }
}
