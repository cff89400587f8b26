/*
 * Holds the app's process-wide state for the selected project: its map key, app key and token, the
 * cached map and asset-tag lists, the selected map location, and filter flags. A project comes in
 * through SetProject, which only copies values, or through UpdateProject, which also sends a
 * change message, clears cached lists and reloads tags and maps. LoadProject reads the project
 * that SaveProject wrote and hands it to UpdateProject. Init must run after CurrentProject is set,
 * because it builds the DataManager that LoadMaps, LoadAssetTags and GetAssetTagList call. Each
 * key is kept twice (Map and MAP_KEY, Project and APP_KEY, AppToken and EDITOR_TOKEN), and the
 * setters write both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Meridian.Service;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Meridian.Interfaces;
using Meridian.Models;
namespace Meridian
{
    /// <summary>
    /// Handles global variables within the app.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public static class MeridianGlobals
    {
        /// <summary>
        /// The APP_KEY also sometimes referred to as the project.
        /// </summary>
        public static string Project = "";

        public static string Map = "";

        public static string AppToken = "";

        /// <summary>
        /// Copied from Project once at type load, so it starts empty and does not follow later
        /// writes to Project; this is why SetProject and UpdateProject assign both fields, and the
        /// same holds for MAP_KEY and EDITOR_TOKEN.
        /// </summary>
        public static string APP_KEY = Project;

        public static string MAP_KEY = Map;

        public static string EDITOR_TOKEN = AppToken;

        /// <summary>
        /// Android friend refresh time in milliseconds, Minimum recommended to stay under 1200 requests per minute. 
        /// </summary>
        public static long FriendsRefreshTimeAndroid = 2500;

        /// <summary>
        /// Valid time in minutes for Friend
        /// </summary>
        public static int ValidFriendMinutesModified = 30;
        public static string ReportsURL;

        public static global::Meridian.Project CurrentProject;

        public static bool AlwaysUseDefaultMap = false;

        public static bool ShowTags = false;

        public static bool TagsUpdate = false;

        public static string InviteToAccept;

        /// <summary>
        /// Copies the project's keys, token, report URL and friend timings into the globals. It
        /// clears no caches and sends no message, and since it awaits nothing, all of its work is
        /// done before it returns.
        /// </summary>
        public static async void SetProject(global::Meridian.Project currProj, bool alwaysUseDefaultMap = false)
        {
            Map = currProj.MapID;
            MAP_KEY = currProj.MapID;
            Project = currProj.AppID;
            APP_KEY = currProj.AppID;
            AppToken = currProj.AppToken;
            EDITOR_TOKEN = currProj.AppToken;
            ReportsURL = currProj.Url;
            FriendsRefreshTimeAndroid = currProj.FriendsRefreshTimeAndroid;
            ValidFriendMinutesModified = currProj.ValidFriendMinutesModified;
            CurrentProject = currProj;
            AlwaysUseDefaultMap = alwaysUseDefaultMap;
        }


        public static async void UpdateProject(global::Meridian.Project currProj)
        {
            Map = currProj.MapID;
            MAP_KEY = currProj.MapID;
            Project = currProj.AppID;
            APP_KEY = currProj.AppID;
            AppToken = currProj.AppToken;
            EDITOR_TOKEN = currProj.AppToken;
            ReportsURL = currProj.Url;
            // Sent before CurrentProject is replaced, so subscribers get the previous project as
            // OldProject, which is null if none was set yet.
            MessagingCenter.Send(new ProjectUpdatedMessage { OldProject = CurrentProject, Project = currProj }, MeridianMessages.ProjectUpdated);
            // Clearing these caches and the two lists makes the loads below fetch for the new app
            // key. LoadMaps only fetches when mapList is null or empty, and GetAssetTagList only
            // fetches when its backing field is null.
            RestService._meridianAssetTags = null;
            RestService._meridianPlacemarks = null;
            RestService._meridianMaps = null;
            mapList = null;
            AssetTagList = null;
            CurrentProject = currProj;
            if (CurrentProject.AssetTags)
            {
                await LoadAssetTags();
            }
            await LoadMaps(APP_KEY);
            if (AlwaysUseDefaultMap)
            {
                SetDefaultMapFromMeridian();
            }
        }

        public static async Task<global::Meridian.Project> LoadProject()
        {
            ISaveAndLoad s = DependencyService.Get<ISaveAndLoad>();
            try
            {
                // Reads the JSON that SaveProject wrote under the same file name. A missing or
                // empty file, or any exception while reading or parsing, yields null.
                var t = await s.LoadTextAsync("SelectedProject.txt");
                if (!string.IsNullOrEmpty(t))
                {
                    var o = JsonConvert.DeserializeObject<global::Meridian.Project>(t);
                    // UpdateProject is async void, so this returns the project while its asset-tag
                    // and map loads may still be running.
                    UpdateProject(o);
                    return o;
                }
            }
            catch (Exception) { }
            return null;
        }
        public static void SaveProject(global::Meridian.Project currProj)
        {
            ISaveAndLoad s = DependencyService.Get<ISaveAndLoad>();
            try
            {
                // The save task is not awaited, so the catch only sees exceptions raised before
                // SaveTextAsync returns its task.
                s.SaveTextAsync("SelectedProject.txt", JsonConvert.SerializeObject(currProj));
            }
            catch (Exception) { }
        }


        private static Interfaces.ILocation _zoomToLocation;
        /// <summary>
        /// GetMapPlacemark and ZoomToLocation exclude each other. Setting ZoomToLocation to x
        /// stores x and then sets GetMapPlacemark to null; that setter stops there because the
        /// value is null. After any non-null assignment, the other one is null.
        /// </summary>
        public static Interfaces.ILocation GetMapPlacemark
        {
            get => _getMapPlacemark;
            set
            {
                _getMapPlacemark = value;
                if (value != null) ZoomToLocation = null;
            }
        }
        public static Interfaces.ILocation ZoomToLocation
        {
            get => _zoomToLocation;
            set
            {
                _zoomToLocation = value;
                if (value != null) GetMapPlacemark = null;
            }
        }

        public static string PageTitle { get; set; }
        public static DataManager DataManager { get; private set; }
        public static List<Models.SinglePlacemark> HidePlacemarkList { get; set; }
        public static List<Models.SinglePlacemark> ColorPlacemarkList { get; set; }
        public static List<Models.SingleMap> mapList;


        public static bool IsUploadingServiceRunning { get; set; }
        public static List<Models.AssetTag> AssetTagList
        {
            get
            {
                // Blocks the calling thread until GetAssetTagList finishes, which fetches through
                // DataManager on first use. The setter writes the backing field directly, so
                // setting null forces the next read to fetch again.
                return Task.Run(() => GetAssetTagList()).Result;
            }
            set
            {
                _assetTagList = value;
            }
        }

        public static ILocation ShowCallout { get; set; }

        public static bool ShowAreas { get; set; }
        private static ILocation _getMapPlacemark;
        private static List<AssetTag> _assetTagList;

        //************ FILTERING ********************
        public static FilterContext FilterContext = FilterContext.Amenities;
        public static List<object> FilterResults;
        public static bool wasFiltered;
        public static bool resetFilters;
        public static bool filterClicked;
        public static async Task<List<Models.AssetTag>> GetAssetTagList()
        {
            // Only a null cache triggers a fetch, so an empty list that came back from the server
            // is kept and not fetched again.
            if (_assetTagList == null)
            {
                _assetTagList = await DataManager.GetAssetTagsAsync();
            }
            return _assetTagList;
        }
        public static async void Init(CultureInfo cultureInfo, HttpClientHandler httpClientHandler = null)
        {
            DataManager = new DataManager(new RestService(cultureInfo, httpClientHandler));

            // CurrentProject must already be set here, since its AssetTags flag is read right
            // after the DataManager is created; the loads that follow depend on that DataManager.
            if (CurrentProject.AssetTags)
            {
                await LoadAssetTags();
            }
            await LoadMaps(APP_KEY);
            if (AlwaysUseDefaultMap)
            {
                SetDefaultMapFromMeridian();
            }
        }

        public static void SetDefaultMapFromMeridian()
        {
            try
            {
                // With no maps loaded there is nothing to choose from, so the current key is left
                // as it is.
                if (mapList == null || mapList.Count() == 0)
                {
                    return;
                }
                bool replace = false;
                if (string.IsNullOrEmpty(MAP_KEY))
                {
                    replace = true;
                }
                else if (mapList.Find(item => item.Id.Equals(MAP_KEY, StringComparison.OrdinalIgnoreCase)) == null)
                {
                    replace = true;
                }
                Models.SingleMap m = mapList.Find(item => item.IsDefault);
                if (m != null)
                {
                    // A default whose Id differs always wins, so any existing default map ends up
                    // selected. A key "abc" missing from the list becomes the default "xyz", and a
                    // key "ABC" that matched a default "abc" case-insensitively also becomes
                    // "abc". With no default map nothing changes, even if the key is unknown.
                    if (replace || MAP_KEY != m.Id)
                    {
                        Console.WriteLine("Replacing {0} with {1} Id {2}", MAP_KEY, m.Name, m.Id);
                        MAP_KEY = m.Id;
                        Map = m.Id;
                        CurrentProject.MapID = MAP_KEY;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }


        }

        public static async Task LoadMaps(string appKey)
        {
            if (mapList == null || mapList.Count() == 0)
            {
                // GetMapAsync yields a List, and AsEnumerable returns that same object, so the
                // cast succeeds. A list that is already non-empty is kept and not fetched again
                // for another app key.
                mapList = (List<Models.SingleMap>)(await DataManager.GetMapAsync(appKey)).AsEnumerable();
            }

        }

        public static async Task LoadAssetTags()
        {
            // This assignment goes through the AssetTagList setter, so the loop's read below
            // returns the same list from the cache.
            AssetTagList = await DataManager.GetAssetTagsAsync();
            // Passing false makes AzureDataService sync TagInfo with the server before it reads
            // the local table.
            var t = (await DependencyService.Get<AzureDataService>().GetAssetInfo(false)).ToList();
            foreach (AssetTag a in AssetTagList)
            {
                foreach (var tag in t)
                {
                    // Tags and TagInfo rows are matched on MAC, and the first match wins.
                    if (tag.MAC == a.MAC)
                    {
                        a.TagDBInfo = tag;
                        break;
                    }
                }
                // A tag with no matching row gets a new NotServiced TagInfo tied to the current
                // APP_KEY. It is only attached to the tag; nothing here inserts it into a table.
                if (a.TagDBInfo == null)
                {
                    TagInfo i = new TagInfo()
                    {
                        Name = a.Name,
                        Serviced = ServiceState.NotServiced,
                        AppRef = APP_KEY,
                        MAC = a.MAC
                    };
                    a.TagDBInfo = i;
                }
            }
        }
    }

}
