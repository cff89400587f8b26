using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maprender;
using Com.Sysanex.Meridian.Maps.Directions;
using Android.Graphics;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Maps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']"
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener
	{
	}
}
