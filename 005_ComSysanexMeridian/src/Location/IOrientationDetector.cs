using System;
using Android.Runtime;
using Com.Sysanex.Meridian.Maps.Directions;

namespace Com.Sysanex.Meridian.Location
{
	/// <summary>        /// <para>Basic interface for detecting orientation</para>
	/// </summary>
	/// <java-name>
	/// com/sysanex/meridian/location/OrientationDetector
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/OrientationDetector", "", "Com.Sysanex.Meridian.Location.IOrientationDetectorInvoker")]
	public interface IOrientationDetector : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <java-name>
		/// checkOrientation
		/// </java-name>
		[global::Android.Runtime.Register ("checkOrientation", "(Lcom/sysanex/meridian/location/MeridianLocation;Lcom/sysanex/meridian/location/MeridianOrientation;Lcom/sysanex/meridian/maps/directions/RouteStep;)V", "GetCheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler:Com.Sysanex.Meridian.Location.IOrientationDetectorInvoker, MeridianClassLibrary")]
		void CheckOrientation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0, global::Com.Sysanex.Meridian.Location.MeridianOrientation p1, global::Com.Sysanex.Meridian.Maps.Directions.RouteStep p2);

		/// <java-name>
		/// reset
		/// </java-name>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Sysanex.Meridian.Location.IOrientationDetectorInvoker, MeridianClassLibrary")]
		void Reset ();

		/// <java-name>
		/// setListener
		/// </java-name>
		[global::Android.Runtime.Register ("setListener", "(Lcom/sysanex/meridian/location/OrientationDetector$Listener;)V", "GetSetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_Handler:Com.Sysanex.Meridian.Location.IOrientationDetectorInvoker, MeridianClassLibrary")]
		void SetListener (global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener p0);
	}
}
