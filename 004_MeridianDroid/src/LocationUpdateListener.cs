/*
 * Forwards location manager updates to the assigned ILocUpdated. A location goes to
 * LocationUpdated, and a null location or an error goes to LocationError. Requests to enable
 * Bluetooth, GPS or Wi-Fi are ignored.
 */
using System;
using Com.Sysanex.Meridian.Location;
using Java.Lang;

namespace Meridian.Droid
{
    public class LocationUpdateListener : Java.Lang.Object, MeridianLocationManager.ILocationUpdateListener
    {
        /// <summary>
        /// Must be assigned before updates arrive, because each callback calls it without a null
        /// check.
        /// </summary>
        public ILocUpdated LocationResultListener;
        public void OnEnableBluetoothRequest()
        {
        }

        public void OnEnableGPSRequest()
        {
        }

        public void OnEnableWiFiRequest()
        {
        }

        public void OnLocationError(Throwable p0)
        {
            LocationResultListener.LocationError(p0);
        }

        public void OnLocationUpdate(MeridianLocation p0)
        {
            if (p0 != null)
            {
                LocationResultListener.LocationUpdated(p0);

            }
            else
            {
                LocationResultListener.LocationError(new Throwable("Location not found"));
            }
        }
    }
}
