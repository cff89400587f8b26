/*
 * Reads, creates and deletes the signed-in user's location-sharing profile in a remote
 * LocationSharingUser table, attaching the user's access token to each request. Startup code
 * assigns the shared instance, and the last profile returned by the server is cached in static
 * _lsu for PersistLocationSharingUser. A 401 becomes ProfileAccessUnauthorizedException so callers
 * can refresh tokens; other failures are swallowed and show up as a placeholder, null or false.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using LoginShared;
using Meridian;
using Meridian.Models;
using Newtonsoft.Json;

namespace FindAFriend.Helpers
{
    public sealed class PersistentProfileManager
    {
        private string baseUrl;
        private CultureInfo cultureInfo;

        private HttpClient httpClient;
        /// <summary>
        /// Set by a non-empty lookup and by a successful save; an empty lookup, a failed call or a
        /// delete leaves the previous profile in place.
        /// </summary>
        public static LocationSharingUser _lsu;

        public PersistentProfileManager(string AzureUrl, string AccessToken, HttpClientHandler httpClientHandler)
        {
            baseUrl = AzureUrl;

            if (httpClientHandler != null)
                HttpClient = new HttpClient(httpClientHandler);
            else
                HttpClient = new HttpClient();

            // This is the limit in bytes for a buffered reply. A larger reply makes SendAsync
            // throw, and the methods below catch that like any other failure.
            HttpClient.MaxResponseContentBufferSize = 256000;
            // This version header is the one Azure Mobile Apps table endpoints check on every
            // request.
            HttpClient.DefaultRequestHeaders.Add("ZUMO-API-VERSION", "2.0.0");
        }

        private static PersistentProfileManager instance;

        /// <summary>
        /// Not created on demand: it stays null until startup code assigns it, and every
        /// PersistLocationSharingUser call goes through it.
        /// </summary>
        public static PersistentProfileManager Instance
        {
            get => instance;
            set => instance = value;
        }

        public HttpClient HttpClient
        {
            get => httpClient;
            set => httpClient = value;
        }
        
        public async Task<LocationSharingUser> GetPersistentProfile(string userName = null)
        {
            // Returned when the server answers with a non-401 error or the request throws; callers
            // recognise it by the #Temp# FullName.
            var profile = new LocationSharingUser { Key = "#Temp#", FullName = "#Temp#" };
            // This runs before the try block, so an exception raised here reaches the caller
            // rather than the catches below.
            var cu = userName ?? LoginManager.AppUser.Email;
            var filterValue = Uri.EscapeDataString((cu ?? string.Empty).Replace("'", "''"));

            var url = $"{baseUrl}tables/LocationSharingUser?$filter=fullName%20eq%20'{filterValue}'";
            var uri = new Uri(string.Format(url, string.Empty));

            try
            {
                var request = new HttpRequestMessage { Method = HttpMethod.Get, RequestUri = uri };

                request.Headers.Add("X-DRARORO-AUTH", LoginManager.AppUser.AccessToken);

                using (var response = await HttpClient.SendAsync(request))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        Debug.WriteLine(@"Profile:	Get PersistentProfile");

                        var getResponse = JsonConvert.DeserializeObject<LocationSharingUser[]>(content);

                        // An empty array means no such profile; with several matches, only the
                        // first is used.
                        if (getResponse.Any())
                        {
                            // default to first in array
                            _lsu = getResponse.FirstOrDefault();
                            profile = _lsu;
                        }
                        else
                        {
                            // Unlike the placeholder, null tells callers that the lookup worked
                            // and found nothing.
                            profile = null; //User not found
                        }
                    }
                    else
                    {
                        // These statuses, and any other non-401 failure, fall through and return
                        // the placeholder.
                        if (response.StatusCode == HttpStatusCode.ServiceUnavailable ||
                            response.StatusCode == HttpStatusCode.Forbidden ||
                            response.StatusCode == HttpStatusCode.RequestTimeout ||
                            response.StatusCode == HttpStatusCode.BadGateway)
                        {
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // proceed with login on get request unauthorized
                            var content = await response.Content.ReadAsStringAsync();
                            Console.Write(content);
                            throw new ProfileAccessUnauthorizedException();
                        }
                    }
                }
            }
            catch (ProfileAccessUnauthorizedException pex)
            {
                throw pex;
            }
            catch (HttpRequestException rex)
            {
            }
            catch (Exception ex)
            {
            }

            return profile;
        }

        public async Task<bool> SavePersistentProfile(LocationSharingUser lsu)
        {
            // Save and Delete send nothing and return false while the sharing manager has no
            // account; FriendsVM must already be assigned for this check to run.
            if (GlobalVM_Manager.FriendsVM.SharingManager.LocationSharingAccount != null)
            {
                var url = $"{baseUrl}tables/LocationSharingUser";
                var uri = new Uri(string.Format(url, string.Empty));
                // Null properties, such as an unset Id, are left out of the body.
                var json = JsonConvert.SerializeObject(lsu, Formatting.None,
                               new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                var content = new StringContent(json, Encoding.UTF8, "application/json");

                try
                {
                    var request =
                        new HttpRequestMessage { Method = HttpMethod.Post, RequestUri = uri, Content = content };
                    request.Headers.Add("X-DRARORO-AUTH", LoginManager.AppUser.AccessToken);

                    using (var response = await HttpClient.SendAsync(request))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var responseContent = await response.Content.ReadAsStringAsync();
                            var result = JsonConvert.DeserializeObject<LocationSharingUser>(responseContent);
                            // The server's reply, not the object sent, becomes the cached profile.
                            _lsu = result;

                            return true;
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // proceed with login on get request unauthorized
                            var getContent = await response.Content.ReadAsStringAsync();
                            Console.Write(getContent);
                            throw new ProfileAccessUnauthorizedException();
                        }
                    }
                }
                catch (ProfileAccessUnauthorizedException pex)
                {
                    throw pex;
                }
                catch (Exception ex)
                {
                }
            }

            // Reached with no sharing account, with a non-success status other than 401, or after
            // a swallowed exception.
            return false;
        }

        /// <summary>
        /// Removes the row with this id; only a 401 raises an exception, and every other failure
        /// yields false. The cached _lsu is not cleared.
        /// </summary>
        public async Task<bool> DeletePersistentProfile(string id)
        {
            if (GlobalVM_Manager.FriendsVM.SharingManager.LocationSharingAccount != null)
            {
                var url = $"{baseUrl}tables/LocationSharingUser/{id}";
                var uri = new Uri(string.Format(url, string.Empty));
                try
                {
                    var request = new HttpRequestMessage { Method = HttpMethod.Delete, RequestUri = uri };
                    request.Headers.Add("X-DRARORO-AUTH", LoginManager.AppUser.AccessToken);

                    using (var response = await HttpClient.SendAsync(request))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // proceed with login on get request unauthorized
                            var getContent = await response.Content.ReadAsStringAsync();
                            Console.Write(getContent);
                            throw new ProfileAccessUnauthorizedException();
                        }
                    }
                }
                catch (ProfileAccessUnauthorizedException pex)
                {
                    throw pex;
                }
                catch (Exception ex)
                {
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Marks a 401 from the profile table. It is the one exception these methods rethrow rather
    /// than swallow, and callers catch it to start a token refresh.
    /// </summary>
    public class ProfileAccessUnauthorizedException : Exception
    {
    }
}
