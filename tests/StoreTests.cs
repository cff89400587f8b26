/*
 * Checks the store layer directly against a local BackendServer, without the app's pages. Stores
 * gives each test a new StoreManager on that server and a database path made unique with a GUID,
 * so no local store carries rows left by an earlier test. The tests log in, read sessions into the
 * local store, and try a bookmark toggle with nobody logged in. They then compare the results with
 * the server's rows and the cached auth settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Backend;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using Xunit;
using ZALVINIA.DataStores;

namespace ZALVINIA.Tests
{
    public class StoreTests
    {
        // Ann's account, two sessions with their times and speakers, and Ann's bookmark of s1; rows are
        // complete, as the server sends them.
        const string Data = @"{
          ""Accounts"": [ { ""UserName"": ""ann@example.com"", ""Password"": ""ann-pw"", ""UserId"": ""u1"", ""Tags"": [""attendee""] } ],
          ""PublicTables"": [""Session"", ""SessionTime"", ""SessionSpeaker"", ""Speaker""],
          ""Tables"": {
            ""Session"": [ { ""Id"": ""s1"", ""Title"": ""Opening keynote"", ""Featured"": true, ""SessionDurationIndex"": 1 },
                           { ""Id"": ""s2"", ""Title"": ""Edge computing"", ""Featured"": false, ""SessionDurationIndex"": 1 } ],
            ""SessionTime"": [
              { ""Id"": ""t1"", ""SessionId"": ""s1"", ""Location"": ""Hall A"", ""UtcOffset"": 0, ""StartDateTime"": ""2027-06-16T09:00:00.000Z"", ""EndDateTime"": ""2027-06-16T10:00:00.000Z"", ""DayOfWeek"": 3, ""Length"": 60, ""Capacity"": 0, ""CapacityStatus"": 0 },
              { ""Id"": ""t2"", ""SessionId"": ""s2"", ""Location"": ""Room 101"", ""UtcOffset"": 0, ""StartDateTime"": ""2027-06-16T10:30:00.000Z"", ""EndDateTime"": ""2027-06-16T11:30:00.000Z"", ""DayOfWeek"": 3, ""Length"": 60, ""Capacity"": 0, ""CapacityStatus"": 0 } ],
            ""SessionSpeaker"": [ { ""Id"": ""ss1"", ""SessionId"": ""s1"", ""SpeakerId"": ""sp1"" }, { ""Id"": ""ss2"", ""SessionId"": ""s2"", ""SpeakerId"": ""sp2"" } ],
            ""Speaker"": [ { ""Id"": ""sp1"", ""FullName"": ""Sam Speaker"", ""EmailPublic"": true }, { ""Id"": ""sp2"", ""FullName"": ""Lee Lab"", ""EmailPublic"": false } ],
            ""Bookmark"": [ { ""Id"": ""u1_1_s1"", ""UserId"": ""u1"", ""RefId"": ""s1"", ""RefType"": 1 } ],
            ""User"": [ { ""Id"": ""u1"", ""FirstName"": ""Ann"", ""Draroro"": false, ""BadgeId"": 1001 } ] }
        }";

        /// <summary>A new StoreManager on the server, with an empty local store.</summary>
        static async Task<IStoreManager> Stores(BackendServer server)
        {
            Forms.Init(null, null);
            // The new StoreManager is created first, and then BackendUrl and the database path are
            // set before Instance is returned.
            await AppRun.NewStoreManagerAsync();
            StoreManager.BackendUrl = server.Url;
            // A fresh database file name per call gives each test an empty local store.
            MobileServiceClient.DefaultDatabasePath = Path.Combine(Path.GetTempPath(), "store-tests-" + Guid.NewGuid().ToString("N"));
            return StoreManager.Instance;
        }

        [Fact]
        public async Task LoginSetsUserAndCachedToken()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                var sm = await Stores(server);
                var user = await sm.LoginAsync("ann@example.com", "ann-pw");
                // The returned user is the very object kept as CurrentUser.
                Assert.Same(user, sm.CurrentUser);
                Assert.Equal("u1", user.UserId);
                Assert.False(string.IsNullOrEmpty(user.MobileServiceAuthenticationToken));
                var cached = await StoreManager.AuthSettings.ReadAuthSettingsAsync();
                // Login caches the user id and token in AuthSettings, and the cached pair must
                // match the returned user.
                Assert.Equal(("u1", user.MobileServiceAuthenticationToken), (cached.UserId, cached.AuthToken));
                // The token opens the user's own row.
                Assert.Equal("Ann", (await sm.UserStore.GetItemsAsync(true)).Single().FirstName);
            }
        }

        [Fact]
        public async Task SessionPullLandsSessionsTimesAndSpeakersInTheLocalStore()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                var sm = await Stores(server);
                await sm.LoginAsync("ann@example.com", "ann-pw");
                // The read is sorted by Id so that the comparison does not depend on the order the
                // store returns.
                var sessions = (await sm.SessionStore.GetItemsAsync(true)).OrderBy(s => s.Id).ToList();
                Assert.Equal(new[] { "s1", "s2" }, sessions.Select(s => s.Id));
                // Speakers are linked through SessionSpeaker rows: s1 reaches sp1 through ss1.
                Assert.Equal("Sam Speaker", sessions[0].Speakers.Single().FullName);
                var time = sessions[1].SessionTimes.Single();
                // The start time is compared in UTC: 10:30Z in the data gives 10:30 after
                // ToUniversalTime.
                Assert.Equal(("t2", "Room 101", new DateTime(2027, 6, 16, 10, 30, 0)), (time.Id, time.Location, time.StartDateTime.ToUniversalTime()));
            }
        }

        [Fact]
        public async Task BookmarkToggleWithoutALoggedInUserIsRefused()
        {
            using (var server = BackendServer.Start(0, Data))
            {
                var sm = await Stores(server);
                // Session is among the public tables, so sessions load here with no login.
                var edge = (await sm.SessionStore.GetItemsAsync(true)).Single(s => s.Id == "s2");
                // With no user the toggle returns false.
                Assert.False(await sm.BookmarkStore.ToggleAsync(edge));
                Assert.Null(edge.Bookmark);
                // The server still holds only its one seeded bookmark, so nothing was posted.
                Assert.Single(server.Rows("Bookmark"));
            }
        }
    }
}
