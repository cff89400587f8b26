/*
 * Fetches Meridian location data over HTTP and caches some of it in static fields that every
 * instance shares. Each request URL is built from ApiEndpoint plus a location or sharing path, and
 * the JSON body is deserialized with Newtonsoft.Json. The placemark, map, asset-tag and
 * location-detail calls return their cached value once it is filled and only contact the server
 * again while a list cache is null or empty. Placemarks are read page by page by following each
 * page's Next link. The generic Refresh methods are not cached, and they return an empty list or
 * default(T) when the response is not a success status or an exception occurs.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Linq;

using Meridian.Models;
using System.Globalization;

namespace Meridian.Service
{
    public class RestService : IRestService
    {
        /// <summary>
        /// Serves every location call and the one-argument sharing call, so it carries the token
        /// header whenever UseAppToken was true at construction.
        /// </summary>
        readonly HttpClient httpClient;
        /// <summary>
        /// Kept apart so the Basic credentials set by the three-argument sharing call never reach
        /// the location requests.
        /// </summary>
        readonly HttpClient httpClientLocationSharing;
        /// <summary>
        /// These caches are static, so one instance's fetch fills them for all instances, and a
        /// list is refetched only while it is null or empty.
        /// </summary>
        public static List<SinglePlacemark> _meridianPlacemarks;
        public static List<SingleMap> _meridianMaps { get; set; }
        public static MeridianLocationDetails _meridianLocationDetails;
        public static List<AssetTag> _meridianAssetTags;

        CultureInfo cultureInfo;

        /// <summary>
        /// Read only in the constructor, so it must be set before a RestService is created to take
        /// effect.
        /// </summary>
        public static bool UseAppToken;

        static string _apiEndPoint;

        /// <summary>
        /// A null or empty value falls back to the default host, so assigning null or "" restores
        /// it.
        /// </summary>
        public static string ApiEndpoint
        {
            get
            {
                if (string.IsNullOrEmpty(_apiEndPoint))
                {
                    return "https://edit.meridianapps.com";
                }
                return _apiEndPoint;
            }
            set
            {
                _apiEndPoint = value;
            }
        }

        public RestService(CultureInfo cultureInfo, HttpClientHandler httpClientHandler)
        {
            this.cultureInfo = cultureInfo;
  
            // When a handler is given, both clients are built on that same handler.
            if (httpClientHandler != null)
            {
                httpClient = new HttpClient(httpClientHandler);
            }
            else
            {
                httpClient = new HttpClient();
            }

            // A response larger than 256000 bytes makes the read throw, and the callers' catch
            // blocks turn that into an empty or default result.
            httpClient.MaxResponseContentBufferSize = 256000;
            // The culture name becomes the language header, for example "fr-FR", and a null
            // culture sends "en".
            httpClient.DefaultRequestHeaders.Add("Accept-Language", cultureInfo?.ToString() ?? "en");

            if (UseAppToken)
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Token", MeridianGlobals.AppToken);
            }

            if (httpClientHandler != null)
            {
                httpClientLocationSharing = new HttpClient(httpClientHandler);
            }
            else
            {
                httpClientLocationSharing = new HttpClient();
            }

            httpClientLocationSharing.MaxResponseContentBufferSize = 256000;
            httpClientLocationSharing.DefaultRequestHeaders.Add("Accept-Language", cultureInfo?.ToString() ?? "en");
        }

        public async Task<MeridianLocationDetails> GetAppTheme()
        {
            if (_meridianLocationDetails == null)
            {
                // The empty object is stored before the request, so a failed or non-success
                // request leaves it cached and later calls return it without retrying.
                _meridianLocationDetails = new MeridianLocationDetails();
                // string.Format gets no placeholders here and returns the text unchanged, but
                // braces in the built URL would make it throw, and this line is outside the try.
                var uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianGlobals.Project, string.Empty));

                try
                {
                    using (var response = await httpClient.GetAsync(uri))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            _meridianLocationDetails = JsonConvert.DeserializeObject<MeridianLocationDetails>(content);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return _meridianLocationDetails;
        }

        public async Task<List<SinglePlacemark>> GetAllPlacemarksAsync()
        {
            // An empty list counts as not loaded, so a load that found no placemarks is tried
            // again on the next call.
            if (_meridianPlacemarks == null || _meridianPlacemarks.Count == 0)
            {
                _meridianPlacemarks = new List<SinglePlacemark>();
                Uri uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianGlobals.Project + "/placemarks", string.Empty));

                try
                {
                    MeridianPlacemarks placemarks = null;
                    // Each pass appends one page and moves to the page's Next URL. The loop ends
                    // when Next is null or empty, and for example three pages take three requests.
                    do
                    {
                        // An exception here, such as a network failure or a page with null
                        // Results, skips the Clear below, so pages added before it stay cached and
                        // are returned.
                        placemarks = await DoPlacemarkCall(uri);
                        if (placemarks != null)
                        {
                            _meridianPlacemarks.AddRange(placemarks.Results.ToList());
                        }
                        else
                        {
                            // When a page call fails, the pages already added are discarded so
                            // the next call loads them again.
                            _meridianPlacemarks.Clear();
                            break;
                        }
                        if (!string.IsNullOrEmpty(placemarks.Next))
                        {
                            // Next is used as a full absolute URL, not as a path joined to
                            // ApiEndpoint.
                            uri = new Uri(string.Format(placemarks.Next, string.Empty));
                        }
                        else
                        {
                            uri = null;
                        }
                    }
                    while (uri != null);  
                }
                catch (Exception ex)
                {
                }
            }

            return _meridianPlacemarks;
        }

        /// <summary>
        /// Returns null for a non-success status, and lets exceptions reach the caller's catch.
        /// </summary>
        private async Task<MeridianPlacemarks> DoPlacemarkCall(Uri uri)
        {
            using (var response = await httpClient.GetAsync(uri))
            {
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<MeridianPlacemarks>(content);
                }
            }
            return null;
        }

       public Task<List<SinglePlacemark>> RefreshPlacemarksAsync()
        {
           // A null room type means no filter, and the placemarks are returned sorted but not
           // renamed and without image changes.
           return RefreshPlacemarksAsync(null);
        }

        public async Task<List<SinglePlacemark>> RefreshPlacemarksAsync(string roomType)
        {
            List<SinglePlacemark> filteredList = new List<SinglePlacemark>();

            try
            {
                List<SinglePlacemark> allPlacemarksAsync = await GetAllPlacemarksAsync();
                
                if (roomType == null)
                {
                    // The first call has already filled the cache, so this second call returns the
                    // same list without a new request.
                    filteredList = await GetAllPlacemarksAsync();

                }
                else
                {
                    // The checks run in order: type without spaces, then room type, then Custom1.
                    // The first match wins, so a placemark is added at most once.
                    foreach (var placemark in allPlacemarksAsync)
                    {
                        if (placemark.PlacemarkTypeNoSpace == roomType)
                        {
                            // An empty name is replaced by the room type so the entry has a
                            // display label and a non-null sort key.
                            if (placemark.Name == "")
                            {
                                // The image and name are changed on the cached objects themselves,
                                // so the change shows in every later result.
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                placemark.Name = placemark.RoomType;
                                filteredList.Add(placemark);
                            }
                            else
                            {
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                filteredList.Add(placemark);
                            }
                        }
                        else if (placemark.RoomType == roomType)
                        {
                            if (placemark.Name == "")
                            {
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                placemark.Name = placemark.RoomType;
                                filteredList.Add(placemark);
                            }
                            else
                            {
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                filteredList.Add(placemark);
                            }
                        }
                        else if (placemark.Custom1 == roomType)
                        {
                            if (placemark.Name == "")
                            {
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                placemark.Name = placemark.RoomType;
                                filteredList.Add(placemark);
                            }
                            else
                            {
                                placemark.Image = ConfigurePlaceMark_Image(placemark.Image);
                                filteredList.Add(placemark);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // The sort runs outside the try, so an exception from its key, such as a null Name in
            // the unfiltered path, reaches the caller. Names are compared in upper case, so "lab"
            // and "Lab" sort as equals.
            return filteredList.OrderBy(x => x.Name.ToString().ToUpper()).ToList();
        }

        /// <summary>
        /// Returns the image link with http:// made https://, or "" for none.
        /// </summary>
        private String ConfigurePlaceMark_Image(String imagePlacemark)
        {
            if (imagePlacemark != null)
            {
                imagePlacemark = imagePlacemark.Replace("http://", "https://");
            }
            else
            {
                imagePlacemark = "";
            }
            return imagePlacemark;
        }

        public async Task<List<SingleMap>> RefreshMapsAsync(string MeridianProject)
        {
            List<SingleMap> filteredList = new List<SingleMap>();

            try
            {
                List<SingleMap> allMapsAsync = await GetAllMapsAsync(MeridianProject);

                foreach (var map in allMapsAsync)
                {
                    // Null labels become "" so the ToUpper sort key below cannot be null.
                    if (string.IsNullOrEmpty(map.LevelLabel))
                    {
                        map.LevelLabel = "";
                    }
                    filteredList.Add(map);
                }
            }
            catch (Exception ex)
            {
            }

            return filteredList.OrderBy(x => x.LevelLabel.ToString().ToUpper()).ToList();

        }

        public async Task<List<SingleMap>> GetAllMapsAsync(string MeridianProject)
        {
            // The cache does not record which project filled it, so once filled it is returned for
            // any MeridianProject value.
            if (_meridianMaps == null || _meridianMaps.Count == 0)
            {
                _meridianMaps = new List<SingleMap>();
                var uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianProject + "/maps", string.Empty));

                try
                {
                    using (var response = await httpClient.GetAsync(uri))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            MeridianMaps responses = JsonConvert.DeserializeObject<MeridianMaps>(content);
                            // A null Results makes ToList throw, and the catch leaves the empty
                            // list cached, so the next call retries.
                            _meridianMaps = responses.Results.ToList();
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

            return _meridianMaps;
        }

        public async Task<List<AssetTag>> RefreshAssetTagsAsync()
        {
            if (_meridianAssetTags == null || _meridianAssetTags.Count == 0)
            {
                _meridianAssetTags = new List<AssetTag>();
                // Asset beacons are looked up under APP_KEY, not under the Project value used for
                // placemarks.
                var uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianGlobals.APP_KEY + "/asset-beacons", string.Empty));

                try
                {
                    using (var response = await httpClient.GetAsync(uri))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var content = await response.Content.ReadAsStringAsync();
                            MeridianTagBeacons assetTags = JsonConvert.DeserializeObject<MeridianTagBeacons>(content);
                            _meridianAssetTags = assetTags.Results.ToList();
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return _meridianAssetTags;
        }

        public async Task<List<T>> RefreshMeridianDataListAsync<T>(string apiPath)
        {
            List<T> meridianData = new List<T>();

            // apiPath is appended directly after the key, so it needs its own leading "/", for
            // example "/tags".
            var uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianGlobals.APP_KEY + apiPath, string.Empty));

            try
            {
                using (var response = await httpClient.GetAsync(uri))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        MeridianResults<T> results = JsonConvert.DeserializeObject<MeridianResults<T>>(content);
                        meridianData = results.Results.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return meridianData;
        }


        public async Task<T> RefreshMeridianDataAsync<T>(string apiPath)
        {
            // Callers get default(T) when the request fails, which is null for reference types.
            T meridianData = default(T);

            var uri = new Uri(string.Format(ApiEndpoint + "/api/locations/" + MeridianGlobals.APP_KEY + apiPath, string.Empty));

            try
            {
                using (var response = await httpClient.GetAsync(uri))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        T results = JsonConvert.DeserializeObject<T>(content);
                        meridianData = results;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return meridianData;
        }

        public async Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath)
        {
            T meridianData = default(T);
            var uri = new Uri(string.Format(ApiEndpoint + "/api/sharing/users/" + apiPath, string.Empty));

            try
            {
                // Uses the main client, so this call sends the app token when that header was set
                // and no Basic credentials.
                var response = await httpClient.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    T results = JsonConvert.DeserializeObject<T>(content);
                    meridianData = results;
                }
            }
            catch (Exception ex)
            {

            }

            return meridianData;
        }

        public async Task<T> RefreshMeridianSharingDataAsync<T>(string apiPath, string userid, string password)
        {
            T meridianData = default(T);
            var uri = new Uri(string.Format(ApiEndpoint + "/api/sharing/users/" + apiPath, string.Empty));

            try
            {
                // The header is set on the client's shared defaults, so these credentials stay for
                // later calls, and concurrent calls with different users overwrite each other.
                // Encoding.ASCII turns non-ASCII characters in the user id or password into '?'.
                httpClientLocationSharing.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(string.Format("{0}:{1}", userid, password))));

                var response = await httpClientLocationSharing.GetAsync(uri);
                if (response.IsSuccessStatusCode)
                {
                    var content = await response.Content.ReadAsStringAsync();
                    T results = JsonConvert.DeserializeObject<T>(content);
                    meridianData = results;
                }
            }
            catch (Exception ex)
            {
            }
            return meridianData;
        }
    }
}
