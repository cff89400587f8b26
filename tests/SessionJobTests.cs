/*
 * Drives the app's session features end to end on the example data. AppRun starts the app against
 * its local server, LoggedIn signs a user in and waits for the sessions, and the helpers reach
 * pages the way a user does: home tiles, the side menu, list row taps and check box gestures. Each
 * step waits with run.Until on visible state rather than on a fixed delay, then checks the view
 * models and also the server's rows through Booked or Marks, which proves a change reached the
 * server. Data patches the example JSON before the app starts. Calm closes most agenda tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using FindAFriend.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;
using ZALVINIA.Views.PopupDialogs;

namespace ZALVINIA.Tests
{
    /// <summary>Session jobs, driven as ann (u1) through the app's pages on the example data.</summary>
    public class SessionJobTests
    {
        /// <summary>The app started and logged in (as ann unless told), its data loaded (the welcome walkthrough already seen).</summary>
        static async Task<AppRun> LoggedIn(string data = null, string user = "ann")
        {
            var run = await AppRun.StartAsync(data);
            await run.Until(() => Globals.LoginStatus != null);
            // The login page can only be driven once LoginStatus exists. Marking the welcome
            // screen as already launched keeps the walkthrough from standing in front of the
            // pages.
            Globals.LoginStatus.WelcomeScreenLaunched = true;
            await run.LogInAsync(user + "@example.com", user + "-pw");
            // Both conditions are needed: sessions can already be present while the sessions tab
            // is still loading.
            await run.Until(() => App.Sessions.Any() && !SessionsTabPage.LoadingSessions);
            return run;
        }

        /// <summary>The example data with a change.</summary>
        static string Data(Action<JsonObject> change)
        {
            // The example file is read fresh on each call, so one test's change never reaches
            // another test.
            var data = (JsonObject)JsonNode.Parse(File.ReadAllText(AppRun.ExampleData));
            change(data);
            return data.ToJsonString();
        }

        /// <summary>
        /// Finds a table row by Id. Single throws if the id is missing or appears twice, which
        /// fails the test during setup.
        /// </summary>
        static JsonObject Row(JsonObject data, string table, string id) => data["Tables"][table].AsArray().OfType<JsonObject>().Single(r => (string)r["Id"] == id);

        /// <summary>
        /// Pages are pushed onto the navigation page held in MainPage's Detail, so its CurrentPage
        /// is the page on screen.
        /// </summary>
        static NavigationPage Detail(AppRun run) => (NavigationPage)((MainPage)run.App.MainPage).Detail;

        static async Task<T> Shows<T>(AppRun run) where T : Page
        {
            await run.Until(() => Detail(run).CurrentPage is T);
            return (T)Detail(run).CurrentPage;
        }

        /// <summary>Taps a home tile.</summary>
        static async Task<T> Tile<T>(AppRun run, string name) where T : Page
        {
            // Tiles are found by their resource text. First throws if no tile carries that name.
            var item = Globals.MenuItemViewModel.AllMenuItems.First(i => i.Name == name);
            // Navigation runs on the main thread and passes the tile's own Wi-Fi and Bluetooth
            // check flags.
            await Device.InvokeOnMainThreadAsync(() => item.NavigateToPage(Detail(run).CurrentPage.Navigation, item.WifiCheck, item.BluetoothCheck));
            return await Shows<T>(run);
        }

        /// <summary>The Master Agenda tile, its sessions loaded.</summary>
        static async Task<(SessionListPage, SessionsViewModel)> Agenda(AppRun run)
        {
            var page = await Tile<SessionListPage>(run, AppResources.MasterAgendaNoBreak);
            var vm = (SessionsViewModel)page.BindingContext;
            // Two groups means both days of the example data are in, and IsBusy false means the
            // load has ended.
            await run.Until(() => vm.SessionsGrouped.Count == 2 && !vm.IsBusy);
            return (page, vm);
        }

        /// <summary>Lets the agenda's refilter, which runs 500 ms after it shows (Android), end before the app goes.</summary>
        static Task Calm() => Task.Delay(600);

        /// <summary>
        /// Flattens the grouped list into "Day Id" strings such as "Wednesday t1", in display
        /// order, so asserts can compare plain arrays.
        /// </summary>
        static string[] Shown(SessionsViewModel vm) => vm.SessionsGrouped.SelectMany(g => g.Select(t => g.Key + " " + t.Id)).ToArray();

        /// <summary>
        /// Walks the logical tree depth first, e itself included, so nested views such as the
        /// detail page's Location button can be found.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Element> All(Element e) => new[] { e }.Concat(e.LogicalChildren.SelectMany(All));

        /// <summary>
        /// Raises the ListView's row tap for a group index and a row index on the main thread,
        /// passing no cell.
        /// </summary>
        static Task Tap(ListView list, int group, int row) => Device.InvokeOnMainThreadAsync(() => list.NotifyRowTapped(group, row, null));

        /// <summary>Taps the check box in a session time's row of the agenda.</summary>
        static Task TapCheck(SessionListPage page, string timeId) => Device.InvokeOnMainThreadAsync(() =>
        {
            var groups = ((SessionsViewModel)page.BindingContext).SessionsGrouped.ToList();
            // g is the index of the day group that holds the time.
            int g = groups.FindIndex(x => x.Any(t => t.Id == timeId));
            // The row index used below is the time's position inside that group. It lines up with
            // the templated cells only because both follow the same grouped order.
            var rows = ((ITemplatedItemsView<Cell>)page.FindByName<ListView>("SessionList")).TemplatedItems.GetGroup(g);
            // In the row's Grid, the check box is taken to be the first child that has a gesture
            // recognizer. Sending its tap runs the page's own handler.
            var check = ((Grid)((ViewCell)rows[groups[g].ToList().FindIndex(t => t.Id == timeId)]).View).Children.First(c => c.GestureRecognizers.Count > 0);
            ((TapGestureRecognizer)check.GestureRecognizers[0]).SendTapped(check);
        });

        /// <summary>Ann's bookings on the server.</summary>
        static string Booked(AppRun run) => string.Join(",", run.Server.Rows("UserSchedule").Where(r => (string)r["UserId"] == "u1" && !(bool)r["deleted"]).Select(r => (string)r["id"]));

        [Fact]
        public async Task MasterAgendaListsEverySessionTimeByDayAndSearchNarrowsIt()
        {
            using (var run = await LoggedIn())
            {
                var (page, vm) = await Agenda(run);
                // Four times over two days: three on Wednesday and one on Thursday.
                Assert.Equal(new[] { "Wednesday t1", "Wednesday t2", "Wednesday t3", "Thursday t4" }, Shown(vm));
                Assert.Equal("Sam Speaker", vm.DailySessions.First(t => t.Id == "t2").Session.Speakers.Single().FullName);
                // Any word in the haystack: the track "Edge", the room "Lab 1".
                await Device.InvokeOnMainThreadAsync(() => vm.SearchFilter = "edge lab");
                // The list changes after the setter returns, so the test waits for three rows
                // before it compares them.
                await run.Until(() => Shown(vm).Length == 3);
                // Only t1 has neither word, so it alone drops out.
                Assert.Equal(new[] { "Wednesday t2", "Wednesday t3", "Thursday t4" }, Shown(vm));
                await Device.InvokeOnMainThreadAsync(() => vm.SearchFilter = "nothing-like-this");
                // A search that matches nothing empties the list and raises NoSessionsFound.
                await run.Until(() => vm.NoSessionsFound);
                await Device.InvokeOnMainThreadAsync(() => vm.SearchFilter = "");
                // Clearing the search brings all four times back.
                await run.Until(() => Shown(vm).Length == 4);
                await Calm();
            }
        }

        [Fact]
        public async Task FilterKeepsTheChosenProgramTypeInSettingsAndTheAgendaShowsOnlyIt()
        {
            using (var run = await LoggedIn())
            {
                var (page, vm) = await Agenda(run);
                // The Filter toolbar command pushes the filter page onto the same navigation
                // stack.
                await Device.InvokeOnMainThreadAsync(() => page.ToolbarItems.Single(t => t.Text == "Filter").Command.Execute(null));
                var filterPage = await Shows<FilterSessionsPage>(run);
                var filter = (FilterSessionsViewModel)filterPage.BindingContext;
                // Waiting for the three program types lets the filter page finish loading before
                // its choices are changed.
                await run.Until(() => filter.SessionProgramTypes.Count == 3);
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // Clearing AllProgramTypes is what leaves ShowAllProgramTypes false after
                    // Apply, so the single chosen type is stored on its own.
                    filter.AllProgramTypes.IsFiltered = false;
                    filter.SessionProgramTypes.Single(c => c.Name == "Breakout session").IsFiltered = true;
                    filterPage.ToolbarItems.Single().Command.Execute(null); // Apply
                });
                // Apply returns to the agenda, whose view model vm is still the one being checked.
                await Shows<SessionListPage>(run);
                Assert.False(Helpers.Settings.Current.ShowAllProgramTypes);
                // With one type chosen, the stored setting is just that type's name.
                Assert.Equal("Breakout session", Helpers.Settings.Current.FilteredProgramTypes);
                await run.Until(() => Shown(vm).Length == 2);
                // One time per day is left after the filter.
                Assert.Equal(new[] { "Wednesday t2", "Thursday t4" }, Shown(vm));
                await Calm();
            }
        }

        [Fact]
        public async Task TappedSessionShowsItsDetailSpeakersAndRoomPlacemark()
        {
            using (var run = await LoggedIn())
            {
                var (page, vm) = await Agenda(run);
                // Group 0, row 1 is t2, the second time on Wednesday.
                await Tap(page.FindByName<ListView>("SessionList"), 0, 1);
                var detail = await Shows<SessionDetailPage>(run);
                var dvm = (DetailViewModel)detail.BindingContext;
                // The detail view model's Content supplies the name, room and description,
                // compared together as one tuple.
                Assert.Equal(("Edge computing in practice", "Room 101", "Case studies from the field."), (dvm.Content.Name, dvm.Content.Location, dvm.Content.Description));
                // EndsWith is used because When starts with a date part that the test leaves
                // unchecked.
                Assert.EndsWith("10:30 - 11:30", dvm.Content.When);
                Assert.Equal("Sam Speaker", dvm.SessionSpeakersList.Single().FullName);
                // The room's placemark arrives after the page shows, so the test waits for it.
                await run.Until(() => dvm.PlacemarkContent != null);
                Assert.Equal("p2", dvm.PlacemarkContent.Id);
                // Location needs Bluetooth: without it the app says so; with it the map is to zoom to the room.
                var location = All(detail).OfType<Button>().Single(b => b.Text == "Location");
                await Device.InvokeOnMainThreadAsync(() => location.SendClicked());
                // The alert is recorded as its title and message joined by ": ".
                await run.Until(() => run.Alerts.LastOrDefault() == AppResources.BluetoothOffline + ": " + AppResources.BluetoothOfflineMessage);
                // Setting BLUETOOTH to on lets the Bluetooth check pass for this click only. The
                // finally block clears it so later tests start with Bluetooth off again.
                Environment.SetEnvironmentVariable("BLUETOOTH", "on");
                try { await Device.InvokeOnMainThreadAsync(() => location.SendClicked()); }
                finally { Environment.SetEnvironmentVariable("BLUETOOTH", null); }
                // Assert.Same proves the map receives the detail's own placemark object, not an
                // equal copy.
                Assert.Same(dvm.PlacemarkContent, Meridian.MeridianGlobals.ZoomToLocation);
                // Tapping the single speaker row opens that speaker's profile, which is titled
                // with their name.
                await Tap(detail.FindByName<ListView>("SpeakersList"), 0, 0);
                Assert.Equal("Sam Speaker", (await Shows<ProfilePage>(run)).Title);
                await Calm();
            }
        }

        [Fact]
        public async Task CheckedSessionIsPostedToMyScheduleAndUncheckedDeleted()
        {
            using (var run = await LoggedIn())
            {
                var (page, vm) = await Agenda(run);
                // t1 is fetched before the tap so that its IsUserSchedule flag can be watched.
                var t1 = vm.DailySessions.Single(t => t.Id == "t1");
                await TapCheck(page, "t1");
                // IsBusyActivity going false means the post has ended, so Booked can read the
                // server row.
                await run.Until(() => t1.IsUserSchedule && !vm.IsBusyActivity);
                // The schedule row id joins the user id and the time id: u1 and t1 give u1_t1.
                Assert.Equal("u1_t1", Booked(run));
                // AlertAnswer says yes only to the remove-from-schedule question, so the uncheck
                // goes through.
                run.AlertAnswer = a => a.Message == AppResources.RemoveFromSchedule;
                await TapCheck(page, "t1");
                await run.Until(() => !t1.IsUserSchedule && !vm.IsBusyActivity);
                Assert.Equal("", Booked(run));
                // Unbooking marks the server row deleted instead of removing it. Booked skips
                // deleted rows, so it returns an empty string while u1_t1 is still there.
                Assert.True((bool)run.Server.Rows("UserSchedule").Single(r => (string)r["id"] == "u1_t1")["deleted"]);
                await Calm();
            }
        }

        [Fact]
        public async Task ScheduleRefusesBookedOutTimesAndAppliesTheConflictChoices()
        {
            // t1 is booked out; t3 (overlapping t2) is open; t4 (s2 again) is full though it does not say so yet.
            var data = Data(d =>
            {
                Row(d, "SessionTime", "t1")["CapacityStatus"] = 1;
                Row(d, "SessionTime", "t3")["CapacityStatus"] = 0;
                Row(d, "SessionTime", "t3")["Capacity"] = 5;
                Row(d, "SessionTime", "t4")["Capacity"] = 1;
                // Another user, u3, already holds t4, which has a capacity of 1.
                d["Tables"]["UserSchedule"].AsArray().Add(new JsonObject { ["Id"] = "u3_t4", ["UserId"] = "u3", ["SessionId"] = "s2", ["SessionTimeId"] = "t4", ["UserChoice"] = true });
            });
            using (var run = await LoggedIn(data))
            {
                var (page, vm) = await Agenda(run);
                // Taps a time's check box and, when a conflict popup is expected, presses the
                // named button on it. It returns only once the activity has ended and no such
                // popup is open.
                async Task Check(string id, string popupButton = null)
                {
                    await TapCheck(page, id);
                    if (popupButton != null)
                    {
                        // The conflict popup is pushed as a modal InputAlertDialogBase<bool>, and
                        // its content is the SessionConflictView whose buttons are found by name.
                        await run.Until(() => run.TopModal is InputAlertDialogBase<bool>);
                        var popup = (SessionConflictView)((ContentPage)run.TopModal).Content;
                        await Device.InvokeOnMainThreadAsync(() => popup.FindByName<Button>(popupButton).SendClicked());
                    }
                    await run.Until(() => !vm.IsBusyActivity && !(run.TopModal is InputAlertDialogBase<bool>));
                }
                await Check("t1");
                // A booked-out time raises a Session Full alert that names the session, and
                // nothing is posted.
                Assert.Equal("Session Full: Opening keynote is booked out. This session has not been added to your schedule.", run.Alerts.Last());
                Assert.Equal("", Booked(run));
                await Check("t2");
                // With no conflict, the tap alone books t2.
                Assert.Equal("u1_t2", Booked(run));
                // The server refuses s2 at a second time, so a swap is offered; t4 then turns out full: its text is shown and t2 booked again.
                await Check("t4", "ConfirmButton");
                Assert.Equal("Error: There are no more spaces available in this session There is no waiting list available", run.Alerts.Last());
                Assert.Equal("u1_t2", Booked(run));
                // t3 overlaps t2: kept on Cancel, replaced on Replace.
                await Check("t3", "CancelButton");
                Assert.Equal("u1_t2", Booked(run));
                await Check("t3", "ConfirmButton");
                Assert.Equal("u1_t3", Booked(run));
                // The client agrees with the server: only t3 is flagged as scheduled, so the
                // replaced t2 has lost its flag.
                Assert.Equal(new[] { "t3" }, vm.DailySessions.Where(t => t.IsUserSchedule).Select(t => t.Id));
                await Calm();
            }
        }

        /// <summary>Shows a day's tab and waits for its list.</summary>
        static async Task<UserSessionListPage> Day(AppRun run, SessionsTabPage tabs, DayOfWeek day)
        {
            // Each tab's view model carries a day of week. Single fails if two tabs share the same
            // day.
            var tab = tabs.Children.Cast<UserSessionListPage>().Single(p => p.userSessionsViewModel.Dow == day);
            // Selects the tab on the main thread, then waits until that tab's view model is no
            // longer busy.
            await Device.InvokeOnMainThreadAsync(() => tabs.CurrentPage = tab);
            await run.Until(() => !tab.userSessionsViewModel.IsBusy);
            return tab;
        }

        /// <summary>
        /// Schedule rows are identified by their session time id. Survey rows have none, so they
        /// are identified by their survey URL.
        /// </summary>
        static string[] Listed(UserSessionListPage tab) => tab.userSessionsViewModel.DailySessions.Select(u => u.SessionTimeId ?? u.SurveyUrl).ToArray();

        [Fact]
        public async Task MyAgendaShowsTheBookedSessionsOnTheirDaysTabAndOneGoesToTheCalendar()
        {
            using (var run = await LoggedIn(user: "sam"))
            {
                var tabs = await Tile<SessionsTabPage>(run, AppResources.MyAgendaNoBreak);
                // There are five tabs, one per day, titled 09 to 13 Mar.
                Assert.Equal(new[] { "09 Mar", "10 Mar", "11 Mar", "12 Mar", "13 Mar" }, tabs.Children.Select(c => c.Title));
                // Monday has nothing booked for this account, so NoContent is set.
                Assert.True((await Day(run, tabs, DayOfWeek.Monday)).userSessionsViewModel.NoContent);
                var wednesday = await Day(run, tabs, DayOfWeek.Wednesday);
                // This account has one Wednesday booking, t2.
                Assert.Equal(new[] { "t2" }, Listed(wednesday));
                await Tap(wednesday.FindByName<ListView>("UserSessionList"), 0, 0);
                var detail = (DetailViewModel)(await Shows<SessionDetailPage>(run)).BindingContext;
                Assert.Equal("Edge computing in practice", detail.Content.Name);
                // Every alert is answered yes, so any prompt from the calendar step is accepted.
                run.AlertAnswer = a => true;
                await Device.InvokeOnMainThreadAsync(() => detail.AddToCalendarCommand.Execute(null));
                // The success alert has an empty title, which is why the expected text starts with
                // ": ".
                await run.Until(() => run.Alerts.Last() == ": Event has been added to Calendar successfully.");
            }
        }

        [Fact]
        public async Task MyAgendaRowsShowTheirTimeAndAnUntickedOneLeavesTheSchedule()
        {
            var data = Data(d =>
            {
                // Books both Wednesday times, t1 and t2, for u1 before the app starts.
                foreach (var (time, session) in new[] { ("t1", "s1"), ("t2", "s2") })
                    d["Tables"]["UserSchedule"].AsArray().Add(new JsonObject { ["Id"] = "u1_" + time, ["UserId"] = "u1", ["SessionId"] = session, ["SessionTimeId"] = time, ["UserChoice"] = true });
            });
            using (var run = await LoggedIn(data))
            {
                var wednesday = await Day(run, await Tile<SessionsTabPage>(run, AppResources.MyAgendaNoBreak), DayOfWeek.Wednesday);
                // Reaches the first row's Grid through its cell, its ContentView and that view's
                // content, the nesting this row template produces.
                var row = (Grid)((ContentView)((ViewCell)((ITemplatedItemsView<Cell>)wednesday.FindByName<ListView>("UserSessionList")).TemplatedItems[0]).View).Content;
                // The first label in the row's StackLayout shows the time range, which is 09:00 -
                // 10:00 for t1.
                Assert.Equal("09:00 - 10:00", row.Children.OfType<StackLayout>().Single().Children.OfType<Label>().First().Text);
                run.AlertAnswer = a => a.Message == AppResources.RemoveFromSchedule;
                // Switching the row off asks whether to remove it. The answer is yes, so t1 leaves
                // both the list and the server.
                await Device.InvokeOnMainThreadAsync(() => row.Children.OfType<Switch>().Single().IsToggled = false);
                await run.Until(() => Listed(wednesday).SequenceEqual(new[] { "t2" }) && !wednesday.userSessionsViewModel.IsBusyActivity);
                Assert.Equal("u1_t2", Booked(run));

                // Unticked, then the removal cancelled: the session stays, and so does its switch.
                run.AlertAnswer = a => false;
                // The first row is looked up again because after the removal it holds t2.
                var left = ((Grid)((ContentView)((ViewCell)((ITemplatedItemsView<Cell>)wednesday.FindByName<ListView>("UserSessionList")).TemplatedItems[0]).View).Content).Children.OfType<Switch>().Single();
                await Device.InvokeOnMainThreadAsync(() => left.IsToggled = false);
                // Declining turns the switch back on, which is the change this wait watches for.
                await run.Until(() => left.IsToggled && !wednesday.userSessionsViewModel.IsBusyActivity);
                Assert.Equal(new[] { "t2" }, Listed(wednesday));
                Assert.Equal("u1_t2", Booked(run));
            }
        }

        [Fact]
        public async Task SurveysListTheUsersOpenSurveysAndOneOpensItsLink()
        {
            using (var run = await LoggedIn())
            {
                var tabs = await Tile<SessionsTabPage>(run, AppResources.Surveys);
                var wednesday = await Day(run, tabs, DayOfWeek.Wednesday);
                // One open survey is listed on Wednesday, identified by its URL.
                Assert.Equal(new[] { "https://survey.example/k100" }, Listed(wednesday));
                await Tap(wednesday.FindByName<ListView>("UserSessionList"), 0, 0);
                // The tap hands the link to the platform opener, and Headless.OpenedUris records
                // it.
                await run.Until(() => Headless.OpenedUris.LastOrDefault()?.ToString() == "https://survey.example/k100");
            }
        }

        [Fact]
        public async Task BookmarkedSessionShowsUnderMyInterestAndReachesTheServerUntilToggledAgain()
        {
            using (var run = await LoggedIn())
            {
                // Lists the ids of the server's bookmark rows that are not marked deleted.
                string Marks() => string.Join(",", run.Server.Rows("Bookmark").Where(r => !(bool)r["deleted"]).Select(r => (string)r["id"]));
                // Opens the list's second row, flips its interest flag, waits for the flag to
                // change and for the page to stop being busy, then pops back to the list.
                async Task ToggleSecondRow(ListView list)
                {
                    await Tap(list, 0, 1);
                    var detail = (DetailViewModel)(await Shows<SessionDetailPage>(run)).BindingContext;
                    bool was = detail.IsInterest;
                    await Device.InvokeOnMainThreadAsync(() => detail.AddRemoveMyInterestCommand.Execute(null));
                    await run.Until(() => detail.IsInterest != was && !detail.IsBusy);
                    await Device.InvokeOnMainThreadAsync(() => Detail(run).PopAsync());
                }
                var (page, vm) = await Agenda(run);
                await ToggleSecondRow(page.FindByName<ListView>("SessionList"));
                // The existing u1_1_s1 stays, and u1_1_s2 is added for the second row's session.
                Assert.Equal("u1_1_s1,u1_1_s2", Marks());
                // The side menu's My Interest.
                var menu = ((MainMenuPage)((MainPage)run.App.MainPage).Master).FindByName<ListView>("menuListView");
                // The menu's ItemsSource holds one group, and the My Interest entry is picked from
                // it by its resource text.
                var item = ((IEnumerable)menu.ItemsSource).Cast<IEnumerable>().Single().Cast<Models.MenuItem>().First(i => i.Name == AppResources.MyInterest);
                // Setting SelectedItem is how the side menu navigates here.
                await Device.InvokeOnMainThreadAsync(() => menu.SelectedItem = item);
                // The interest list reuses SessionListPage and is told apart by IsBookMarkPage.
                await run.Until(() => Detail(run).CurrentPage is SessionListPage p && ((SessionsViewModel)p.BindingContext).IsBookMarkPage);
                var interests = (SessionListPage)Detail(run).CurrentPage;
                var ivm = (SessionsViewModel)interests.BindingContext;
                // Every time of each bookmarked session is listed, three in all.
                await run.Until(() => Shown(ivm).Length == 3 && !ivm.IsBusy);
                Assert.Equal(new[] { "Wednesday t1", "Wednesday t2", "Thursday t4" }, Shown(ivm));
                // Toggled again: it goes from the server and, back on the list, from My Interest.
                await ToggleSecondRow(interests.FindByName<ListView>("SessionList"));
                Assert.Equal("u1_1_s1", Marks());
                // Back on the list, both times of the unmarked session are gone and only t1 is
                // left.
                await run.Until(() => Shown(ivm).Length == 1 && !ivm.IsBusy);
                Assert.Equal("Wednesday t1", Shown(ivm).Single());
                await Calm();
            }
        }

        [Fact]
        public async Task LiveCapacityMessagesMarkTheAgendasSessionTimesFullOrNearlyFull()
        {
            using (var run = await LoggedIn())
            {
                var (page, vm) = await Agenda(run);
                // The two times are held before the messages arrive so that their flags can be
                // watched.
                var t2 = vm.DailySessions.Single(t => t.Id == "t2");
                var t4 = vm.DailySessions.Single(t => t.Id == "t4");
                // The connection opens as the page shows; messages sent before it is up are not replayed.
                for (var end = DateTime.UtcNow.AddSeconds(15); !t2.IsBookedOut && DateTime.UtcNow < end; await Task.Delay(200))
                    run.Server.Broadcast("s2|t2|1|s2|t4|2");
                // A booked-out time is also disabled, while t4 ends up only nearly full.
                await run.Until(() => t2.IsBookedOut && !t2.IsEnabled && t4.IsNearlyBookedOut && !t4.IsBookedOut);
                await Calm();
            }
        }
    }
}
