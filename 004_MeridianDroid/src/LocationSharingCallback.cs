/*
 * Adapts the location sharing SDK callback to two .NET events. Each event carries the SDK's result
 * or exception wrapped in SharingEventArgs. When no handler is attached, a callback does nothing.
 */
using Android.App;
using Android.Bluetooth;
using Android.Net;
using Android.Runtime;
using Android.Util;
using Com.Sysanex.Meridian.Location;
using Java.Interop;
using Java.Lang;
using Meridian;
using MeridianClassLibrary;
using Com.Sysanex.Meridian;
using Meridian.Service;
using Com.Sysanex.Meridian.Locationsharing;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Meridian.Droid
{
    public class SharingEventArgs
    {
        public SharingEventArgs(object sharingObject)
        {
            SharingObject = sharingObject;
        }

        /// <summary>
        /// Holds the raw SDK object; handlers must cast it to the type they expect.
        /// </summary>
        public object SharingObject { get; set; }
    }

    public class LocationSharingCallback : Java.Lang.Object, LocationSharing.ICallback
    {
        public event SharingEventHandler LocationSharingCallbackSuccess;
        public event SharingEventHandler LocationSharingCallbackError;
        public void OnError(LocationSharingException p0)
        {
            if (LocationSharingCallbackError != null)
            {
                // The sender here is the exception itself, whereas OnSuccess passes this listener
                // as the sender.
                LocationSharingCallbackError(p0, new SharingEventArgs(p0));
            }
        }

        public void OnSuccess(Java.Lang.Object p0)
        {
            if (LocationSharingCallbackSuccess != null)
            {
                LocationSharingCallbackSuccess(this, new SharingEventArgs(p0));
            }

        }

    }
}
