/*
 * Checks the Meridian placemark client and the tag sync service against a local BackendServer
 * seeded from the Data JSON. The placemark tests set RestService's static endpoint, token mode and
 * cache before each fetch. The project is set before each RestService is built because the token
 * header is read at construction. The sync test points AzureDataService at the same server and
 * reads the stored rows back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Backend;
using Meridian;
using Meridian.Models;
using Meridian.Service;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using Xunit;

namespace ZALVINIA.Tests
{
    /// <summary>
    /// Tests share static state in RestService, MeridianGlobals and the registered
    /// AzureDataService, so each one resets what it depends on.
    /// </summary>
    public class MeridianTests
    {
        // Three placemarks served two to a page, behind the app token; the sync backend's tables are public.
        const string Data = @"{
          ""PublicTables"": [""TagInfo"", ""ServiceHistory""],
          ""Tables"": { ""TagInfo"": [], ""ServiceHistory"": [] },
          ""Meridian"": { ""PageSize"": 2, ""Locations"": { ""APP1"": { ""Token"": ""app-token"", ""Placemarks"": [
            { ""id"": ""p1"", ""name"": ""Hall A"", ""x"": ""10"", ""y"": ""20"", ""map"": ""m1"", ""type"": ""conference_room"", ""type_name"": ""Conference Room"", ""image_url"": ""http://img.example/p1.png"" },
            { ""id"": ""p2"", ""name"": ""Cafe"", ""x"": ""30"", ""y"": ""40"", ""map"": ""m1"", ""type"": ""cafe"", ""type_name"": ""Cafe"" },
            { ""id"": ""p3"", ""name"": ""Hall B"", ""x"": ""50"", ""y"": ""60"", ""map"": ""m2"", ""type"": ""conference_room"", ""type_name"": ""Conference Room"" } ] } } }
        }";

        /// <summary>Points the indoor-maps API at the server and builds the DataManager as MeridianGlobals.Init does.</summary>
        static DataManager Maps(BackendServer server, string token)
        {
            RestService.ApiEndpoint = server.Url.TrimEnd('/');
            RestService.UseAppToken = true;
            // Clears the static placemark cache so this fetch goes to the current server instead
            // of reusing an earlier test's list.
            RestService._meridianPlacemarks = null;
            // Must run before the RestService below is built, since that constructor reads the
            // token header from the project.
            MeridianGlobals.SetProject(new Project { AppID = "APP1", MapID = "m1", AppToken = token });
            return new DataManager(new RestService(CultureInfo.InvariantCulture, null));
        }

        [Fact]
        public async Task PlacemarksAreFetchedAcrossNextPagesWithTheAppToken()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                // Three placemarks at a page size of two means two pages (2 + 1), so a complete
                // list proves the next page was followed.
                var all = await Maps(server, "app-token").GetPlacemarkAsync(null);
                // Both pages, sorted by name.
                Assert.Equal(new[] { "Cafe", "Hall A", "Hall B" }, all.Select(p => p.Name));
                // Maps runs again, so the cache is cleared and the type filter works on a fresh
                // fetch; p2, a cafe, is dropped.
                var rooms = await Maps(server, "app-token").GetPlacemarkAsync("conference_room");
                Assert.Equal(new[] { "p1", "p3" }, rooms.Select(p => p.Id));
                // A room type's list carries its image links over https, and "" for none.
                Assert.Equal(new[] { "https://img.example/p1.png", "" }, rooms.Select(p => p.Image));
            }
        }

        [Fact]
        public async Task WrongTokenGivesNoPlacemarksAndTheNextCallFetchesAgain()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                // A rejected token yields an empty list rather than an exception.
                Assert.Empty(await Maps(server, "wrong").GetPlacemarkAsync(null));
                // The header is read when a RestService is made; an empty cache counts as not loaded.
                MeridianGlobals.SetProject(new Project { AppID = "APP1", MapID = "m1", AppToken = "app-token" });
                // Maps is not called, so the empty list from the failed call stays cached; getting
                // 3 shows an empty cache still triggers a fetch.
                Assert.Equal(3, (await new DataManager(new RestService(CultureInfo.InvariantCulture, null)).GetPlacemarkAsync(null)).Count);
            }
        }

        /// <summary>The registered AzureDataService, reset to a new sync client and an empty local store on the server.</summary>
        static AzureDataService SyncService(BackendServer server)
        {
            Forms.Init(null, null);
            AzureDataService.SyncBackendUrl = server.Url;
            // A unique temp path gives each run a new, empty local store; "N" formats the Guid as
            // 32 hex digits without hyphens.
            MobileServiceClient.DefaultDatabasePath = Path.Combine(Path.GetTempPath(), "meridian-tests-" + Guid.NewGuid().ToString("N"));
            var service = DependencyService.Get<AzureDataService>();
            // DependencyService hands back one shared instance, so dropping its client forces a
            // new one against this server's URL.
            service.MobileService = null;
            return service;
        }

        [Fact]
        public async Task UnservicedStateClearsTheServiceTimeAndLeavesNoHistory()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                SyncService(server);
                MeridianGlobals.SetProject(new Project { AppID = "APP1", MapID = "m1", AppToken = "app-token" });
                var tag = new AssetTag { MAC = "DD:EE", TagDBInfo = new TagInfo { MAC = "DD:EE", Name = "Valve", Serviced = ServiceState.NotServiced } };
                // With NotServiced, the first argument leaves no service time on the row and no
                // history entry is written.
                await tag.UpdateTagDBInfo("ignored", "tech2");

                var stored = Assert.Single(server.Rows("TagInfo"));
                // The state is stored by its enum name, and AppRef comes from the project's AppID.
                Assert.Equal(("NotServiced", "APP1"), ((string)stored["Serviced"], (string)stored["AppRef"]));
                Assert.Null(stored["ServiceDateTime"]);
                Assert.Empty(server.Rows("ServiceHistory"));
            }
        }
    }
}
