/*
 * Runs the app end to end through AppRun for each account job. Each test starts the app against
 * the in-process backend with its own data folder and acts on pages and view models on the main
 * thread as a user would. It then checks the recorded alerts, the modal stack, the backend's rows
 * and the local sync store. Waits go through run.Until or Eventually, because the app finishes its
 * work asynchronously. Passing an earlier run's Folder to StartAsync stands for a second start on
 * the same device.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LoginShared;
using LoginShared.Interfaces;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZALVINIA.DataStores;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;

namespace ZALVINIA.Tests
{
    /// <summary>The account jobs: log in, forgot password, log out, the home dashboard, app out of date and purge.</summary>
    public class AccountJobTests
    {
        /// <summary>
        /// Both casts throw if MainPage or its Detail is of another type, so these helpers are only
        /// used after a login has replaced the login modal with the main page.
        /// </summary>
        static NavigationPage Detail(AppRun run) => (NavigationPage)((MainPage)run.App.MainPage).Detail;
        static MenuItemViewModel Home(AppRun run) => (MenuItemViewModel)Detail(run).RootPage.BindingContext;
        /// <summary>
        /// Null once a login has failed or a logout has finished, which the tests use to show that
        /// no user name is held.
        /// </summary>
        static string Credentials => DependencyService.Get<ICredentials>().UserName;
        /// <summary>
        /// Reads one row of the local offline store by table and id; the logout and purge tests
        /// rely on it giving null when the row is absent.
        /// </summary>
        static Task<JObject> Local(string table, string id) => StoreManager.Instance.MobileService.SyncContext.Store.LookupAsync(table, id);

        static async Task Eventually(Func<Task<bool>> condition)
        {
            // Polls at most 150 times, 100 ms apart (about 15 s), then asserts once more, so a
            // condition that holds only after the last poll still passes.
            for (int i = 0; i < 150 && !await condition(); i++)
                await Task.Delay(100);
            Assert.True(await condition());
        }

        /// <summary>Example data with the AppInfo fields given.</summary>
        static string Data(string appInfo)
        {
            // Merge replaces only the AppInfo fields named, so "{ PurgeVersion: 2 }" changes
            // PurgeVersion and keeps every other example value.
            var data = JObject.Parse(System.IO.File.ReadAllText(AppRun.ExampleData));
            ((JObject)data["AppInfo"]).Merge(JObject.Parse(appInfo));
            return data.ToString();
        }

        [Fact]
        public async Task LogInShowsHomeAndTheSavedAccountLogsInOnTheNextStart()
        {
            // Kept outside the first run so that the second start reuses its Preferences and
            // SecureStorage, where the saved account lives.
            string folder;
            using (var run = await AppRun.StartAsync())
            {
                Assert.Equal("en", Localize.CultureLookup.ci.Name); // the head's ILocalize; no device locale here
                await run.LogInAsync("sam@example.com", "sam-pw");
                await run.Until(() => App.UserSessions.Any());
                // A plain account gets PrizesPage, while the partner account in the home test gets
                // PrizesTabbedPage instead.
                Assert.Equal("u2", App.LoggedInUser.Single().Id);
                Assert.Contains(Home(run).AllMenuItems, i => i.PageType == typeof(PrizesPage));
                Assert.DoesNotContain(Home(run).AllMenuItems, i => i.PageType == typeof(PrizesTabbedPage));
                Assert.Equal("sam@example.com", Credentials);
                folder = run.Folder;
            }
            using (var next = await AppRun.StartAsync(folder: folder))
            {
                // This holds only if the saved account logs in at start and the login page is not
                // left on top.
                await next.Until(() => LoginManager.UserLoggedIn && !(next.TopModal is LoginPage));
                Assert.Equal("sam@example.com", LoginManager.AppUser.UserName);
                await next.Until(() => App.UserSessions.Any());
                Assert.Empty(next.Alerts);
            }
        }

        [Fact]
        public async Task WrongPasswordEmptyFieldRefusedAccountAndOfflineShowTheCodesAlerts()
        {
            using (var run = await AppRun.StartAsync())
            {
                var vm = (LoginViewModel)run.TopModal.BindingContext;
                // Alerts are cleared first, so Single sees only this attempt's alert and fails if
                // the attempt raised more than one.
                async Task<string> Submit(string user, string password)
                {
                    run.Alerts.Clear();
                    await Device.InvokeOnMainThreadAsync(() => { vm.EmailAddress = user; vm.Password = password; vm.SubmitCommand.Execute(null); });
                    await run.Until(() => run.Alerts.Any());
                    return run.Alerts.Single();
                }
                Assert.Equal("Sorry: The credentials you supplied are invalid", await Submit("sam@example.com", "wrong"));
                // An empty password gets the same alert as a wrong one.
                Assert.Equal("Sorry: The credentials you supplied are invalid", await Submit("sam@example.com", ""));
                Assert.Equal("Sorry: Your registration is not complete yet", await Submit("new@example.com", "new-pw"));
                Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");
                try { Assert.Equal("Sorry: " + Resx.AppResources.OfflineMessage, await Submit("sam@example.com", "sam-pw")); }
                finally { Environment.SetEnvironmentVariable("NETWORK_ACCESS", null); }
                // After all four refused attempts, nothing is logged in and no credentials were
                // stored.
                Assert.False(LoginManager.UserLoggedIn);
                Assert.IsType<LoginPage>(run.TopModal);
                Assert.Null(Credentials);
            }
        }

        [Fact]
        public async Task ForgotPasswordSendsTheResetAndReturnsToLogin()
        {
            using (var run = await AppRun.StartAsync())
            {
                async Task Submit(string email)
                {
                    // The page is expected to hold a StackLayout with exactly one Entry and one
                    // Submit button; the casts and Single throw otherwise.
                    var page = (ContentPage)run.TopModal;
                    var form = (StackLayout)page.Content;
                    await Device.InvokeOnMainThreadAsync(() =>
                    {
                        form.Children.OfType<Entry>().Single().Text = email;
                        ((IButtonController)form.Children.OfType<Button>().Single(b => b.Text == "Submit")).SendClicked();
                    });
                    await run.Until(() => run.Alerts.Any());
                }
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    var forgot = run.TopModal.FindByName<Label>("LabForgot");
                    // Sends the LabForgot label's single tap, which opens ForgotPasswordPage
                    // modally.
                    forgot.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(forgot);
                });
                Assert.IsType<ForgotPasswordPage>(run.TopModal);
                await Submit("ann@example.com");
                Assert.StartsWith("Info: If the given email matches an account", run.Alerts.Single());
                await run.Until(() => run.TopModal is LoginPage);
                // The backend recorded one reset request for the address given.
                Assert.Equal("ann@example.com", (string)run.Server.Rows("PasswordResets").Single()["Email"]);

                // The server out of reach: the error is shown and the page stays.
                await Device.InvokeOnMainThreadAsync(() => run.TopModal.Navigation.PushModalAsync(new ForgotPasswordPage("ann@example.com")));
                run.Alerts.Clear();
                // With the server gone, the request fails: a Warning alert appears and the page
                // stays on top.
                run.Server.Dispose();
                await Submit("ann@example.com");
                Assert.StartsWith("Warning: ", run.Alerts.Single());
                Assert.IsType<ForgotPasswordPage>(run.TopModal);
            }
        }

        [Fact]
        public async Task LogOutRemovesPushDataAndAccountAndShowsLogin()
        {
            using (var run = await AppRun.StartAsync())
            {
                await run.LogInAsync("sam@example.com", "sam-pw");
                await run.Until(() => App.UserSessions.Any());
                // As the push service registers once it has a token.
                var sm = StoreManager.Instance;
                // Sets what the push service would set once it has a token; registering then adds
                // one Installations row, which the logout must remove.
                sm.RegistrationId = "fcm-token";
                sm.Platform = "fcm";
                Assert.True(await sm.RegisterForNotificationsAsync());
                Assert.Single(run.Server.Rows("Installations"));

                var menu = ((MainMenuPage)((MainPage)run.App.MainPage).Master).FindByName<ListView>("menuListView");
                // Selecting the Logout item in the master menu's list runs the logout as a tap
                // would.
                await Device.InvokeOnMainThreadAsync(() => menu.SelectedItem = ZALVINIA.Data.MainMenuDS.MenuItemsGroupedByCategory.Single().Single(i => i.Name == Resx.AppResources.Logout));
                await run.Until(() => run.TopModal is LoginPage);
                // Drains the main-thread work that the logout queued before the checks run.
                run.Settle();
                Assert.False(LoginManager.UserLoggedIn);
                Assert.Empty(run.Server.Rows("Installations"));
                // The user's UserSchedule row, synced at login, must be gone from the local store.
                Assert.Null(await Local("UserSchedule", "u2_t2"));
                Assert.Null(Credentials);

                // Logged in again, then out with the backend out of reach: the account and the data go all the same.
                await run.LogInAsync("sam@example.com", "sam-pw");
                // The null-conditional lets the wait run while UserSessions is null after the
                // logout.
                await run.Until(() => App.UserSessions?.Any() == true);
                // The backend is stopped before this logout; the account and the local rows must
                // still go.
                run.Server.Dispose();
                await Device.InvokeOnMainThreadAsync(() => menu.SelectedItem = ZALVINIA.Data.MainMenuDS.MenuItemsGroupedByCategory.Single().Single(i => i.Name == Resx.AppResources.Logout));
                await run.Until(() => run.TopModal is LoginPage);
                run.Settle();
                Assert.Null(await Local("UserSchedule", "u2_t2"));
                Assert.Null(Credentials);
            }
        }

        [Fact]
        public async Task HomeShowsThePartnersTilesAndNextSessionAndOpensThem()
        {
            using (var run = await AppRun.StartAsync())
            {
                // The partner account sees PrizesTabbedPage instead of PrizesPage.
                await run.LogInAsync("pat@partner.example", "pat-pw");
                var home = Home(run);
                Assert.Contains(home.AllMenuItems, i => i.PageType == typeof(PrizesTabbedPage));
                Assert.DoesNotContain(home.AllMenuItems, i => i.PageType == typeof(PrizesPage));
                await run.Until(() => home.NextSession != null);
                Assert.Equal("Hands-on: hybrid cloud", home.NextSession.Session.Title);
                await run.Until(() => home.TestCenterStatus == Shared.Models.TestingCenterStatus.Medium);

                var page = (HomePage)Detail(run).RootPage;
                // Calls the tap handler directly to open the next session's detail page.
                await Device.InvokeOnMainThreadAsync(() => page.OnSessionTapped(page, EventArgs.Empty));
                await run.Until(() => Detail(run).CurrentPage is SessionDetailPage);
                // Pops back to the home page so that the tile tap starts from the root.
                await Device.InvokeOnMainThreadAsync(() => Detail(run).PopAsync());
                var tiles = page.FindByName<UXDivers.Artina.Shared.GridOptionsView>("HomeGrid");
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // Picks the tile whose bound MenuItem opens SocialBuzzPage and sends its tap.
                    var tile = tiles.Children.Single(t => ((Models.MenuItem)t.BindingContext).PageType == typeof(SocialBuzzPage));
                    tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tile);
                });
                await run.Until(() => Detail(run).CurrentPage is SocialBuzzPage);
            }
        }

        [Fact]
        public async Task OutOfDateAppShowsTheStoreLink()
        {
            // The minimum of 1.10 is above the 1.0 that AppInfo reports on this host, so after
            // login the app shows AppOutOfDatePage.
            using (var run = await AppRun.StartAsync(Data("{ AndroidMinAppVersion: '1.10' }")))
            {
                await run.LogInAsync("ann@example.com", "ann-pw");
                await run.Until(() => run.TopModal is AppOutOfDatePage);
                var vm = (AppOutOfDateViewModel)run.TopModal.BindingContext;
                await Device.InvokeOnMainThreadAsync(() => vm.UpdateAppCommand.Execute(null));
                // Headless records the URIs the app opens, so the store link shows up there.
                await run.Until(() => Headless.OpenedUris.Contains(new Uri("https://apps.example/android")));
            }
        }

        [Fact]
        public async Task ANewPurgeVersionPurgesTheLocalDataAndSyncsAgain()
        {
            // Each run has a fresh folder, so SavedPurgeVersion starts unset and reads as 1. With
            // 1, no purge happens and the stale row stays; with 2, the local data is purged and
            // the saved version becomes 2.
            foreach (var purgeVersion in new[] { 1, 2 })
                using (var run = await AppRun.StartAsync(Data("{ PurgeVersion: " + purgeVersion + " }")))
                {
                    // A session the server has since removed, still in the local store.
                    var sm = StoreManager.Instance;
                    // Initializes the store first, so the local tables exist before the upsert;
                    // true ignores columns the local table lacks.
                    await sm.InitializeAsync();
                    await sm.MobileService.SyncContext.Store.UpsertAsync("Session", new[] { JObject.Parse("{ id: 'gone', Title: 'Withdrawn', Featured: false, SessionDurationIndex: 1 }") }, true);
                    await run.LogInAsync("ann@example.com", "ann-pw");
                    await run.Until(() => App.Sessions.Any());
                    Assert.Equal(purgeVersion, Preferences.Get("SavedPurgeVersion", 1));
                    // Eventually is needed because the purge and re-sync run in the background.
                    // The row "gone" must be absent exactly when the version is above 1, and s1
                    // must be back from the server in both runs.
                    await Eventually(async () => (await Local("Session", "gone") == null) == (purgeVersion > 1) && await Local("Session", "s1") != null);
                }
        }
    }
}
