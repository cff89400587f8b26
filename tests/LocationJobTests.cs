/*
 * Drives the running app through its location features with xUnit and checks what users see: the
 * amenity and sponsor placemark lists, the map page and its toolbar, find-a-friend sharing and
 * asset tag service records. The nested Platform class subscribes to the MessagingCenter messages
 * the pages send, records them in Sent, and replies after a short delay on the main thread. Each
 * test starts a logged-in run, walks tiles and rows with the tap helpers, and asserts on list
 * text, the page on top, recorded messages, alerts or server rows. The BLUETOOTH and
 * NETWORK_ACCESS environment variables are switched before a step to produce the offline cases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using FindAFriend.Views;
using FindAFriend.Views.PopupDialogs;
using Meridian;
using Meridian.Interfaces;
using Meridian.Models;
using Meridian.Service;
using Xamarin.Forms;
using Xunit;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;
using AppResources = ZALVINIA.Resx.AppResources;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.Tests
{
    /// <summary>The location jobs: locator and amenities, sponsors, the map page, find a friend, asset
    /// tags. Bluetooth is on unless a test switches it off.</summary>
    public class LocationJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with BLUETOOTH set to on
        /// and the matching Dispose resets it afterwards.
        /// </summary>
        public LocationJobTests() => Environment.SetEnvironmentVariable("BLUETOOTH", "on");

        public void Dispose()
        {
            // Both variables are cleared, because a test that switched Bluetooth off or the
            // network to None would otherwise carry that state into the next test.
            Environment.SetEnvironmentVariable("BLUETOOTH", null);
            Environment.SetEnvironmentVariable("NETWORK_ACCESS", null);
        }

        /// <summary>Plays the Android side the pages talk to over MessagingCenter (004's managers and
        /// MainActivity): locations, local search, the sharing SDK. Records what it is sent.</summary>
        sealed class Platform : IDisposable
        {
            /// <summary>
            /// Holds every recorded request in arrival order, so assertions on its contents also
            /// check the sequence, as with show coming after directions.
            /// </summary>
            public readonly List<string> Sent = new List<string>();
            /// <summary>
            /// Flipped on each SwitchLocationUpdates request and reported back through Status, so a
            /// second request turns sharing off again.
            /// </summary>
            public bool Sharing;
            /// <summary>
            /// While this is null, a location request gets no reply at all, so the nearest-amenity
            /// lookup never starts.
            /// </summary>
            public GotLocationMessage Location;
            /// <summary>
            /// Sent back as the local search result exactly as set, so tests must assign it before
            /// the list asks; an empty list means nothing was found.
            /// </summary>
            public List<PlacemarkSearchResult> Found;
            /// <summary>
            /// Each On call adds the matching Unsubscribe here, so Dispose can undo every
            /// subscription this instance made.
            /// </summary>
            readonly List<Action> unsubscribe = new List<Action>();

            public Platform()
            {
                // Replies only when Location is set, and only after the delay in Later, as a
                // platform locating the user would.
                On<GetLocationTaskMessage>("GetLocationTaskMessage", m => Later(() => { if (Location != null) MessagingCenter.Send(Location, "GotLocationMessage"); }));
                // The search term is recorded before the delayed reply, so tests can wait on Sent
                // to know that a list has asked for its nearest match.
                On<DoLocalSearchMessage>("DoLocalSearch", m => { Sent.Add(m.SearchTerm); Later(() => MessagingCenter.Send(Found, "LocalSearchResults")); });
                On<SwitchLocationUpdateInfo>(MeridianMessages.GetSharingStatus, m => Later(Status));
                // Toggles first and then reports, so the page receives the new value of
                // IsUpdating.
                On<SwitchLocationUpdate>(MeridianMessages.SwitchLocationUpdates, m => { Sharing = !Sharing; Later(Status); });
                On<LocationSharingFriend>(MeridianMessages.RemoveFriend, f => Sent.Add("remove " + f.Name));
                On<ILocation>(MeridianMessages.SelectPlacemarkOnMap, l => Sent.Add("show " + l.Name));
                On<ILocation>(MeridianMessages.GetDirectionsToPlacemarkOnMap, l => Sent.Add("directions " + l.Name));
                On<SendSharingInvite>(MeridianMessages.SendInvite, i => Sent.Add(i.InviteSubject + ": " + i.InviteMessage));
                // Answers any request for existing invites with an empty list.
                On<GetLocationSharingInvites, LocationSharingUser>(MeridianMessages.GetInvitesSharingMessage, (s, u) =>
                    Later(() => MessagingCenter.Send(new List<ShareInvite>(), MeridianMessages.LocationSharingReturnSuccess)));
                // Creating an invite always answers with the same invite key and share link, which
                // the invite test then expects inside the sent message text.
                On<CreateLocationSharingInvites, LocationSharingUser>(MeridianMessages.CreateSharingInviteMessage, (s, u) =>
                    Later(() => MessagingCenter.Send(new ShareInvite { Key = "inv1", ShareUrl = "https://share.example/inv1" }, MeridianMessages.LocationSharingReturnSuccess)));
                // The SDK makes the sharing user; the keys are those the sharing API knows.
                On<LocationSharingManager, LocationSharingUser>(MeridianMessages.LocationSharingMessage, (s, u) =>
                    Later(() => MessagingCenter.Send(new LocationSharingUser { FullName = u.FullName, Key = "share-sam-key", Password = "share-sam" }, MeridianMessages.CreateSharingUserMessage)));
                // Records the page type and the target: the name of GetMapPlacemark when it is
                // set, otherwise "show " plus the name of ZoomToLocation, giving "DetailPage to
                // Room 101" for directions and "DetailPage to show Room 101" for a location.
                On<Page, NativeNavigationArgs>(MeridianMessages.NativeNavigationMessage, (p, a) =>
                    Sent.Add(p.GetType().Name + " to " + (MeridianGlobals.GetMapPlacemark?.Name ?? "show " + MeridianGlobals.ZoomToLocation?.Name)));
            }

            void On<T>(string name, Action<T> act) where T : class
            {
                // Subscribing with this as the subscriber lets the Unsubscribe stored below find
                // and remove exactly this handler.
                MessagingCenter.Subscribe(this, name, act);
                unsubscribe.Add(() => MessagingCenter.Unsubscribe<T>(this, name));
            }

            void On<T, TArgs>(string name, Action<T, TArgs> act) where T : class
            {
                MessagingCenter.Subscribe(this, name, act);
                unsubscribe.Add(() => MessagingCenter.Unsubscribe<T, TArgs>(this, name));
            }

            /// <summary>
            /// Waits 100 ms on a task and then posts to the main thread, so replies arrive after
            /// the sending call has returned; the returned task is not awaited.
            /// </summary>
            static void Later(Action act) => Task.Delay(100).ContinueWith(_ => Device.BeginInvokeOnMainThread(act));

            /// <summary>
            /// Reports the current value of Sharing on the same message name used to switch it.
            /// </summary>
            void Status() => MessagingCenter.Send(new SwitchLocationUpdateInfo { IsUpdating = Sharing }, MeridianMessages.SwitchLocationUpdates);

            /// <summary>
            /// Removes every handler, so the next test's Platform does not answer a message twice.
            /// </summary>
            public void Dispose() => unsubscribe.ForEach(u => u());
        }

        /// <summary>The example data, changed.</summary>
        static string Example(Action<JsonNode> change)
        {
            // Reads and parses the example data file anew on every call, so changes made by one
            // test never reach another.
            var data = JsonNode.Parse(File.ReadAllText(AppRun.ExampleData));
            change(data);
            return data.ToJsonString();
        }

        /// <summary>The example data with the sharing users' locations posted a few minutes ago.</summary>
        static string RecentSharing() => Example(data =>
        {
            // Backdates each sharing user's profile modified time by three minutes, in UTC with a
            // trailing Z, which the friend list shows as seen a few minutes ago.
            foreach (var user in data["Sharing"].AsArray())
                user["Profile"]["modified"] = DateTime.UtcNow.AddMinutes(-3).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
        });

        /// <summary>
        /// Every placemark gets the same x and y of 10 and 20; custom_3 holds the sponsor tag text
        /// and hide_on_map marks one kept off the map.
        /// </summary>
        static JsonObject Placemark(string id, string name, string map, string type, string custom3 = "", bool hidden = false) => new JsonObject
        {
            ["id"] = id, ["name"] = name, ["x"] = "10", ["y"] = "20", ["map"] = map, ["type"] = type, ["type_name"] = type,
            ["custom_3"] = custom3, ["hide_on_map"] = hidden, ["categories"] = new JsonArray(), ["links"] = new JsonArray(),
        };

        /// <summary>Started, logged in (the first sign-in's walkthrough already seen); the placemarks (with a sponsor
        /// among them) have loaded.</summary>
        static async Task<AppRun> LoggedIn(string user = "ann@example.com", string password = "ann-pw", string data = null)
        {
            // Waits for the login status before setting WelcomeScreenLaunched, so the first
            // sign-in skips its walkthrough and lands on the home page.
            var run = await AppRun.StartAsync(data);
            await run.Until(() => Globals.LoginStatus != null);
            Globals.LoginStatus.WelcomeScreenLaunched = true;
            await run.LogInAsync(user, password);
            // Login is only considered complete once the placemarks are loaded, measured by the
            // sponsor list having at least one entry.
            await run.Until(() => Globals.SponsorsList.Count > 0);
            return run;
        }

        /// <summary>
        /// Expects the main page to be a MasterDetailPage whose Detail is a NavigationPage; any
        /// other shape throws an InvalidCastException here.
        /// </summary>
        static NavigationPage Nav(AppRun run) => (NavigationPage)((MasterDetailPage)run.App.MainPage).Detail;

        /// <summary>
        /// Yields the element first and then its logical children depth first, so Find returns the
        /// first match in that order.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>
        /// First throws when no element of type T is present, which fails the test at that point.
        /// </summary>
        static T Find<T>(Element e) where T : Element => Tree(e).OfType<T>().First();

        static Task OnMain(Action act) => Device.InvokeOnMainThreadAsync(act);

        /// <summary>
        /// Fires only the first gesture recognizer, and that recognizer has to be a
        /// TapGestureRecognizer, otherwise the cast throws.
        /// </summary>
        static Task Tap(View view) => OnMain(() => ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view));

        static Task Click(Button button) => OnMain(() => ((IButtonController)button).SendClicked());

        /// <summary>Taps the tile named name on page; returns the page then on top.</summary>
        static async Task<Page> TapTile(AppRun run, Page page, string name)
        {
            // Picks the first view bound to a MenuItem of that name that also has a gesture
            // recognizer, settles the run, and returns the current page; when the tap is refused
            // this is still the previous page, which the offline tests compare with Assert.Same.
            await Tap(Tree(page).OfType<View>().First(v => v.BindingContext is MenuItem m && m.Name == name && v.GestureRecognizers.Count > 0));
            run.Settle();
            return Nav(run).CurrentPage;
        }

        /// <summary>Taps the row of item (in its group when the list is grouped).</summary>
        static Task TapRow(ListView list, object item) => OnMain(() =>
        {
            // Without grouping the item's flat index is passed; with grouping its group and its
            // position inside that group are, so an item third in the second group gives group 1,
            // index 2.
            var rows = ((IEnumerable)list.ItemsSource).Cast<object>().ToList();
            if (!list.IsGroupingEnabled)
                list.NotifyRowTapped(rows.IndexOf(item), null);
            else
            {
                // An item missing from every group gives -1 here, and indexing rows with it
                // throws.
                int g = rows.FindIndex(r => ((IEnumerable)r).Cast<object>().Contains(item));
                list.NotifyRowTapped(g, ((IEnumerable)rows[g]).Cast<object>().ToList().IndexOf(item), null);
            }
        });

        /// <summary>A grouped placemark list as shown: "group: name, name; ...".</summary>
        static string Shown(ListView list) => string.Join("; ", ((IEnumerable<GroupModel<SinglePlacemark>>)list.ItemsSource)
            .Select(g => g.LongName + ": " + string.Join(", ", g.Select(p => p.Name))));

        /// <summary>
        /// Searches all groups and takes the first placemark with that name, even if the same name
        /// appears under more than one group.
        /// </summary>
        static SinglePlacemark Row(ListView list, string name) =>
            ((IEnumerable<GroupModel<SinglePlacemark>>)list.ItemsSource).SelectMany(g => g).First(p => p.Name == name);

        /// <summary>Locator, Amenities, then the amenity type's placemark list, once shown.</summary>
        static async Task<ListView> AmenityList(AppRun run, string type)
        {
            // Opens Locator from the root page, then Amenities, before picking an amenity type.
            var amenities = (AmenitiesCardsListPage)await TapTile(run, await TapTile(run, Nav(run).RootPage, AppResources.Locator), AppResources.Amenities);
            var types = amenities.FindByName<ListView>("AmenitiesListView");
            // Waits until more than four amenity types are listed so the type row being searched
            // for exists.
            await run.Until(() => ((AmenitiesViewModel)amenities.BindingContext).AmenitiesList.Count > 4);
            await TapRow(types, ((IEnumerable<SimpleList>)types.ItemsSource).First(t => t.Name == type));
            var list = Find<ListView>(Assert.IsType<PlacemarkCardsListPage>(Nav(run).CurrentPage));
            // Returns only once the placemark list shows at least one row.
            await run.Until(() => ((IEnumerable)list.ItemsSource).Cast<object>().Any());
            return list;
        }

        /// <summary>
        /// Checks the three Locator tiles, placemarks grouped under their map, search narrowing the
        /// rows, the detail page's title and subtitle, the two map requests, and that taps made
        /// while the list is busy push no page.
        /// </summary>
        [Fact]
        public async Task LocatorAmenitiesAreGroupedByMapSearchedAndOpenWithDirections()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn())
            {
                var locator = await TapTile(run, Nav(run).RootPage, AppResources.Locator);
                Assert.Equal(new[] { AppResources.LocatePeople, AppResources.Map, AppResources.Amenities },
                    Find<UXDivers.Artina.Shared.GridOptionsView>(locator).ItemsSource.Cast<MenuItem>().Select(i => i.Name));
                // Pops the Locator page so AmenityList can start again from the root page.
                await OnMain(() => Nav(run).PopAsync());
                var list = await AmenityList(run, "Conference Room");
                Assert.Equal("Venue - Level 1: Hall A, Room 101", Shown(list));

                // Searching for 101 leaves only the room whose name contains it.
                await OnMain(() => Find<SearchBar>(list.Parent).Text = "101");
                Assert.Equal("Venue - Level 1: Room 101", Shown(list));
                await TapRow(list, Row(list, "Room 101"));
                var detail = Assert.IsType<DetailPage>(Nav(run).CurrentPage);
                Assert.Equal(("Room 101", "Venue - Level 1"), (detail.Title, detail.FindByName<Label>("SubTitle").Text));
                await Tap(detail.FindByName<Label>("DirectionsLabel"));
                await Tap(detail.FindByName<Label>("LocationLabel"));
                // Directions was tapped first and location second, which the order of the two
                // recorded messages reflects.
                Assert.Equal(new[] { "DetailPage to Room 101", "DetailPage to show Room 101" }, platform.Sent);

                // Taps while a push is still under way push nothing, and leave the flag to that push.
                await OnMain(() => Nav(run).PopAsync());
                // The second pop leaves the amenity types page on top.
                await OnMain(() => Nav(run).PopAsync());
                var amenities = Assert.IsType<AmenitiesCardsListPage>(Nav(run).CurrentPage);
                ((AmenitiesViewModel)amenities.BindingContext).IsBusy = true;
                var types = amenities.FindByName<ListView>("AmenitiesListView");
                var rooms = ((IEnumerable<SimpleList>)types.ItemsSource).First(t => t.Name == "Conference Room");
                await TapRow(types, rooms);
                await TapRow(types, rooms);
                run.Settle();
                Assert.Same(amenities, Nav(run).CurrentPage);
            }
        }

        [Fact]
        public async Task NearestAmenityComesFirstOnceThePlatformHasLocatedTheUser()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn())
            {
                // The room is 10 units from the user's reported point, and the result below also
                // gives distance 10.
                var room = new SinglePlacemark { Id = "p2", Name = "Room 101", MapRef = "m1", X = "300", Y = "220", RoomType = "Conference Room" };
                platform.Location = new GotLocationMessage { MapRef = "m1", CurrentLocation = new Point(290, 220) };
                // A Time of 90500 appears as 90 in the walking text asserted below, so it is read
                // as milliseconds with the remainder dropped.
                platform.Found = new List<PlacemarkSearchResult> { new PlacemarkSearchResult { Placemark = room, Distance = 10, Time = 90500 } };
                var list = await AmenityList(run, "Conference Room");
                await run.Until(() => Shown(list).StartsWith(AppResources.Nearest));
                Assert.Equal(AppResources.Nearest + ": Room 101; Venue - Level 1: Hall A, Room 101", Shown(list));
                // The search term sent is built from the amenity type, lower case with an
                // underscore.
                Assert.Equal("type: conference_room", platform.Sent.Last());
                // The walking time is in whole seconds.
                Assert.Equal(("10 " + AppResources.Metres + ";", "90 " + AppResources.WalkingDistance), (room.ObjectType, room.Custom1));

                // Only a building's label found near the user: the nearest comes from the user's location, and nothing throws.
                var errors = Xamarin.Forms.Platform.Android.Headless.Errors.Count;
                // The only result now is a building label, so the nearest group has to come from
                // the user's location and not from the search result.
                platform.Found = new List<PlacemarkSearchResult> { new PlacemarkSearchResult { Placemark = new SinglePlacemark { Id = "b1", Name = "Hall", PlacemarkTypeNoSpace = "label_building" }, Distance = 5 } };
                await OnMain(() => Nav(run).PopAsync());
                list = await AmenityList(run, "Conference Room");
                // Two searches have been sent, one for each time the list was opened.
                await run.Until(() => platform.Sent.Count == 2);
                // Waits longer than the 100 ms reply delay, so the second search's result has
                // arrived before the list is checked.
                await Task.Delay(500);
                run.Settle();
                Assert.Equal(AppResources.Nearest + ": Room 101; Venue - Level 1: Hall A, Room 101", Shown(list));
                // The error count is read before the second list and compared after, so any error
                // from handling that result fails the test.
                Assert.Equal(errors, Xamarin.Forms.Platform.Android.Headless.Errors.Count);
            }
        }

        /// <summary>
        /// With the unchanged example data, the Sponsors tile lists one gold booth, opens it, and
        /// its detail page hides the headers.
        /// </summary>
        [Fact]
        public async Task SponsorsTileListsTheSponsorPlacemarksByTierAndOpensOne()
        {
            using (var run = await LoggedIn())
            {
                var page = await TapTile(run, Nav(run).RootPage, AppResources.Sponsors);
                var list = Find<ListView>(Assert.IsType<PlacemarkCardsListPage>(page));
                Assert.Equal("Gold: Acme booth", Shown(list));
                await TapRow(list, Row(list, "Acme booth"));
                var detail = Assert.IsType<DetailPage>(Nav(run).CurrentPage);
                Assert.Equal("Acme booth", detail.Title);
                Assert.False(detail.FindByName<StackLayout>("headers").IsVisible);
            }
        }

        [Fact]
        public async Task SponsorsOfOtherTiersGetTheirOwnGroupAndThoseWithoutDetailDoNotOpen()
        {
            // Replaces every placemark: custom_3 carries one or two tiers separated by a comma, a
            // lowercase prefix, one hidden sponsor and a non-sponsor text.
            var data = Example(d => d["Meridian"]["Locations"]["<meridian-app-id>"]["Placemarks"] = new JsonArray(
                Placemark("s1", "Acme", "m1", "booth", "Sponsor:Gold,Kiosk"), Placemark("s2", "HPC lab", "m1", "booth", "sponsor:Session HPC"),
                Placemark("s3", "Tin Co", "m2", "booth", "Sponsor:Tin"), Placemark("s4", "Hidden Co", "m2", "booth", "Sponsor:Silver", true),
                Placemark("s5", "Cafe", "m1", "cafe", "Sponsored by Acme")));
            using (var run = await LoggedIn(data: data))
            {
                // Both the lower-case prefix and the hidden placemark count as sponsors, while
                // "Sponsored by" does not.
                Assert.Equal(new[] { "s1", "s2", "s3", "s4" }, Globals.SponsorsList.Select(p => p.Id).OrderBy(i => i));
                var list = Find<ListView>(await TapTile(run, Nav(run).RootPage, AppResources.Sponsors));
                // A placemark with two tiers appears under both groups, and Gold, Silver, Kiosk,
                // Tin and Session HPC come in that order.
                Assert.Equal("Gold: Acme; Silver: Hidden Co; Kiosk: Acme; Tin: Tin Co; Session HPC: HPC lab", Shown(list));
                await TapRow(list, Row(list, "HPC lab"));
                // Tapping the placemark tagged with a session tier leaves the list on top, so no
                // detail page opens for it.
                Assert.IsType<PlacemarkCardsListPage>(Nav(run).CurrentPage);
                // One off the map opens without directions.
                await TapRow(list, Row(list, "Hidden Co"));
                Assert.False(Assert.IsType<DetailPage>(Nav(run).CurrentPage).FindByName<StackLayout>("StacklayoutDirections").IsVisible);
            }
        }

        [Fact]
        public async Task MapTileOpensTheMapViewOfTheAppsProjectWhoseToolbarTalksToTheRenderer()
        {
            // The list doubles as the subscriber object, so the finally block can remove exactly
            // these two handlers.
            var sent = new List<string>();
            MessagingCenter.Subscribe<MeridianMessage>(sent, MeridianMessages.SwitchSearch, m => sent.Add("search"));
            MessagingCenter.Subscribe<MeridianMessage>(sent, MeridianMessages.CloseDirections, m => sent.Add("close directions"));
            try
            {
                using (var run = await LoggedIn())
                {
                    // The app's project, its default map chosen, its maps from the API.
                    Assert.Equal(("<meridian-app-id>", "m1", "<meridian-app-token>"), (MeridianGlobals.APP_KEY, MeridianGlobals.MAP_KEY, MeridianGlobals.AppToken));
                    Assert.Equal(new[] { "Level 1", "Expo" }, MeridianGlobals.mapList.Select(m => m.Name));
                    var map = Assert.IsType<Meridian.Views.MapPage>(await TapTile(run, await TapTile(run, Nav(run).RootPage, AppResources.Locator), AppResources.Map));
                    // The map itself: the view that the Android head's MapViewRenderer draws, with the page's flags.
                    var view = Assert.IsType<MeridianMapView>(map.Content);
                    // The map view carries the page's placemark, friend and asset flags.
                    Assert.Equal((map.ShowPlacemarks, map.ShowFriends, map.ShowAssets), (view.ShowPlacemarks, view.ShowFriends, view.ShowAssets));
                    Assert.Equal(new[] { Meridian.AppResources.Search }, map.ToolbarItems.Select(t => t.Text));
                    // The Search toolbar item has to send SwitchSearch to the renderer.
                    await OnMain(() => map.ToolbarItems[0].Command.Execute(null));
                    // The renderer, once it shows directions, asks for a way to close them.
                    await OnMain(() => MessagingCenter.Send(new MeridianMessage(), MeridianMessages.AddCloseDirections));
                    var close = map.ToolbarItems.Single(t => t.Text == Meridian.AppResources.Cancel);
                    await OnMain(() => close.Command.Execute(null));
                    Assert.Equal(new[] { "search", "close directions" }, sent);
                    // Running Cancel sends CloseDirections and removes its own toolbar item.
                    Assert.DoesNotContain(close, map.ToolbarItems);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so later tests never receive these messages.
                MessagingCenter.Unsubscribe<MeridianMessage>(sent, MeridianMessages.SwitchSearch);
                MessagingCenter.Unsubscribe<MeridianMessage>(sent, MeridianMessages.CloseDirections);
            }
        }

        [Fact]
        public async Task MapAndDirectionsNeedBluetoothAndTheLocatorTheNetwork()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn())
            {
                var list = await AmenityList(run, "Conference Room");
                await TapRow(list, Row(list, "Hall A"));
                var detail = (DetailPage)Nav(run).CurrentPage;
                // Switched off only after the detail page is open, so the directions tap is the
                // first action to meet it.
                Environment.SetEnvironmentVariable("BLUETOOTH", "off");
                await Tap(detail.FindByName<Label>("DirectionsLabel"));
                await OnMain(() => Nav(run).PopToRootAsync());
                var locator = await TapTile(run, Nav(run).RootPage, AppResources.Locator);
                // With Bluetooth off, the Map tile is refused and the Locator page stays on top.
                Assert.Same(locator, await TapTile(run, locator, AppResources.Map));
                Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");
                // With the network off as well, Amenities is refused too.
                Assert.Same(locator, await TapTile(run, locator, AppResources.Amenities));
                // None of the refused actions reached the platform.
                Assert.Empty(platform.Sent);
                var bluetooth = AppResources.BluetoothOffline + ": " + AppResources.BluetoothOfflineMessage;
                // One alert per refusal in order: directions, map, then amenities.
                Assert.Equal(new[] { bluetooth, bluetooth, AppResources.Offline + ": " + AppResources.OfflineMessage }, run.Alerts);
            }
        }

        /// <summary>Locator, then Locate People: the friends page once its profile and friends have loaded.</summary>
        static async Task<LocationSharingFriendsTabPage> FriendsPage(AppRun run)
        {
            // Opens Locate People from the Locator tile, then waits on the shared friends view
            // model.
            var page = (LocationSharingFriendsTabPage)await TapTile(run, await TapTile(run, Nav(run).RootPage, AppResources.Locator), AppResources.LocatePeople);
            var vm = FindAFriend.GlobalVM_Manager.FriendsVM;
            // Either an existing profile or a name prefilled for a new one counts as loaded, and
            // only once the model is no longer busy.
            await run.Until(() => (vm.CurrentUser != null || vm.NewFullName != null) && !vm.IsBusy);
            return page;
        }

        /// <summary>The dialog view of the open popup, once one is open.</summary>
        static async Task<T> Popup<T>(AppRun run) where T : View
        {
            // Polls the top modal until its content is of the wanted type, then returns that
            // content.
            await run.Until(() => (run.TopModal as ContentPage)?.Content is T);
            return (T)((ContentPage)run.TopModal).Content;
        }

        /// <summary>Taps the friend named name as listed (the page reloads its friends each time it shows again).</summary>
        static async Task TapFriend(AppRun run, LocationSharingFriendsTabPage page, string name)
        {
            var list = page.FindByName<ListView>("FriendsBasicListView");
            // Waits out the reload started when the page shows again, so the list being searched
            // is current.
            await run.Until(() => !FindAFriend.GlobalVM_Manager.FriendsVM.IsBusy);
            // Single throws unless exactly one listed friend has that full name.
            await TapRow(list, ((IEnumerable<LocationSharingFriend>)list.ItemsSource).Single(f => f.FullName == name));
        }

        /// <summary>Taps the friend, then the action sheet's choice.</summary>
        static async Task Choose(AppRun run, LocationSharingFriendsTabPage page, string name, string choice)
        {
            await TapFriend(run, page, name);
            // Taps the label with the given name inside the action sheet.
            await Tap((await Popup<CustomisedPersonActionSheetView>(run)).FindByName<Label>(choice));
            // Returns only after the action sheet has closed, so the next step does not meet it.
            await run.Until(() => !((run.TopModal as ContentPage)?.Content is CustomisedPersonActionSheetView));
        }

        [Fact]
        public async Task FindAFriendShowsTheFriendsSearchesActsOnOneInvitesAndSwitchesSharing()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn(data: RecentSharing()))
            {
                var page = await FriendsPage(run);
                var vm = FindAFriend.GlobalVM_Manager.FriendsVM;
                // Ann's profile from the events backend; her friend, sharing on the Expo map, from the sharing API.
                Assert.Equal("share-ann-key", vm.CurrentUser.Key);
                // Exactly one friend is expected, sharing on the Expo map.
                var sam = Assert.Single(vm.Friends);
                Assert.Equal(("Sam Speaker", true, "Venue Expo", "Seen: A few minutes ago."), (sam.FullName, sam.Sharing, sam.FriendlyLocation, sam.LastSeen));
                // Not sharing yet: asked to start.
                await Click((await Popup<ConfirmSharingView>(run)).FindByName<Button>("ConfirmButton"));
                await run.Until(() => vm.IsUpdatingLocation);

                var search = page.FindByName<SearchBar>("ListSearchBar");
                var list = page.FindByName<ListView>("FriendsBasicListView");
                // Two searches that match no one leave the list empty.
                foreach (var text in new[] { "z", "zz" })
                    await OnMain(() => search.Text = text);
                Assert.Empty((IEnumerable<LocationSharingFriend>)list.ItemsSource);
                // An upper-case search still finds the friend, so matching ignores case.
                await OnMain(() => search.Text = "SAM");
                Assert.Equal("Sam Speaker", Assert.Single((IEnumerable<LocationSharingFriend>)list.ItemsSource).FullName);

                await Choose(run, page, "Sam Speaker", "ViewOnMapLabel");
                // View on map switches the tab control to its second tab.
                Assert.Equal(1, page.FindByName<UXDivers.Artina.Shared.TabControl>("TabControl").SelectedIndex);
                await Choose(run, page, "Sam Speaker", "GetDirectionsLabel");
                // Directions is answered with a delay, so the test waits for both recorded
                // messages.
                await run.Until(() => platform.Sent.Count == 2);
                Assert.Equal(new[] { "show Sam Speaker", "directions Sam Speaker" }, platform.Sent);
                // The friend stays the chosen map placemark after the directions request.
                Assert.Equal("Sam Speaker", MeridianGlobals.GetMapPlacemark.Name);

                vm.InviteFriendCommand.Execute(null);
                await run.Until(() => platform.Sent.Count == 3);
                // The invite is sent as subject, colon, message, and the message carries the link
                // of the invite created above.
                Assert.Equal("Location Sharing Invite: I would like to share my location with you via the ZALVINIA mobile app.\n\nhttps://share.example/inv1\n\n", platform.Sent[2]);

                await Click(page.FindByName<Button>("ButtonStopSharing"));
                await run.Until(() => !vm.IsUpdatingLocation);
                // Stopping flips the platform flag back to false.
                Assert.False(platform.Sharing);
            }
        }

        [Fact]
        public async Task FindAFriendProfileIsCreatedOnTheEventsBackendThenAFriendRemoved()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn("sam@example.com", "sam-pw", RecentSharing()))
            {
                var page = await FriendsPage(run);
                var vm = FindAFriend.GlobalVM_Manager.FriendsVM;
                // This user has no sharing profile yet, so the name for a new one is prefilled
                // with the e-mail address.
                Assert.Null(vm.CurrentUser);
                Assert.Equal("sam@example.com", vm.NewFullName);
                var header = page.FindByName<View>("currentUser");
                // The header's last tap recognizer opens the profile page.
                await OnMain(() => header.GestureRecognizers.OfType<TapGestureRecognizer>().Last().SendTapped(header));
                Assert.IsType<LocationSharingProfilePage>(Nav(run).CurrentPage);
                vm.NewFullName = "Max Mustermann";
                vm.CreateProfileCommand.Execute(null);
                // The profile counts as created once the current user has an Id.
                await run.Until(() => vm.CurrentUser?.Id != null);
                // Kept under the e-mail, which the next start's lookup reads; the typed name went to the sharing API.
                var row = run.Server.Rows("LocationSharingUser").Single(r => (string)r["FullName"] == "sam@example.com");
                Assert.Equal((vm.CurrentUser.Id, "share-sam-key"), ((string)row["id"], (string)row["Key"]));
                Assert.Equal(vm.CurrentUser.Id, (await FindAFriend.Helpers.PersistentProfileManager.Instance.GetPersistentProfile("sam@example.com")).Id);

                await OnMain(() => Nav(run).PopAsync());
                // Closes the start-sharing prompt without starting.
                await Click((await Popup<ConfirmSharingView>(run)).FindByName<Button>("XButton"));
                await run.Until(() => vm.Friends.Count == 1);
                // Not sharing: a tapped friend offers to start.
                await TapFriend(run, page, "Ann Attendee");
                // While not sharing, tapping a friend asks to start, and confirming that turns
                // sharing on.
                await Click((await Popup<ConfirmRemovePersonView>(run)).FindByName<Button>("ConfirmButton"));
                await run.Until(() => vm.IsUpdatingLocation);
                // Waits for the input dialog to close before the friend is tapped again.
                await run.Until(() => !(run.TopModal is FindAFriend.Helpers.InputAlertDialogBase<bool>));
                await Choose(run, page, "Ann Attendee", "RemovePersonLabel");
                // The second confirmation removes the friend, which the platform records and the
                // friend list reflects.
                await Click((await Popup<ConfirmRemovePersonView>(run)).FindByName<Button>("ConfirmButton"));
                await run.Until(() => platform.Sent.Contains("remove Ann Attendee"));
                Assert.Empty(vm.Friends);
            }
        }

        [Fact]
        public async Task FindAFriendWarnsWithoutBluetoothOrNetworkAndChangesNothing()
        {
            using (var platform = new Platform())
            using (var run = await LoggedIn())
            {
                var page = await FriendsPage(run);
                var prompt = await Popup<ConfirmSharingView>(run);
                // Bluetooth is switched off before the prompt is confirmed, so starting sharing
                // fails with the Bluetooth alert.
                Environment.SetEnvironmentVariable("BLUETOOTH", "off");
                await Click(prompt.FindByName<Button>("ConfirmButton"));
                Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");
                // With the network off as well, the Start Sharing button only raises the offline
                // alert.
                await Click(page.FindByName<Button>("ButtonStartSharing"));
                // Offline, a tapped friend opens nothing.
                await TapFriend(run, page, "Sam Speaker");
                run.Settle();
                Assert.False(run.TopModal is FindAFriend.Helpers.InputAlertDialogBase<bool>);
                // Neither the view model nor the platform ended up sharing.
                Assert.False(FindAFriend.GlobalVM_Manager.FriendsVM.IsUpdatingLocation || platform.Sharing);
                Assert.Equal(new[] { FindAFriend.Resx.AppResources.BluetoothOffline + ": " + FindAFriend.Resx.AppResources.BluetoothOfflineMessage,
                    FindAFriend.Resx.AppResources.Offline + ": " + FindAFriend.Resx.AppResources.OfflineMessage }, run.Alerts);
            }
        }

        [Fact]
        public async Task HomeEndsTheListsItLeavesSoOnlyTheNextListAsksForItsNearest()
        {
            // Adds a lounge and a cafe placemark to the example data, one per amenity type the
            // test opens.
            var data = Example(d =>
            {
                var placemarks = d["Meridian"]["Locations"]["<meridian-app-id>"]["Placemarks"].AsArray();
                placemarks.Add(Placemark("l1", "Room B7", "m1", "lounge"));
                placemarks.Add(Placemark("c1", "Java Hut", "m1", "cafe"));
            });
            using (var platform = new Platform())
            using (var run = await LoggedIn(data: data))
            {
                platform.Location = new GotLocationMessage { MapRef = "m1", CurrentLocation = new Point(290, 220) };
                // An empty result still answers each search.
                platform.Found = new List<PlacemarkSearchResult>();
                var lounge = await AmenityList(run, "lounge");
                await run.Until(() => platform.Sent.Contains("type: lounge"));
                // The Home toolbar item leaves the lounge list for the home page.
                await OnMain(() => ((MainPage)run.App.MainPage).ToolbarItems.Single(t => t.Text == "Home").Command.Execute(null));
                await run.Until(() => Nav(run).CurrentPage is HomePage);
                await AmenityList(run, "cafe");
                await run.Until(() => platform.Sent.Contains("type: cafe"));
                run.Settle();
                // The lounge list, gone but not yet collected, has asked once only.
                Assert.Equal(1, platform.Sent.Count(s => s == "type: lounge"));
                // Keeps the lounge list alive to the end, so a list that still listened would have
                // asked a second time during the cafe search.
                GC.KeepAlive(lounge);
            }
        }

        /// <summary>The project's asset tags once loaded with their service records, and the maps UpdateProject loads after them.</summary>
        static async Task<List<AssetTag>> AssetTags(AppRun run)
        {
            List<AssetTag> tags = null;
            // Waits for two tags, each with its service record, and for the map list that loads
            // after them; the lambda assigns tags so the loaded list can be returned.
            await run.Until(() => (tags = RestService._meridianAssetTags)?.Count == 2 && tags.All(t => t.TagDBInfo != null) && MeridianGlobals.mapList != null);
            return tags;
        }

        [Fact]
        public async Task AssetTagsComeFromTheApiWithTheirServiceStateAndOneMarkedServicedIsWrittenBack()
        {
            using (var run = await LoggedIn("sam@example.com", "sam-pw"))
            {
                // The app's project with asset tags on, applied as the app applies a project.
                var project = App.GetMeridianProject();
                // Asset tags are turned on in the project before it is applied on the main thread.
                project.AssetTags = true;
                await OnMain(() => MeridianGlobals.UpdateProject(project));
                var tags = await AssetTags(run);
                // The second has no service record yet: it counts as not serviced.
                Assert.Equal(new[] { ("AA:BB:CC:00:00:01", "Projector cart", ServiceState.NotServiced, "ti1"), ("AA:BB:CC:00:00:02", null, ServiceState.NotServiced, null) },
                    tags.Select(t => (t.MAC, t.TagDBInfo.Name, t.TagDBInfo.Serviced, t.TagDBInfo.Id)));
                // Tapped on the map: where it is, and its history.
                var cart = await AssetTag.GetTagInfoFromMeridian(tags[0].MAC);
                Assert.Equal(("Venue Level 1", "m1", "Battery replaced"), (cart.MapName, cart.MapRef, Assert.Single(cart.ServiceHistory).Description));

                // Marked serviced locally first; the update then writes the record and the history
                // entry.
                tags[0].TagDBInfo.Serviced = ServiceState.Serviced;
                // The saved record comes back.
                Assert.Equal(ServiceState.Serviced, (await tags[0].UpdateTagDBInfo("Lamp replaced", "sam@example.com")).Serviced);
                // The server row changes after the call returns, so the test polls for it.
                await run.Until(() => (string)run.Server.Rows("TagInfo").Single()["Serviced"] == "Serviced");
                var history = run.Server.Rows("ServiceHistory").Single(h => (string)h["Description"] == "Lamp replaced");
                Assert.Equal(("AA:BB:CC:00:00:01", "sam@example.com"), ((string)history["MAC"], (string)history["ServicedBy"]));

                // Read again on another device (an empty local store).
                DependencyService.Get<AzureDataService>().MobileService = null;
                Microsoft.WindowsAzure.MobileServices.MobileServiceClient.DefaultDatabasePath = Path.Combine(run.Folder, "other-device");
                Directory.CreateDirectory(Path.Combine(run.Folder, "other-device"));
                await OnMain(() => MeridianGlobals.UpdateProject(project));
                Assert.Equal(ServiceState.Serviced, (await AssetTags(run))[0].TagDBInfo.Serviced);

                // Read on the main thread with nothing cached, as the tag map reads them: the load does not wait on that thread.
                MeridianGlobals.AssetTagList = null;
                RestService._meridianAssetTags = null;
                var read = Device.InvokeOnMainThreadAsync(() => MeridianGlobals.AssetTagList.Count);
                // The read must finish within ten seconds; if the load waited on the main thread
                // it would never finish and the delay would win.
                Assert.Same(read, await Task.WhenAny(read, Task.Delay(10000)));
                Assert.Equal(2, await read);
            }
        }
    }
}
