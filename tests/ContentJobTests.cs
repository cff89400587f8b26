/*
 * Drives the app's content screens end to end: each test starts the app on the JSON fixture, signs
 * in through the login page, then taps tiles, side-menu items and list rows and checks both what
 * the pages bind and what the fake server stores. The small static helpers find elements by
 * walking the logical tree. They also wait on conditions with run.Until, because loading,
 * navigation and server writes finish asynchronously. UI actions are sent through
 * Device.InvokeOnMainThreadAsync. Globals and GlobalVM_Manager state is shared across the app, so
 * several helpers reset or wait on it before reading it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shared.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.Tests
{
    /// <summary>The content jobs (speakers, exhibitors, notifications, prizes, feedback, event info, social buzz, about), logged in through the LoginPage, on the data below.</summary>
    public class ContentJobTests
    {
        // Ann (attendee), Sam (speaker sp1, Draroro) and Pat (partner); two sessions by Sam; Ann's two
        // notifications (one from exhibitor e1), Pat's prize figures, general-info and agenda content.
        const string Data = @"{
          ""Accounts"": [ { ""UserName"": ""ann@example.com"", ""Password"": ""ann-pw"", ""UserId"": ""u1"" },
                          { ""UserName"": ""sam@example.com"", ""Password"": ""sam-pw"", ""UserId"": ""u2"" },
                          { ""UserName"": ""pat@partner.example"", ""Password"": ""pat-pw"", ""UserId"": ""u3"" } ],
          ""PublicTables"": [""Session"", ""SessionTime"", ""SessionSpeaker"", ""Speaker"", ""Exhibitor"", ""Content""],
          ""AppInfo"": { ""AndroidMinAppVersion"": ""1.0"", ""IOSMinAppVersion"": ""1.0"", ""PurgeVersion"": 1, ""SchemaVersion"": 1 },
          ""Tables"": {
            ""Session"": [ { ""Id"": ""s1"", ""Code"": ""K100"", ""Title"": ""Opening keynote"", ""Type"": ""Keynote session"", ""Featured"": true, ""SessionDurationIndex"": 1 },
                           { ""Id"": ""s2"", ""Code"": ""B210"", ""Title"": ""Edge computing"", ""Type"": ""Breakout session"", ""Featured"": false, ""SessionDurationIndex"": 1 } ],
            ""SessionTime"": [
              { ""Id"": ""t1"", ""SessionId"": ""s1"", ""Location"": ""Hall A"", ""UtcOffset"": 0, ""StartDateTime"": ""2027-06-16T09:00:00.000Z"", ""EndDateTime"": ""2027-06-16T10:00:00.000Z"", ""DayOfWeek"": 3, ""Length"": 60, ""Capacity"": 0, ""CapacityStatus"": 0 },
              { ""Id"": ""t2"", ""SessionId"": ""s2"", ""Location"": ""Room 101"", ""UtcOffset"": 0, ""StartDateTime"": ""2027-06-16T10:30:00.000Z"", ""EndDateTime"": ""2027-06-16T11:30:00.000Z"", ""DayOfWeek"": 3, ""Length"": 60, ""Capacity"": 0, ""CapacityStatus"": 0 } ],
            ""SessionSpeaker"": [ { ""Id"": ""ss1"", ""SessionId"": ""s1"", ""SpeakerId"": ""sp1"" }, { ""Id"": ""ss2"", ""SessionId"": ""s2"", ""SpeakerId"": ""sp1"" } ],
            ""Speaker"": [ { ""Id"": ""sp1"", ""UserRef"": ""sp1"", ""FullName"": ""Sam Speaker"", ""Email"": ""sam@example.com"", ""Bio"": ""Builds edge systems."", ""JobTitle"": ""Architect"", ""EmailPublic"": false } ],
            ""User"": [ { ""Id"": ""u1"", ""UserRef"": ""ann"", ""FirstName"": ""Ann"", ""Draroro"": false, ""BadgeId"": 1001 },
                        { ""Id"": ""u2"", ""UserRef"": ""sp1"", ""FirstName"": ""Sam"", ""Draroro"": true, ""BadgeId"": 1002 },
                        { ""Id"": ""u3"", ""UserRef"": ""pat"", ""FirstName"": ""Pat"", ""Draroro"": false, ""BadgeId"": 1003, ""ReportClassification"": ""Partner"" } ],
            ""UserSchedule"": [], ""Bookmark"": [], ""Survey"": [], ""AppFeedback"": [],
            ""NotificationObject"": [
              { ""Id"": ""n1"", ""UserId"": ""u1"", ""NotificationId"": ""n1"", ""Type"": 0, ""DeliveryTime"": ""2027-06-16T08:00:00.000Z"", ""Title"": ""Welcome"", ""MessageContent"": ""Doors open at 8:30."", ""Subtitle"": ""News"", ""IsRead"": false },
              { ""Id"": ""n2"", ""UserId"": ""u1"", ""NotificationId"": ""n2"", ""Type"": 4, ""DeliveryTime"": ""2027-06-16T12:00:00.000Z"", ""Title"": ""Visit Acme"", ""MessageContent"": ""Demo at booth 12."", ""Subtitle"": ""Expo"", ""ExhibitorId"": ""e1"", ""IsRead"": false },
              { ""Id"": ""n3"", ""UserId"": ""u2"", ""NotificationId"": ""n3"", ""Type"": 1, ""DeliveryTime"": ""2027-06-16T09:30:00.000Z"", ""Title"": ""Speaker room"", ""MessageContent"": ""Please check in."", ""Subtitle"": ""Speakers"", ""IsRead"": false } ],
            ""Exhibitor"": [ { ""Id"": ""e1"", ""Name"": ""Acme Networks"", ""Url"": ""https://acme.example"", ""LogoUrl"": ""https://acme.example/logo.png"" },
                             { ""Id"": ""e2"", ""Name"": ""Globex Storage"", ""Url"": ""https://globex.example"", ""LogoUrl"": ""https://globex.example/logo.png"" } ],
            ""Prize"": [ { ""Id"": ""pr3"", ""UserId"": ""u3"", ""GiftRedemption"": 15, ""NtrDraw"": 4, ""PsDraw"": 12, ""SponsorDraw"": 7, ""MdfIndex"": 10.5, ""HybridItIndex"": 6, ""NetworkingIndex"": 3.5 } ],
            ""Content"": [
              { ""Id"": ""c1"", ""Name"": ""Venue guide"", ""Category"": 1, ""DraroroOnly"": false, ""Index"": 2, ""Link"": ""https://event.example/venue"", ""Extension"": ""html"", ""TimeStamp"": ""2027-06-01T00:00:00.000Z"" },
              { ""Id"": ""c2"", ""Name"": ""Floor plan"", ""Category"": 1, ""DraroroOnly"": false, ""Index"": 1, ""Link"": ""https://event.example/floor.pdf"", ""Extension"": ""pdf"", ""TimeStamp"": ""2027-06-02T00:00:00.000Z"" },
              { ""Id"": ""c3"", ""Name"": ""Staff guide"", ""Category"": 1, ""DraroroOnly"": true, ""Index"": 3, ""Link"": ""https://event.example/staff"", ""Extension"": ""html"", ""TimeStamp"": ""2027-06-01T00:00:00.000Z"" },
              { ""Id"": ""c4"", ""Name"": ""Full agenda"", ""Category"": 2, ""DraroroOnly"": false, ""Index"": 1, ""Link"": ""https://event.example/agenda.pdf"", ""Extension"": ""pdf"", ""TimeStamp"": ""2027-06-01T00:00:00.000Z"" } ] }
        }";

        /// <summary>Starts the app on the data and logs in through the LoginPage (the first sign-in's
        /// walkthrough already seen), once the app's data bootstrap has loaded the exhibitors.</summary>
        static async Task<AppRun> LoggedIn(string user, string password)
        {
            var run = await AppRun.StartAsync(Data);
            // The collection is cleared before login so the wait after sign-in only passes once
            // the bootstrap has filled it again for this run, not because of a value left from
            // earlier.
            GlobalVM_Manager.ExibitorsVM.ExhibitorsCollection = null;
            // LoginStatus is written on the next line, so this waits until the app has created it;
            // writing it earlier would throw a NullReferenceException.
            await run.Until(() => Globals.LoginStatus != null);
            // Marking the welcome walkthrough as launched keeps it from opening as a modal after
            // sign-in. The final wait requires that no modal is on top.
            Globals.LoginStatus.WelcomeScreenLaunched = true;
            await run.LogInAsync(user, password);
            // Uses the longer 30000 timeout because this covers both closing the login modal and
            // the exhibitor download.
            await run.Until(() => run.TopModal == null && GlobalVM_Manager.ExibitorsVM.ExhibitorsCollection != null, 30000);
            return run;
        }

        /// <summary>
        /// Assumes the main page is a MasterDetailPage whose detail is a NavigationPage. Any other
        /// shape throws InvalidCastException, which fails the test at that point.
        /// </summary>
        static NavigationPage Detail(AppRun run) => (NavigationPage)((MasterDetailPage)run.App.MainPage).Detail;

        /// <summary>
        /// Pre-order walk: the element itself, then each logical child's subtree in order. A page
        /// therefore comes before its content, and First-style lookups return the outermost match.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>Taps the tile (home or About page) whose menu item opens the given page type.</summary>
        static Task TapTile(Page page, Type pageType) => Device.InvokeOnMainThreadAsync(() =>
        {
            // Picks the first tappable view bound to a MenuItem for the wanted page type. First
            // throws if the page has no such tile. The tap is sent to the view's first recognizer,
            // which must be a TapGestureRecognizer.
            var tile = Tree(page).OfType<View>().First(v => v.BindingContext is MenuItem m && m.PageType == pageType && v.GestureRecognizers.Count > 0);
            ((TapGestureRecognizer)tile.GestureRecognizers[0]).SendTapped(tile);
        });

        /// <summary>Selects the side menu's item of that name.</summary>
        static Task SideMenu(AppRun run, string name) => Device.InvokeOnMainThreadAsync(() =>
        {
            // The side menu is the Master page's ListView named menuListView.
            var menu = ((MainMenuPage)((MasterDetailPage)run.App.MainPage).Master).FindByName<ListView>("menuListView");
            // The menu's ItemsSource is grouped, so each group is flattened to its MenuItems and
            // the item is matched by Name. Setting SelectedItem is what triggers the menu's
            // navigation.
            menu.SelectedItem = ((IEnumerable)menu.ItemsSource).Cast<IEnumerable>().SelectMany(g => g.Cast<MenuItem>()).First(i => i.Name == name);
        });

        static async Task<T> Top<T>(AppRun run) where T : Page
        {
            // Polls until the detail stack's current page is of type T, so callers get the page
            // only after navigation has finished.
            await run.Until(() => Detail(run).CurrentPage is T);
            return (T)Detail(run).CurrentPage;
        }

        /// <summary>
        /// A list that is not bound yet yields an empty list rather than throwing, so Until
        /// conditions can poll it from the start.
        /// </summary>
        static List<T> Items<T>(ListView list) => ((IEnumerable)list.ItemsSource)?.Cast<T>().ToList() ?? new List<T>();

        /// <summary>
        /// The row index comes from IndexOf on the current ItemsSource. An item not in the list
        /// gives -1. This overload taps a row of an ungrouped list.
        /// </summary>
        static Task TapRow(ListView list, object item) => Device.InvokeOnMainThreadAsync(() =>
            list.NotifyRowTapped(((IEnumerable)list.ItemsSource).Cast<object>().ToList().IndexOf(item), null));

        /// <summary>
        /// Returns the first T in pre-order, so on a page with several editors or entries it is the
        /// outermost or earliest one. Throws if there is none.
        /// </summary>
        static T Find<T>(Element root) => Tree(root).OfType<T>().First();

        /// <summary>
        /// Server rows are keyed by lowercase "id". Both sides are compared as strings, ignoring
        /// case, so a stored true and the C# value true ("True") match. A null column never
        /// matches, and Single throws unless exactly one row has that id.
        /// </summary>
        static bool RowIs(AppRun run, string table, string id, string column, object value) =>
            string.Equals(run.Server.Rows(table).Single(r => (string)r["id"] == id)[column]?.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase);

        [Fact]
        public async Task NotificationInboxListsReadsDeletesAndOpensPushedOnes()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                // After login the detail's current page is the home page, whose notifications tile
                // opens the inbox.
                await TapTile(Detail(run).CurrentPage, typeof(NotificationInboxListPage));
                var list = (await Top<NotificationInboxListPage>(run)).FindByName<ListView>("NotificationList");
                // Waits for exactly Ann's two notifications; Sam's n3 must not appear.
                await run.Until(() => Items<NotificationObject>(list).Count == 2);
                // Ann's own (not Sam's), newest first.
                Assert.Equal(new[] { "Visit Acme", "Welcome" }, Items<NotificationObject>(list).Select(n => n.Title));

                // Tapped: the detail with the exhibitor's logo; marked read on the server.
                await TapRow(list, Items<NotificationObject>(list)[0]);
                var detail = (DetailViewModel)(await Top<NotificationDetailPage>(run)).BindingContext;
                // Tapping the exhibitor notification n2 gives the detail the exhibitor e1's logo
                // as its image.
                Assert.Equal(("Visit Acme", "https://acme.example/logo.png"), (detail.Content.Name, detail.Content.Image));
                var inbox = GlobalVM_Manager.NotificationsVM;
                // Marking read is a server write, so the test waits for the stored IsRead flag and
                // for the inbox to stop loading.
                await run.Until(() => RowIs(run, "NotificationObject", "n2", "IsRead", true) && !inbox.IsBusy);

                // Back in the inbox (which reloads), "Delete" on Welcome: refused once, then confirmed.
                await Device.InvokeOnMainThreadAsync(() => Detail(run).PopAsync());
                // Popping back makes the inbox reload; the delete must not start until that reload
                // has finished.
                await run.Until(() => !inbox.IsBusy);
                var answer = false;
                // The alert handler reads the captured variable at the moment each alert is shown,
                // not when the handler is assigned.
                run.AlertAnswer = a => answer;
                // The first pass runs with answer false, so the confirmation is refused. The loop
                // increment then sets answer to true, so the second pass confirms the delete.
                for (int i = 0; i < 2; i++, answer = true)
                    await Device.InvokeOnMainThreadAsync(() =>
                    {
                        // Builds a fresh cell from the list's item template, binds it to the
                        // Welcome item, and activates its first context action (Delete) as a swipe
                        // menu would.
                        var cell = (ViewCell)list.ItemTemplate.CreateContent();
                        // On the second pass Welcome must still be listed, which is only true if
                        // the refused first pass left it in place.
                        cell.BindingContext = Items<NotificationObject>(list).Single(n => n.Title == "Welcome");
                        ((IMenuItemController)cell.ContextActions[0]).Activate();
                    });
                // The server keeps the row and sets its deleted column, so the wait checks that
                // flag rather than the row's absence.
                await run.Until(() => RowIs(run, "NotificationObject", "n1", "deleted", true));
                // Each activation asks once, so both the refused and the confirmed attempt appear
                // in the recorded alerts.
                Assert.Equal(new[] { "Delete Notification: Are you sure?", "Delete Notification: Are you sure?" }, run.Alerts);
                Assert.Equal(new[] { "Visit Acme" }, Items<NotificationObject>(list).Select(n => n.Title));

                // A tapped push opens its stored notification; a session's push opens the session.
                await Device.InvokeOnMainThreadAsync(() => MessagingCenter.Send(new NotificationObject { NotificationId = "n2" }, "NotificationNavigate"));
                // Only the NotificationId is sent; the page shows the stored notification's title,
                // so the app must look it up.
                await run.Until(() => Detail(run).CurrentPage is NotificationDetailPage p && ((DetailViewModel)p.BindingContext).Content.Name == "Visit Acme");
                // A session push carries both the session id and its time id; the result must be
                // the detail page of session s2.
                await Device.InvokeOnMainThreadAsync(() => MessagingCenter.Send(new NotificationObject { SessionId = "s2", SessionTimeId = "t2" }, "LoadSession"));
                Assert.Equal("Edge computing", ((DetailViewModel)(await Top<SessionDetailPage>(run)).BindingContext).Content.Name);
            }
        }

        /// <summary>Opens the session's detail page, as the agenda does, and taps its one speaker.</summary>
        static async Task<ProfilePage> SpeakerOf(AppRun run, string sessionId)
        {
            // App.Sessions is filled asynchronously after login, so the lookup waits until it has
            // items.
            await run.Until(() => App.Sessions?.Any() == true);
            // Single throws unless the session has exactly one time; each fixture session has one.
            var time = App.Sessions.Single(s => s.Id == sessionId).SessionTimes.Single();
            // Pushes the session detail page directly, built the way the agenda builds it, rather
            // than navigating through the agenda.
            await Device.InvokeOnMainThreadAsync(() => Detail(run).PushAsync(new SessionDetailPage(new DetailViewModel(time, Detail(run).Navigation))));
            var speakers = (await Top<SessionDetailPage>(run)).FindByName<ListView>("SpeakersList");
            // Each fixture session has only Sam as speaker, so Single picks him.
            await TapRow(speakers, Items<Speaker>(speakers).Single());
            return await Top<ProfilePage>(run);
        }

        [Fact]
        public async Task SpeakerProfileShowsSessionsAndTheSpeakerEditsTheirOwn()
        {
            using (var run = await LoggedIn("sam@example.com", "sam-pw"))
            {
                var profile = await SpeakerOf(run, "s1");
                var vm = (ProfileViewModel)profile.BindingContext;
                // EmailPublic is false in the fixture, so e-mail shows as not enabled.
                Assert.Equal(("Sam Speaker", "Architect", false), (vm.Name, vm.SpeakerTitle, vm.EmailEnabled));
                // Sam speaks at both sessions, so his profile lists both times, t1 and t2.
                Assert.Equal(new[] { "t1", "t2" }, vm.SessionList.Select(t => t.Id));

                // Sam's own profile: the pencil opens the edit popup; a new bio and a public e-mail, "Update".
                await Device.InvokeOnMainThreadAsync(() => profile.ToolbarItems.Single().Command.Execute(null));
                // The edit form is shown as a popup page pushed onto the modal stack.
                await run.Until(() => run.TopModal is Rg.Plugins.Popup.Pages.PopupPage);
                var edit = (EditSpeakerProfile)((ContentPage)run.TopModal).Content;
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // The first editor and the first switch in tree order are the bio and the
                    // public e-mail switch.
                    Find<Editor>(edit).Text = "Now builds clouds.";
                    Find<Switch>(edit).IsToggled = true;
                    ((IButtonController)edit.FindByName<Button>("UpdateButton")).SendClicked();
                });
                // Both the new bio and the public e-mail flag must reach the server row before the
                // popup is expected to close.
                await run.Until(() => RowIs(run, "Speaker", "sp1", "Bio", "Now builds clouds.") && RowIs(run, "Speaker", "sp1", "EmailPublic", true));
                await run.Until(() => run.TopModal == null);
                // After Update the open profile's view model shows the new values without being
                // reopened.
                Assert.Equal(("Now builds clouds.", true), (vm.BioSummary, vm.EmailEnabled));
            }
        }

        [Fact]
        public async Task AnotherUsersSpeakerProfileCannotBeEdited()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                // No pencil on Sam's profile for Ann, and the store refuses Ann's change to it.
                Assert.Empty((await SpeakerOf(run, "s2")).ToolbarItems);
                // The fixture has one speaker, so Single yields Sam's record as Ann's store holds
                // it.
                var sam = (await Globals.StoreManagerInstance.SpeakerStore.GetItemsAsync()).Single();
                sam.Bio = "Changed by Ann";
                // The store reports failure rather than throwing when Ann updates a speaker record
                // that is not hers.
                Assert.False(await Globals.StoreManagerInstance.SpeakerStore.UpdateAsync(sam));
                // The server row keeps its original bio, so the refused update wrote nothing.
                Assert.True(RowIs(run, "Speaker", "sp1", "Bio", "Builds edge systems."));
            }
        }

        [Fact]
        public async Task ExhibitorsAreLoadedFromTheServerAndRefreshed()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                var exhibitors = GlobalVM_Manager.ExibitorsVM;
                // Names are sorted before comparing, so the test does not depend on the order the
                // collection holds.
                Assert.Equal(new[] { "Acme Networks", "Globex Storage" }, exhibitors.ExhibitorsCollection.Select(e => e.Name).OrderBy(n => n));
                // The new exhibitor is posted straight to the server's Exhibitor table, outside
                // the app, so only a reload can bring it in.
                using (var http = new System.Net.Http.HttpClient())
                    (await http.PostAsync(run.Server.Url + "tables/Exhibitor", new System.Net.Http.StringContent(
                        @"{""id"":""e3"",""Name"":""Initech"",""LogoUrl"":""https://initech.example/logo.png""}"))).EnsureSuccessStatusCode();
                await Device.InvokeOnMainThreadAsync(() => exhibitors.LoadExhibitorsCommand.Execute(null));
                // The count rises from the two fixture exhibitors to three once the reload command
                // has fetched e3.
                await run.Until(() => exhibitors.ExhibitorsCollection.Count == 3);
                Assert.Equal("https://initech.example/logo.png", exhibitors.GetAnExhibitorAsync("e3").LogoUrl);
            }
        }

        [Fact]
        public async Task PrizesShowTheUsersFiguresAndAPrizesContent()
        {
            using (var run = await LoggedIn("pat@partner.example", "pat-pw"))
            {
                // Pat's home page offers the prizes tile; Pat is the fixture's partner user and
                // the only one with prize figures.
                await TapTile(Detail(run).CurrentPage, typeof(PrizesTabbedPage));
                var tabs = await Top<PrizesTabbedPage>(run);
                // The first tab holds the draw gauges and the second holds the MDF gauges; each
                // tab has its own ChartsViewModel.
                ChartsViewModel prizes = (ChartsViewModel)tabs.Children[0].BindingContext, mdf = (ChartsViewModel)tabs.Children[1].BindingContext;
                // Waits until the labels show Pat's NtrDraw 4 and MdfIndex 10.5, proving the prize
                // row has been read.
                await run.Until(() => prizes.ChartNTRLabel == "4" && mdf.ChartMdfLabel == "10.5", 10000);
                // Each gauge: its goal, then Pat's figure; a figure at its goal wins.
                Assert.Equal(new[] { 15f, 15f }, prizes.ChartSurveys.Entries.Select(e => e.Value));
                // NTR: goal 12 and Pat's 4, so 4 < 12 is not a win.
                Assert.Equal(new[] { 12f, 4f }, prizes.ChartNTR.Entries.Select(e => e.Value));
                // Presales: Pat's PsDraw 12 equals the goal 12, which counts as a win.
                Assert.Equal(new[] { 12f, 12f }, prizes.ChartPresales.Entries.Select(e => e.Value));
                // Sponsors: Pat's 7 is below the goal of 12, so it is not a win.
                Assert.Equal(new[] { 12f, 7f }, prizes.ChartSponsors.Entries.Select(e => e.Value));
                Assert.Equal((true, false, true, false), (prizes.SurveysWin, prizes.NTRwin, prizes.PresalesWin, prizes.SponsorsWin));
                // MDF: goal 15 and Pat's MdfIndex 10.5, so eligibility is not won.
                Assert.Equal(new[] { 15f, 10.5f }, mdf.ChartMdf.Entries.Select(e => e.Value));
                // Pat's HybridItIndex 6 and NetworkingIndex 3.5 are expected to show as 50 and 25
                // KC points.
                Assert.Equal((false, "50 KC", "25 KC"), (mdf.MdfEligabilityWin, mdf.HybridItKcPoints, mdf.NetworkingKcPoints));

                // The NTR label tapped: that prize's content.
                await Device.InvokeOnMainThreadAsync(() =>
                    tabs.Children[0].FindByName<Label>("NTRLabel").GestureRecognizers.OfType<TapGestureRecognizer>().Single().Command.Execute(prizes.NTRPrizeContent));
                // The prize detail page binds directly to the PrizeContent it was given.
                var content = (Models.PrizeContent)(await Top<PrizeDetailPage>(run)).BindingContext;
                Assert.Equal("New Technology Room Draw", content.Name);
                Assert.Contains("12 badge-scans", content.Description);
            }
        }

        [Fact]
        public async Task AppFeedbackIsRefusedEmptyAndSentRated()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                // The About entry is found by its localized name, the same resource the menu uses.
                await SideMenu(run, Resx.AppResources.About);
                await TapTile(await Top<AboutMenuPage>(run), typeof(ApplicationFeedbackPage));
                var page = await Top<ApplicationFeedbackPage>(run);
                var vm = (ApplicationFeedbackViewModel)page.BindingContext;
                // A new feedback page starts with a zero rating; the test waits for that before
                // sending.
                await run.Until(() => vm.ContentRating == 0);
                // Sending with no rating and no text must be refused with an alert instead of
                // writing a row.
                await Device.InvokeOnMainThreadAsync(() => vm.SendFeedbackCommand.Execute(null));
                await run.Until(() => run.Alerts.Count == 1);
                Assert.StartsWith("No Feedback Entered", run.Alerts[0]);

                // The slider snaps 3.6 to 4; sent once confirmed.
                run.AlertAnswer = a => true;
                // All fields are set and the command runs in one main-thread step, so the command
                // sees the whole form.
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // The slider snaps to whole steps, so 3.6 is stored as the rating 4.
                    page.FindByName<Slider>("ContentRatingSlider").Value = 3.6;
                    Find<Editor>(page).Text = "Great app";
                    Find<Entry>(page).Text = "ann@example.com";
                    vm.SendFeedbackCommand.Execute(null);
                });
                // Three alerts in all: the earlier refusal, the send confirmation (answered yes)
                // and the thank-you message.
                await run.Until(() => run.Alerts.Count == 3);
                // Single confirms that exactly one feedback row was written; the refused first
                // attempt added none.
                var sent = run.Server.Rows("AppFeedback").Single();
                Assert.Equal(("4", "Great app", "ann@example.com"), (sent["Rating"].ToString(), (string)sent["Comments"], (string)sent["Email"]));
                // The refusal alert is skipped so only the two alerts of the accepted send are
                // compared.
                Assert.Equal(new[] { "Send Feedback: Send Feedback? ", "Feedback Sent: Thank you for your feedback!" }, run.Alerts.Skip(1));
            }
        }

        static async Task<(ListView General, ListView Agenda)> EventInfo(AppRun run)
        {
            await TapTile(Detail(run).CurrentPage, typeof(EventInfoTabbedPage));
            var tabs = await Top<EventInfoTabbedPage>(run);
            // Each tab has a list with the same name: the first tab shows category 1 content and
            // the second shows category 2.
            var lists = tabs.Children.Select(c => c.FindByName<ListView>("EventInfoListView")).ToList();
            // Waits until both tabs have finished loading and each has at least one item.
            await run.Until(() => lists.All(l => !((ViewModels.EventInfoViewModel)l.BindingContext).IsBusy && Items<Content>(l).Any()));
            return (lists[0], lists[1]);
        }

        [Fact]
        public async Task EventInfoListsContentByCategoryAndOpensItsLinks()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                var (general, agenda) = await EventInfo(run);
                // By Index; no Draroro-only rows for Ann.
                Assert.Equal(new[] { "Floor plan", "Venue guide" }, Items<Content>(general).Select(c => c.Name));
                // Category 2 holds only the agenda item, for every user.
                Assert.Equal(new[] { "Full agenda" }, Items<Content>(agenda).Select(c => c.Name));

                // A web page opens in the browser; a PDF goes to the Android head's PDF viewer.
                string pdf = null;
                // The Android PDF viewer is reached through this message, so the test subscribes
                // to capture the file it is given.
                MessagingCenter.Subscribe<AndroidOpenPdf>(this, Globals.AndroidOpenPdf, m => pdf = m.PdfFile);
                // OpenedUris is cleared under its own lock so that links opened before this point
                // are not counted.
                lock (Headless.OpenedUris) Headless.OpenedUris.Clear();
                // Items[1] is the Venue guide (html, Index 2), which opens in the browser.
                await TapRow(general, Items<Content>(general)[1]);
                // Items[0] is the Floor plan (pdf, Index 1), which goes to the PDF message instead
                // of the browser.
                await TapRow(general, Items<Content>(general)[0]);
                await run.Until(() => pdf != null && Headless.OpenedUris.Count == 1);
                // Unsubscribing keeps later PDF messages from writing into this test's variable.
                MessagingCenter.Unsubscribe<AndroidOpenPdf>(this, Globals.AndroidOpenPdf);
                Assert.Equal(("https://event.example/floor.pdf", "https://event.example/venue"), (pdf, Headless.OpenedUris.Single().ToString()));
            }
        }

        [Fact]
        public async Task DraroroOnlyEventInfoAndSocialLinksShowForDraroroUsers()
        {
            using (var run = await LoggedIn("sam@example.com", "sam-pw"))
            {
                var (general, agenda) = await EventInfo(run);
                // Sam is a Draroro user, so the Draroro-only Staff guide appears, last by its
                // Index of 3.
                Assert.Equal(new[] { "Floor plan", "Venue guide", "Staff guide" }, Items<Content>(general).Select(c => c.Name));
                Assert.Equal(new[] { "Full agenda" }, Items<Content>(agenda).Select(c => c.Name));
                // The current page is now the event-info tabs, so the social tile is looked up on
                // the navigation root (the home page).
                await TapTile(Detail(run).RootPage, typeof(SocialBuzzPage));
                var social = (await Top<SocialBuzzPage>(run)).FindByName<ListView>("SocialBuzzListView");
                // The social list is grouped, so each group is flattened before checking that the
                // Draroro-only link is present.
                Assert.Contains("EMEA DRARORO ZALVINIA Club Connect Now", Items<IEnumerable>(social).SelectMany(g => g.Cast<Data.SocialBuzzModel>()).Select(m => m.Name));
            }
        }

        [Fact]
        public async Task SocialBuzzListsItsLinksAndOpensOne()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                await TapTile(Detail(run).CurrentPage, typeof(SocialBuzzPage));
                var social = (await Top<SocialBuzzPage>(run)).FindByName<ListView>("SocialBuzzListView");
                // Each group is copied to its own list, so counts and positions can be checked per
                // group.
                var links = Items<IEnumerable>(social).Select(g => g.Cast<Data.SocialBuzzModel>().ToList()).ToList();
                // The three groups of SocialBuzzDS, less its Draroro-only link.
                Assert.Equal(new[] { 2, 2, 3 }, links.Select(g => g.Count));
                Assert.DoesNotContain(links.SelectMany(g => g), m => m.DraroroOnly);
                lock (Headless.OpenedUris) Headless.OpenedUris.Clear();
                // Taps group 1, row 0 of the grouped list, which should open links[1][0].
                await Device.InvokeOnMainThreadAsync(() => social.NotifyRowTapped(1, 0, null));
                await run.Until(() => Headless.OpenedUris.Count == 1);
                Assert.Equal(links[1][0].Link, Headless.OpenedUris.Single().ToString());
            }
        }

        [Fact]
        public async Task AboutOpensItsWebPagesAndTheSupportAndPrivacyLinks()
        {
            using (var run = await LoggedIn("ann@example.com", "ann-pw"))
            {
                await SideMenu(run, Resx.AppResources.About);
                var about = await Top<AboutMenuPage>(run);
                // The About page's single items are exactly these three, in this order.
                Assert.Equal(new[] { Resx.AppResources.BuiltbyDRAROROGalnotor, Resx.AppResources.Feedback, Resx.AppResources.PoweredBySelnora },
                    ((AboutMenuViewModel)about.BindingContext).SingleMenuItems.Select(i => i.Name));
                await TapTile(about, typeof(WebViewPage));
                var web = await Top<WebViewPage>(run);
                // The web-page tile loads this fixed services URL into the page's web view.
                Assert.Equal("https://services.example/ie/en/services.html", ((UrlWebViewSource)web.FindByName<WebView>("myWebView").Source).Url);

                lock (Headless.OpenedUris) Headless.OpenedUris.Clear();
                // The three side-menu items are selected in order, and each is expected to open
                // one external URI.
                foreach (var item in new[] { Resx.AppResources.EventSupport, Resx.AppResources.AppSupport, Resx.AppResources.PrivacyPolicy })
                    await SideMenu(run, item);
                await run.Until(() => Headless.OpenedUris.Count == 3);
                // The URIs are copied in the order they were opened, matching the order of the
                // selected menu items.
                var uris = Headless.OpenedUris.ToList();
                // Event support mails the event desk and copies the app desk.
                Assert.StartsWith("mailto:eventdesk@conference.example?cc=appdesk@support.example&subject=", uris[0].ToString());
                Assert.StartsWith("mailto:appdesk@support.example?subject=", uris[1].ToString());
                // The app-support mail body includes the device model.
                Assert.Contains("&body=Model: ", uris[1].ToString());
                Assert.Equal("https://www.privacy.example/uk/en/privacy/ww-privacy-statement.html", uris[2].ToString());
            }
        }
    }
}
