/*
 * Carries per-platform download links and minimum app and OS version strings, plus integer purge
 * and schema version numbers, all as plain settable properties.
 */
namespace Shared.Models
{
    public class AppInfo
    {
        public string IOSDownloadURL { get; set; }
        public string IOSMinAppVersion { get; set; }
        public string IOSMinOSVersion { get; set; }
        public string AndroidDownloadURL { get; set; }
        public string AndroidMinAppVersion { get; set; }
        public string AndroidMinOSVersion { get; set; }
        public int PurgeVersion { get; set; }
        public int SchemaVersion { get; set; }
    }
}
