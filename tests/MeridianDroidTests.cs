/*
 * Runs the Android map module's rules off the device: a friend list fetched from a local
 * BackendServer, the shift a polygon marker applies to its points while drawing, and a text file
 * round trip through SaveAndLoad. Friend and Data build the server's JSON, which holds one sharing
 * account whose Friends list names two friend records, one sharing and one not. Before each fetch,
 * UseServer points RestService and LocationSharingManager at that server. The Meridian globals are
 * set up once per process, guarded by the null DataManager check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Graphics;
using Backend;
using Meridian;
using Meridian.Droid;
using Meridian.Models;
using Meridian.Service;
using Xunit;

namespace ZALVINIA.Tests
{
    /// <summary>The Android side of the indoor maps (004) where its rules run without a device:
    /// the sharing API's friend records, area markers, files kept by SaveAndLoad.</summary>
    public class MeridianDroidTests
    {
        /// <summary>
        /// Builds one friend's record, whose profile carries the sharing flag under test. Its
        /// modified stamp is two minutes in the past, written in UTC with the invariant culture so
        /// the text does not depend on the machine's locale.
        /// </summary>
        static JsonObject Friend(string key, bool sharing) => new JsonObject
        {
            ["Key"] = key, ["Password"] = key + "-pw",
            ["Profile"] = new JsonObject
            {
                ["id"] = key, ["full_name"] = key, ["app_id"] = "demo-app", ["map_id"] = "m1", ["sharing"] = sharing,
                ["modified"] = DateTime.UtcNow.AddMinutes(-2).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture),
            },
        };

        /// <summary>
        /// The server data holds an app token for demo-app under Meridian Locations, the sharing
        /// account whose Friends list names f-on and f-off, and then those two friend records.
        /// </summary>
        static string Data() => new JsonObject
        {
            ["Meridian"] = new JsonObject { ["Locations"] = new JsonObject { ["demo-app"] = new JsonObject { ["Token"] = "app-token" } } },
            ["Sharing"] = new JsonArray(
                new JsonObject { ["Key"] = "share-ann-key", ["Password"] = "share-ann", ["Friends"] = new JsonArray("f-on", "f-off"),
                    ["Profile"] = new JsonObject { ["id"] = "share-ann-key", ["full_name"] = "Ann Attendee" } },
                Friend("f-on", true), Friend("f-off", false)),
        }.ToJsonString();

        static void UseServer(BackendServer server, string key, string password)
        {
            RestService.ApiEndpoint = server.Url.TrimEnd('/');
            // SetProject and Init run only while DataManager is still null, so every later call in
            // the same process keeps the first project.
            if (MeridianGlobals.DataManager == null)
            {
                MeridianGlobals.SetProject(new Project { AppID = "demo-app", MapID = "m1", AppToken = "app-token" });
                MeridianGlobals.Init(CultureInfo.InvariantCulture);
            }
            // A null key clears the account entirely rather than leaving one with empty
            // credentials.
            LocationSharingManager.Instance.LocationSharingAccount = key == null ? null : new LocationSharingUser { Key = key, Password = password };
        }

        [Fact]
        public async Task FriendRecordsComeFromTheSharingApiWithTheAccountsCredentials()
        {
            using (var server = BackendServer.Start(0, Data()))
            {
                UseServer(server, "share-ann-key", "share-ann");
                var records = await LocationSharingManagerAndroid.GetFriendsListFromApi();
                // Records are turned into id:sharing strings and sorted, so the API's order does
                // not matter: f-off keeps sharing false and f-on keeps true.
                Assert.Equal(new[] { "f-off:False", "f-on:True" }, records.Select(r => r.id + ":" + r.sharing).OrderBy(s => s));

                // A wrong password or no account gives no records: the SDK's friends then pass unchanged.
                UseServer(server, "share-ann-key", "wrong");
                Assert.Null(await LocationSharingManagerAndroid.GetFriendsListFromApi());
                UseServer(server, null, null);
                Assert.Null(await LocationSharingManagerAndroid.GetFriendsListFromApi());
            }
        }

        [Fact]
        public void AreaMarkerDrawsItsPolygonFromTheCornerOfItsBoundingBox()
        {
            // A closed area "10,20,30,20,30,50,10,50,10,20" as the map renderer parses it.
            var points = new List<PointF> { new PointF(10, 20), new PointF(30, 20), new PointF(30, 50), new PointF(10, 50), new PointF(10, 20) };
            var area = new SinglePlacemark { Name = "Hall A", X = "20", Y = "35" };
            // The marker gets a bare Activity and a null second argument; only its bitmap is used.
            var marker = new PolygonMarker(new Android.App.Activity(), null, area, points);

            // Reading Bitmap runs the drawing. The bitmap itself is not checked, only what the
            // drawing did to the shared points list.
            var bitmap = marker.Bitmap;

            // The points are moved in place by the bounding box's top-left corner (10,20), so
            // (30,50) becomes (20,30) and the box now starts at 0,0.
            Assert.Equal(new[] { "0,0", "20,0", "20,30", "0,30", "0,0" }, points.Select(p => p.X + "," + p.Y));
        }

        [Fact]
        public async Task SaveAndLoadKeepsFilesInThePersonalFolder()
        {
            var files = new SaveAndLoad();
            // A fresh GUID in the name keeps separate runs from seeing each other's files.
            var name = "meridian-droid-test-" + Guid.NewGuid().ToString("N") + ".txt";

            await files.SaveTextAsync(name, "{\"AppID\":\"demo-app\"}");
            Assert.True(files.FileExists(name));
            Assert.Equal("{\"AppID\":\"demo-app\"}", await files.LoadTextAsync(name));

            // After the delete FileExists must be false, so the test leaves nothing in the folder.
            await files.DeleteFile(name);
            Assert.False(files.FileExists(name));
        }
    }
}
