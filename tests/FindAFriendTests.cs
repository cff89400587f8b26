using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Backend;
using FindAFriend.Helpers;
using FindAFriend.ViewModels;
using LoginShared;
using Meridian;
using Meridian.Models;
using Meridian.Service;
using Xamarin.Forms;
using Xunit;

namespace ZALVINIA.Tests
{
    /// <summary>Find a Friend (001): the profile kept on the events backend, the friends from the indoor-maps sharing API.</summary>
    public class FindAFriendTests
    {
        /// <summary>A friend's sharing record, last modified minutesAgo, on map m1 unless map is null.</summary>
        static JsonObject Friend(string key, string name, bool sharing, int minutesAgo, string map = "m1") => new JsonObject
        {
            ["Key"] = key, ["Password"] = key + "-pw",
            ["Profile"] = new JsonObject
            {
                ["id"] = key, ["full_name"] = name, ["app_id"] = map == null ? null : "demo-app", ["map_id"] = map,
                ["x"] = 110.7, ["y"] = 190.0, ["image_url"] = "", ["sharing"] = sharing,
                ["modified"] = DateTime.UtcNow.AddMinutes(-minutesAgo).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture),
            },
        };

        /// <summary>Ann's profile on the events backend; her friends on the sharing API: recent, stale, off any map, not sharing.</summary>
        static string Data() => new JsonObject
        {
            ["EventsAuthKeys"] = new JsonArray("events-key-1"),
            ["PublicTables"] = new JsonArray("LocationSharingUser"),
            ["Tables"] = new JsonObject { ["LocationSharingUser"] = new JsonArray(new JsonObject
                { ["Id"] = "lsu1", ["FullName"] = "ann@example.com", ["Password"] = "share-ann", ["Key"] = "share-ann-key", ["PhotoURL"] = "" }) },
            ["Meridian"] = new JsonObject { ["Locations"] = new JsonObject { ["demo-app"] = new JsonObject { ["Token"] = "app-token" } } },
            ["Sharing"] = new JsonArray(
                new JsonObject { ["Key"] = "share-ann-key", ["Password"] = "share-ann", ["Friends"] = new JsonArray("f-now", "f-old", "f-nomap", "f-off"),
                    ["Profile"] = new JsonObject { ["id"] = "share-ann-key", ["full_name"] = "Ann Attendee" } },
                Friend("f-now", "Nora Now", true, 3), Friend("f-old", "Olaf Old", true, 120),
                Friend("f-nomap", "Nils Nomap", true, 10, null), Friend("f-off", "Otto Off", false, 1)),
        }.ToJsonString();

        /// <summary>Signs in as email, points the events backend (Config's setting) and the sharing API at the
        /// server, and makes the shared view model as the friends page does.</summary>
        static FriendsViewModel SignIn(BackendServer server, string email, string eventsKey = "events-key-1")
        {
            Forms.Init(null, null);
            LoginManager.AppUser = new AppUser { UserName = email, Email = email, AccessToken = eventsKey };
            LoginManager.Instance = new LoginManager(null, new List<ILoginHandler>());
            FindAFriend.Globals.RefreshingTokens = false;
            FriendsViewModel.FIRST_USER_LOADED = null;
            Config.AzureURL = server.Url;
            Config.Init("https://events-backend.example/", null, new FindAFriend.Location { AppId = "demo-app", MapId = "m1" }, null);
            Config.MeridianMapsList = new List<SingleMap> { new SingleMap { Id = "m1", Name = "Level 1", GroupName = "Hall A" } };
            RestService.ApiEndpoint = server.Url.TrimEnd('/');
            if (MeridianGlobals.DataManager == null)
            {
                MeridianGlobals.SetProject(new Project { AppID = "demo-app", MapID = "m1", AppToken = "app-token" });
                MeridianGlobals.Init(CultureInfo.InvariantCulture);
            }
            LocationSharingManager.Instance.LocationSharingAccount = null;
            return FindAFriend.GlobalVM_Manager.FriendsVM = new FriendsViewModel(null);
        }

        [Fact]
        public async Task FriendsAreLoadedWithTheirSharingAndLastSeenState()
        {
            using (var server = BackendServer.Start(0, Data()))
            {
                var vm = SignIn(server, "ann@example.com");
                await vm.LoadSharingUserAndFriends();

                Assert.Equal("share-ann-key", vm.CurrentUser.Key);
                Assert.Equal("ann@example.com", FriendsViewModel.FIRST_USER_LOADED);
                var friends = vm.Friends.ToDictionary(f => f.Key);
                Assert.Equal(4, vm.FriendsCount);
                // Sharing, updated 3 minutes ago on a known map: shown there, in green, seen a few minutes ago.
                var now = friends["f-now"];
                Assert.True(now.Sharing);
                Assert.Equal("Seen: A few minutes ago.", now.LastSeen);
                Assert.Equal("Green", now.SharingAndActiveColor);
                Assert.Equal("Hall A Level 1", now.FriendlyLocation);
                Assert.Equal(("m1", 110), (now.Location.MapId, now.Location.X));
                // Older than the valid 30 minutes: not sharing, no last seen.
                Assert.False(friends["f-old"].Sharing);
                Assert.Equal("", friends["f-old"].LastSeen);
                // Recent but on no map: not sharing, yet its last seen is kept.
                Assert.False(friends["f-nomap"].Sharing);
                Assert.Equal("Seen: 10 minutes ago.", friends["f-nomap"].LastSeen);
                Assert.Null(friends["f-nomap"].Location);
                // Sharing switched off.
                Assert.False(friends["f-off"].Sharing);
                Assert.Equal("", friends["f-off"].LastSeen);

                vm.SearchText = "no";
                Assert.Equal(new[] { "Nora Now", "Nils Nomap" }, vm.SearchedFriends.Select(f => f.FullName));
            }
        }

        [Fact]
        public async Task ProfileIsDeletedFromTheEventsBackend()
        {
            using (var server = BackendServer.Start(0, Data()))
            {
                var vm = SignIn(server, "ann@example.com");
                await vm.LoadSharingUserAndFriends();
                await vm.DeleteCurrentUserProfileAsync();
                Assert.Null(vm.CurrentUser);
                Assert.True((bool)server.Rows("LocationSharingUser").Single(r => (string)r["FullName"] == "ann@example.com")["deleted"]);
                Assert.Null(await PersistentProfileManager.Instance.GetPersistentProfile("ann@example.com"));
            }
        }

        [Fact]
        public async Task RefusedEventsKeyThrowsUnauthorizedAndAsksForFreshTokens()
        {
            using (var server = BackendServer.Start(0, Data()))
            {
                var vm = SignIn(server, "ann@example.com", "stale-key");
                await Assert.ThrowsAsync<ProfileAccessUnauthorizedException>(() => PersistLocationSharingUser.LoadLocationSharingUser());

                await vm.LoadSharingUserAndFriends();
                // Refused is not "no profile": nothing loaded, no new profile offered, a token refresh asked.
                Assert.Null(vm.CurrentUser);
                Assert.Null(vm.NewFullName);
                Assert.Empty(vm.Friends);
                Assert.True(FindAFriend.Globals.RefreshingTokens);

                // With a good key the profile loads and the refresh is over.
                LoginManager.AppUser.AccessToken = "events-key-1";
                await vm.LoadSharingUserAndFriends();
                Assert.Equal("share-ann-key", vm.CurrentUser.Key);
                Assert.Equal(4, vm.FriendsCount);
                Assert.False(FindAFriend.Globals.RefreshingTokens);
            }
        }
    }
}
