// Replacement for Xamarin.Essentials on this host (the NuGet package's netstandard build has no
// implementation). Only the members the parts call, doing the work on this machine: Preferences and
// SecureStorage are JSON files under FileSystem.AppDataDirectory (set it with the
// ESSENTIALS_DATA_DIR environment variable), Connectivity reports this machine's network, and
// AppInfo/DeviceInfo answer as this host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("ESSENTIALS_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.GetTempPath(), "zalvinia-app-data");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }

    /// <summary>A string dictionary kept as one JSON file.</summary>
    class FileStore
    {
        static readonly object Gate = new object();
        readonly string fileName;

        public FileStore(string fileName) { this.fileName = fileName; }

        string FilePath => Path.Combine(FileSystem.AppDataDirectory, fileName);

        Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
                return new Dictionary<string, string>();
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
        }

        public string Get(string key)
        {
            lock (Gate)
                return Load().TryGetValue(key, out var value) ? value : null;
        }

        public void Set(string key, string value)
        {
            lock (Gate)
            {
                var all = Load();
                if (value == null) all.Remove(key); else all[key] = value;
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(all));
            }
        }

        public void Clear()
        {
            lock (Gate)
                File.Delete(FilePath);
        }
    }

    public static class Preferences
    {
        static readonly FileStore Store = new FileStore("preferences.json");

        static T Get<T>(string key, T defaultValue)
        {
            var text = Store.Get(key);
            return text == null ? defaultValue : JsonConvert.DeserializeObject<T>(text);
        }

        static void Put<T>(string key, T value) => Store.Set(key, JsonConvert.SerializeObject(value));

        public static bool ContainsKey(string key) => Store.Get(key) != null;
        public static void Remove(string key) => Store.Set(key, null);
        public static void Clear() => Store.Clear();

        public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);
        public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);
        public static int Get(string key, int defaultValue) => Get<int>(key, defaultValue);
        public static long Get(string key, long defaultValue) => Get<long>(key, defaultValue);
        public static double Get(string key, double defaultValue) => Get<double>(key, defaultValue);
        public static DateTime Get(string key, DateTime defaultValue) => Get<DateTime>(key, defaultValue);

        public static void Set(string key, string value) => Put(key, value);
        public static void Set(string key, bool value) => Put(key, value);
        public static void Set(string key, int value) => Put(key, value);
        public static void Set(string key, long value) => Put(key, value);
        public static void Set(string key, double value) => Put(key, value);
        public static void Set(string key, DateTime value) => Put(key, value);
    }

    public static class SecureStorage
    {
        /// <summary>
        /// Values sit unencrypted in a JSON file, unlike Xamarin.Essentials, which encrypts them
        /// with the platform's key store.
        /// </summary>
        static readonly FileStore Store = new FileStore("securestorage.json");

        public static Task<string> GetAsync(string key) => Task.FromResult(Store.Get(key));

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            Store.Set(key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var had = Store.Get(key) != null;
            Store.Set(key, null);
            return had;
        }

        public static void RemoveAll() => Store.Clear();
    }

    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public enum ConnectionProfile { Unknown, Bluetooth, Cellular, Ethernet, WiFi }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access, IEnumerable<ConnectionProfile> profiles)
        {
            NetworkAccess = access;
            ConnectionProfiles = profiles;
        }

        public NetworkAccess NetworkAccess { get; }
        public IEnumerable<ConnectionProfile> ConnectionProfiles { get; }
    }

    public static class Connectivity
    {
        static IEnumerable<NetworkInterface> Up() =>
            NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up);

        /// <summary>
        /// Internet while any interface is up (the loopback counts: the app's servers on this
        /// machine are reached through it); NETWORK_ACCESS (None, Local, Internet) overrides it.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var forced = Environment.GetEnvironmentVariable("NETWORK_ACCESS");
                if (!string.IsNullOrEmpty(forced) && Enum.TryParse(forced, out NetworkAccess access))
                    return access;
                return Up().Any() ? NetworkAccess.Internet : NetworkAccess.None;
            }
        }

        public static IEnumerable<ConnectionProfile> ConnectionProfiles =>
            Up().Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionProfile.WiFi
                : n.NetworkInterfaceType == NetworkInterfaceType.Ethernet ? ConnectionProfile.Ethernet
                : ConnectionProfile.Unknown).Distinct().ToList();

        /// <summary>
        /// Never raised in this stub, unlike Xamarin.Essentials, which raises it when the network
        /// changes.
        /// </summary>
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }

    public static class AppInfo
    {
        /// <summary>
        /// Fixed values here, unlike Xamarin.Essentials, which reads them from the installed app's
        /// package.
        /// </summary>
        public static string VersionString => "1.0";
        public static string PackageName => "zalvinia";
        public static string Name => "ZALVINIA";
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string name;
        DevicePlatform(string name) { this.name = name; }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");
        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        public bool Equals(DevicePlatform other) => name == other.name;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => name?.GetHashCode() ?? 0;
        public override string ToString() => name ?? string.Empty;
        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        /// <summary>The app runs as its Android head does.</summary>
        public static DevicePlatform Platform => DevicePlatform.Android;
    }

    /// <summary>Imported with `using static` by the app's out-of-date view model; no member is called.</summary>
    public static class Permissions { }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException() { }
        public FeatureNotSupportedException(string message) : base(message) { }
    }
}
