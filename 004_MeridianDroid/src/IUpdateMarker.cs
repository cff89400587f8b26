/*
 * Callback contract for being handed a Meridian map marker to update.
 */
namespace Meridian.Droid
{
    public interface IUpdateMarker
    {
        void UpdateMarker(Com.Sysanex.Meridian.Maps.Marker p0);
    }
}
