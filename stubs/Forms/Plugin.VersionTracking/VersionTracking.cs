// Stand-in for Plugin.VersionTracking, which NuGet does not serve here. The versions launched
// before are kept in Xamarin.Essentials' Preferences; the current one is AppInfo's. The first use
// in a run reads them, then records the current version (Track does the same).
using System;
using System.Linq;
using Plugin.VersionTracking.Abstractions;
using Xamarin.Essentials;

namespace Plugin.VersionTracking.Abstractions
{
    public interface IVersionTracking
    {
        bool IsFirstLaunchEver { get; }
        bool IsFirstLaunchForVersion { get; }
        string CurrentVersion { get; }
        void Track();
    }
}

namespace Plugin.VersionTracking
{
    public static class CrossVersionTracking
    {
        static readonly Lazy<IVersionTracking> current = new Lazy<IVersionTracking>(() => new PreferencesVersionTracking());
        public static IVersionTracking Current => current.Value;

        class PreferencesVersionTracking : IVersionTracking
        {
            const string Key = "Plugin.VersionTracking.Versions";
            readonly string[] earlier = Preferences.Get(Key, "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            public PreferencesVersionTracking() => Track();

            public bool IsFirstLaunchEver => earlier.Length == 0;
            public bool IsFirstLaunchForVersion => !earlier.Contains(CurrentVersion);
            public string CurrentVersion => AppInfo.VersionString;
            public void Track() => Preferences.Set(Key, string.Join(",", earlier.Union(new[] { CurrentVersion })));
        }
    }
}
