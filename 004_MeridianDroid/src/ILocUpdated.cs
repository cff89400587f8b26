/*
 * Callback contract for receiving either a Meridian location fix or a Java error.
 */
namespace Meridian.Droid
{
    public interface ILocUpdated
    {
        void LocationUpdated(Com.Sysanex.Meridian.Location.MeridianLocation mrLocation);
        void LocationError(Java.Lang.Throwable p0);
    }
}
