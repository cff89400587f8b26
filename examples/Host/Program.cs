// The Android head's part of the start (007 MainActivity.OnCreate, after its Grial licence check),
// and no more: Forms.Init, the settings pointed at the stand-in server, LoadApplication(new App())
// and the start lifecycle, on the headless platform. It prints each page as it is shown or pushed,
// and each alert; each input line answers the oldest open alert ("y"/"n", a button's number or text,
// a prompt's text; an empty line cancels). It runs until its standard input ends.
//   dotnet run --project examples/Host -- <port> [data-dir]
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Host
{
	public class HostActivity : FormsAppCompatActivity
	{
		public void Create () => OnCreate (null);

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);
			if (!Forms.IsInitialized)
				Forms.Init (this, bundle);

			// What MainActivity sets on the Forms side before LoadApplication: culture, the app's indoor-maps project.
			ZALVINIA.App.SetCulture ();
			Meridian.Service.RestService.UseAppToken = true;
			Meridian.MeridianGlobals.SetProject (ZALVINIA.App.GetMeridianProject (), true);
			Meridian.MeridianGlobals.Init (ZALVINIA.Localize.CultureLookup.ci);

			var app = new ZALVINIA.App ();
			app.PageAppearing += (s, page) => Console.WriteLine ($"page: {page.GetType ().FullName} \"{page.Title}\"");
			app.ModalPushed += (s, e) => Console.WriteLine ($"modal pushed: {e.Modal.GetType ().FullName} \"{e.Modal.Title}\"");
			app.ModalPopped += (s, e) => Console.WriteLine ($"modal popped: {e.Modal.GetType ().FullName} \"{e.Modal.Title}\"");
			LoadApplication (app);
		}
	}

	public static class Program
	{
		/// <summary>Every host the app calls, pointed at the stand-in server (base URL with a trailing slash).</summary>
		public static void PointAt (string server)
		{
			Meridian.Service.RestService.ApiEndpoint = server.TrimEnd ('/');
			Meridian.Service.AzureDataService.SyncBackendUrl = server.TrimEnd ('/');
			ZALVINIA.DataStores.StoreManager.BackendUrl = server;
			FindAFriend.Helpers.Config.AzureURL = server;
			ZALVINIA.Globals.OAuthServer = server.TrimEnd ('/');
		}

		static int Main (string [] args)
		{
			if (args.Length < 1 || !int.TryParse (args [0], out var port)) {
				Console.Error.WriteLine ("usage: Host <port of stubs/Backend> [data-dir]");
				return 2;
			}
			var server = $"http://127.0.0.1:{port}/";
			// Preferences and SecureStorage (stubs/Xamarin.Essentials) live in this folder, and the files the app
			// saves by name (SaveAndLoad: this machine has no Personal folder, so they land in the working folder).
			var data = Path.GetFullPath (args.Length > 1 ? args [1] : Path.Combine (Path.GetTempPath (), "zalvinia-host"));
			Environment.SetEnvironmentVariable ("ESSENTIALS_DATA_DIR", data);
			Directory.CreateDirectory (data);
			Directory.SetCurrentDirectory (data);
			// The app's local store (its SQLite file) lives there too.
			Microsoft.WindowsAzure.MobileServices.MobileServiceClient.DefaultDatabasePath = data;

			PointAt (server);

			Headless.Invoke (new HostActivity ().Create);
			string line;
			while ((line = Console.ReadLine ()) != null)
				Headless.Answer (line);
			Headless.EndInput ();
			Headless.Drain ();
			return 0;
		}
	}
}
