using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Backend;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZALVINIA.DataStores;

namespace ZALVINIA.Tests
{
    /// <summary>
    /// The app started as examples/Host starts it (its activity and settings), against stubs/Backend
    /// in-process with the given data (default: the example data), with its own Preferences folder and
    /// local store. Alerts are recorded; each is answered by <see cref="AlertAnswer"/> (default: cancel).
    /// </summary>
    public sealed class AppRun : IDisposable
    {
        public BackendServer Server { get; private set; }
        public List<string> Alerts { get; } = new List<string>();
        public Func<AlertArguments, bool> AlertAnswer = a => false;
        public Func<ActionSheetArguments, string> SheetAnswer = a => a.Cancel;

        /// <summary>stubs/Backend/example-data.json, copied beside the tests.</summary>
        public static string ExampleData => Path.Combine(AppContext.BaseDirectory, "example-data.json");

        /// <summary>The app's own folder (Preferences, SecureStorage, SaveAndLoad's files).</summary>
        public string Folder { get; private set; }

        /// <param name="folder">an earlier run's <see cref="Folder"/>: the app's next start on that device</param>
        public static async Task<AppRun> StartAsync(string data = null, string folder = null)
        {
            var run = new AppRun();
            folder = run.Folder = folder ?? Path.Combine(Path.GetTempPath(), "zalvinia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", folder);
            // SaveAndLoad's files: this machine has no Personal folder, so they land in the working folder.
            Directory.SetCurrentDirectory(folder);
            // What a new process starts with.
            LoginShared.LoginManager.UserLoggedIn = false;
            LoginShared.LoginManager.AppUser = null;
            Globals.LoggedOut = false;
            Globals.LoginStatus = null;
            App.LoggedInUser = null;
            Meridian.MeridianGlobals.mapList = null;
            Meridian.MeridianGlobals.AssetTagList = null;
            Meridian.Service.RestService._meridianPlacemarks = null;
            Meridian.Service.RestService._meridianMaps = null;
            Meridian.Service.RestService._meridianAssetTags = null;
            Globals.SponsorsList.Clear();
            FindAFriend.GlobalVM_Manager.FriendsVM?.UnRegister();
            FindAFriend.GlobalVM_Manager.FriendsVM = null;
            FindAFriend.ViewModels.FriendsViewModel.FIRST_USER_LOADED = null;
            Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount = null;
            FormsToolkit.MessagingService.Current.Unsubscribe<FormsToolkit.MessagingServiceAlert>("message");
            // The locator's menu is built once a process, and with it Find a Friend's setup (Config.Init).
            typeof(Views.Navigation.LocationServicesMenuDS).GetField("_allMenuItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            run.Server = BackendServer.Start(0, data ?? ExampleData);
            Headless.AlertResponder = a => { run.Alerts.Add(a.Title + ": " + a.Message); return run.AlertAnswer(a); };
            Headless.ActionSheetResponder = a => { run.Alerts.Add(a.Title); return run.SheetAnswer(a); };
            Forms.Init(null, null);
            await NewStoreManagerAsync();
            MobileServiceClient.DefaultDatabasePath = folder;
            DependencyService.Get<Meridian.Service.AzureDataService>().MobileService = null;
            Host.Program.PointAt(run.Server.Url);
            Headless.Invoke(new Host.HostActivity().Create);
            run.Settle();
            return run;
        }

        /// <summary>A fresh local store and a new store manager, as a new process has: the store manager is one per
        /// process, and its stores keep the last run's client and tables.</summary>
        public static async Task NewStoreManagerAsync()
        {
            IStoreManager sm = StoreManager.Instance;
            if (sm.IsInitialized)
            {
                // A store that the last run's sync left holding a table of a client gone since then fails its
                // purge ("no such table"); the tables are dropped all the same.
                try { await sm.PurgeAllAsync(); } catch (InvalidOperationException) { }
                await ((StoreManager)sm).DeleteDatabaseAsync();
            }
            await sm.StopRealTimeClientAsync(); // the last run's live connection (SignalR)
            typeof(StoreManager).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        public App App => (App)Application.Current;

        /// <summary>Lets the main thread run what the app has queued.</summary>
        public void Settle() => Assert.True(Headless.Drain());

        /// <summary>Waits until the condition, read on the main thread, holds.</summary>
        public async Task Until(Func<bool> condition, int timeoutMs = 30000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            bool ok = false;
            while (!(ok = await Device.InvokeOnMainThreadAsync(condition)) && DateTime.UtcNow < end)
                await Task.Delay(50);
            Assert.True(ok, "condition not met in time");
        }

        public Page TopModal => App.MainPage.Navigation.ModalStack.LastOrDefault();

        /// <summary>Fills in the modal LoginPage and taps "Log in"; waits until the login page has closed.</summary>
        public async Task LogInAsync(string user, string password)
        {
            var vm = (LoginShared.LoginViewModel)TopModal.BindingContext;
            await Device.InvokeOnMainThreadAsync(() => { vm.EmailAddress = user; vm.Password = password; vm.SubmitCommand.Execute(null); });
            await Until(() => LoginShared.LoginManager.UserLoggedIn && !(TopModal is Views.Navigation.LoginPage));
        }

        public void Dispose()
        {
            // The app goes, as its activity would: MainPage.OnDisappearing drops its push-message subscriptions,
            // which would otherwise act on the next run's pages.
            Headless.Invoke(() => App.MainPage?.SendDisappearing());
            Headless.AlertResponder = null;
            Headless.ActionSheetResponder = null;
            Server.Dispose();
        }
    }
}
