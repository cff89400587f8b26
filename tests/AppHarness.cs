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

        public static async Task<AppRun> StartAsync(string data = null)
        {
            var run = new AppRun();
            var folder = Path.Combine(Path.GetTempPath(), "zalvinia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("ESSENTIALS_DATA_DIR", folder);
            run.Server = BackendServer.Start(0, data ?? ExampleData);
            Headless.AlertResponder = a => { run.Alerts.Add(a.Title + ": " + a.Message); return run.AlertAnswer(a); };
            Headless.ActionSheetResponder = a => { run.Alerts.Add(a.Title); return run.SheetAnswer(a); };
            Forms.Init(null, null);
            // A fresh local store for this run: the store manager is one per process.
            IStoreManager sm = StoreManager.Instance;
            if (sm.IsInitialized)
            {
                await sm.PurgeAllAsync();
                await ((StoreManager)sm).DeleteDatabaseAsync();
            }
            MobileServiceClient.DefaultDatabasePath = folder;
            Host.Program.PointAt(run.Server.Url);
            Headless.Invoke(new Host.HostActivity().Create);
            run.Settle();
            return run;
        }

        public App App => (App)Application.Current;

        /// <summary>Lets the main thread run what the app has queued.</summary>
        public void Settle() => Assert.True(Headless.Drain());

        /// <summary>Waits until the condition, read on the main thread, holds.</summary>
        public async Task Until(Func<bool> condition, int timeoutMs = 15000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            bool ok = false;
            while (!(ok = await Device.InvokeOnMainThreadAsync(condition)) && DateTime.UtcNow < end)
                await Task.Delay(50);
            Assert.True(ok, "condition not met in time");
        }

        public Page TopModal => App.MainPage.Navigation.ModalStack.LastOrDefault();

        public void Dispose()
        {
            Headless.AlertResponder = null;
            Headless.ActionSheetResponder = null;
            Server.Dispose();
        }
    }
}
