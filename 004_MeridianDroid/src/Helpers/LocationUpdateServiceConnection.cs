/*
 * Tracks a bound-service connection. When Android reports the service connected, the binder is
 * kept only if it is a LocalBinder, and IsConnected follows from that. LocalBinder just carries
 * the UploadLocationService instance, so a client that binds in the same process can reach the
 * service object directly.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Java.Lang;

namespace Meridian.Droid.Helpers
{
    public class LocationUpdateServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private static readonly string TAG = typeof(LocationUpdateServiceConnection).FullName;

        public LocationUpdateServiceConnection()
        {
            IsConnected = false;
            Binder = null;
        }

        public bool IsConnected { get; private set; }
        public LocalBinder Binder { get; private set; }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            Binder = service as LocalBinder;
            // A binder of any other type gives null here, so IsConnected stays false even though
            // Android reported a connection.
            IsConnected = this.Binder != null;

            Log.Debug(TAG, "OnServiceConnected " + name.ClassName);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            Log.Debug(TAG, "OnServiceDisconnected " + name.ClassName);
            // Both values are reset so the stale service reference is not used after the system
            // drops the binding.
            IsConnected = false;
            Binder = null;
        }
    }

    public class LocalBinder : Binder
    {
        public Com.Sysanex.Meridian.Locationsharing.UploadLocationService Service { get; private set; }

        public LocalBinder(Com.Sysanex.Meridian.Locationsharing.UploadLocationService service)
        {
            this.Service = service;
        }
    }
}
