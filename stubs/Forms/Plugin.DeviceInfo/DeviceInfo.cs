// Stand-in for Plugin.DeviceInfo, which NuGet does not serve here: the app's version as
// Xamarin.Essentials' AppInfo gives it, and this machine's name and system version.
using System;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        string AppVersion { get; }
        string Model { get; }
        string Version { get; }
    }
}

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new ThisDevice();

        class ThisDevice : IDeviceInfo
        {
            public string AppVersion => Xamarin.Essentials.AppInfo.VersionString;
            public string Model => Environment.MachineName;
            public string Version => Environment.OSVersion.VersionString;
        }
    }
}
