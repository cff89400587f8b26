// Stand-in for the Xamarin.Forms Android platform's services (IPlatformServices, device info, ticker,
// system styles, Application.Properties store), answering as an Android phone on the headless
// main thread: timers and posted work run there, streams come from files and HTTP, named font sizes
// are Android's, OpenUri and Quit are recorded (Headless.OpenedUris, QuitRequested) and printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	sealed class PlatformServices : IPlatformServices
	{
		static readonly HttpClient Http = new HttpClient ();
		static readonly HashSet<Timer> Timers = new HashSet<Timer> ();

		public bool IsInvokeRequired => !Headless.IsMainThread;
		public string RuntimePlatform => Device.Android;
		/// <summary>
		/// RequestedTheme is always Light here; Forms on Android reads the device's night-mode
		/// setting.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => Headless.Post (action);
		public Ticker CreateTicker () => new HeadlessTicker ();
		static bool shippedLoaded;

		// As on a device, where every assembly the app ships with is loaded before Forms looks for its
		// [assembly: Dependency] registrations: those beside the program are loaded first.
		public Assembly [] GetAssemblies ()
		{
			if (!shippedLoaded) {
				shippedLoaded = true;
				foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
					try { Assembly.Load (AssemblyName.GetAssemblyName (file)); } catch (Exception) { }
				}
			}
			return AppDomain.CurrentDomain.GetAssemblies ();
		}
		public string GetHash (string input) => GetMD5Hash (input);
		/// <summary>
		/// Every name gives Color.Default in this stub, whereas Forms on Android looks the name up
		/// among the platform's colours.
		/// </summary>
		public Color GetNamedColor (string name) => Color.Default;
		/// <summary>
		/// The stub always gives a zero size; the real service measures the element's native view
		/// through its renderer.
		/// </summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStore ();

		public string GetMD5Hash (string input)
		{
			using (var md5 = MD5.Create ())
				return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		}

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return useOldSizes ? 9 : 10;
			case NamedSize.Small: return useOldSizes ? 12 : 14;
			case NamedSize.Medium: return useOldSizes ? 14 : 17;
			case NamedSize.Large: return useOldSizes ? 18 : 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			if (uri.IsFile)
				return File.OpenRead (uri.LocalPath);
			var response = await Http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
			return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync ().ConfigureAwait (false) : null;
		}

		public void OpenUriAction (Uri uri)
		{
			lock (Headless.OpenedUris)
				Headless.OpenedUris.Add (uri);
			Console.WriteLine ("open uri: " + uri);
		}

		public void QuitApplication ()
		{
			// Quitting only sets the flag here; on Android Forms ends the running activity.
			Headless.QuitRequested = true;
			Console.WriteLine ("quit");
		}

		/// <summary>Calls callback on the main thread every interval until it returns false.</summary>
		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => Headless.Post (() => {
				var again = false;
				try {
					again = callback ();
				} finally {
					if (again)
						timer.Change (interval, Timeout.InfiniteTimeSpan);
					else
						lock (Timers) {
							Timers.Remove (timer);
							timer.Dispose ();
						}
				}
			}));
			lock (Timers)
				Timers.Add (timer);
			timer.Change (interval, Timeout.InfiniteTimeSpan);
		}
	}

	/// <summary>Animation frames every 16 ms on the main thread while animations run.</summary>
	sealed class HeadlessTicker : Ticker
	{
		Timer timer;
		protected override void EnableTimer () => timer = new Timer (_ => Headless.Post (() => SendSignals (-1)), null, 16, 16);

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}

	sealed class PhoneInfo : DeviceInfo
	{
		public PhoneInfo () { CurrentOrientation = DeviceOrientation.Portrait; }
		/// <summary>
		/// The screen is fixed at 1080 by 1920 pixels with a scale of 3, so 360 by 640 units, and
		/// the orientation stays portrait; a real device reads these from its display.
		/// </summary>
		public override Size PixelScreenSize => new Size (1080, 1920);
		public override Size ScaledScreenSize => new Size (360, 640);
		public override double ScalingFactor => 3;
	}

	/// <summary>Device.Styles (TitleStyle and the like) as Android's text sizes.</summary>
	sealed class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			var resources = new ResourceDictionary ();
			void Add (string key, double size) => resources [key] = new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } } };
			Add (Device.Styles.TitleStyleKey, 24);
			Add (Device.Styles.SubtitleStyleKey, 16);
			Add (Device.Styles.BodyStyleKey, 16);
			Add (Device.Styles.CaptionStyleKey, 12);
			Add (Device.Styles.ListItemTextStyleKey, 16);
			Add (Device.Styles.ListItemDetailTextStyleKey, 14);
			return resources;
		}
	}

	/// <summary>Files under the app data folder ($ESSENTIALS_DATA_DIR), in IsolatedStorage.</summary>
	sealed class IsolatedStore : IIsolatedStorageFile
	{
		internal static string Root {
			get {
				var dir = Path.Combine (Headless.DataDirectory, "IsolatedStorage");
				Directory.CreateDirectory (dir);
				return dir;
			}
		}

		static string Full (string path) => Path.Combine (Root, path);

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (Full (path));
			return Task.FromResult (true);
		}

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));
		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTime (Full (path))));
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
	}

	/// <summary>Application.Properties, kept in one file in IsolatedStorage.</summary>
	sealed class Deserializer : IDeserializer
	{
		static readonly DataContractSerializer Serializer = new DataContractSerializer (typeof (Dictionary<string, object>));
		static string FilePath => Path.Combine (IsolatedStore.Root, "PropertyStore.forms");

		public Task<IDictionary<string, object>> DeserializePropertiesAsync ()
		{
			if (!File.Exists (FilePath))
				return Task.FromResult<IDictionary<string, object>> (null);
			using (var stream = File.OpenRead (FilePath))
				return Task.FromResult ((IDictionary<string, object>) Serializer.ReadObject (stream));
		}

		public Task SerializePropertiesAsync (IDictionary<string, object> properties)
		{
			using (var stream = File.Create (FilePath))
				Serializer.WriteObject (stream, new Dictionary<string, object> (properties));
			return Task.FromResult (true);
		}
	}
}
