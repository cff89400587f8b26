/*
 * Turns the SDK's location request callbacks into .NET events. A result is stored in
 * currentLocation and raised through Changed; an error is counted and raised through NotFound with
 * a null location and the error type. Events with no subscribers are skipped, so a result that
 * arrives before a handler attaches survives only in currentLocation.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Sysanex.Meridian.Location;
using Meridian.Models;
using Java.Lang;
using System;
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
    public class LocationRequesListener : Java.Lang.Object, Com.Sysanex.Meridian.Location.LocationRequest.ILocationRequestListener
    {
        public Com.Sysanex.Meridian.Location.MeridianLocation currentLocation;
        private int errorCount = 0;
        public event LocationEventHandler Changed;
        public event LocationEventHandler NotFound;
        public LocationRequesListener()
        {

        }
        /// <summary>
        /// The Java binding runtime uses this constructor to wrap an existing Java instance; the
        /// handle and ownership pass straight to Java.Lang.Object.
        /// </summary>
        public LocationRequesListener(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        public void OnError(Com.Sysanex.Meridian.Location.LocationRequest.ErrorType p0)
        {
            // Counts errors over this listener's lifetime; a successful result does not reset the
            // count.
            errorCount++;
            OnNotFound(new LocationChangedEventArgs { NewLocation = null, ErrorType = p0 });
        }

        public void OnResult(Com.Sysanex.Meridian.Location.MeridianLocation p0)
        {
            // Assigned before the event is raised, so handlers that read currentLocation see the
            // new value.
            currentLocation = p0;

            OnChanged(new LocationChangedEventArgs { NewLocation = p0 });
        }

        protected virtual void OnNotFound(LocationChangedEventArgs e)
        {
            NotFound?.Invoke(this, e);
        }

        protected virtual void OnChanged(LocationChangedEventArgs e)
        {
            Changed?.Invoke(this, e);
        }

    }

    public class LocationChangedEventArgs : System.EventArgs
    {
        public MeridianLocation NewLocation { get; set; }
        public Com.Sysanex.Meridian.Location.LocationRequest.ErrorType ErrorType { get; set; }
    }
}
