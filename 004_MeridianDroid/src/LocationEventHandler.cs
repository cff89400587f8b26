/*
 * Event delegate signatures for location changes and sharing events.
 */
using System;
namespace Meridian.Droid
{
    public delegate void LocationEventHandler(object sender, LocationChangedEventArgs e);
    public delegate void SharingEventHandler(object sender, SharingEventArgs e);
}
