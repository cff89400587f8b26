/*
 * Declares callbacks that an OrientationDetector reports to the listener passed to its SetListener
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Location
{
	/// <summary>
	/// Bound to the nested Java type OrientationDetector$Listener; Java calls reach a C#
	/// implementation through the invoker type named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/OrientationDetector$Listener", "", "Com.Sysanex.Meridian.Location.IOrientationDetectorListenerInvoker")]
	public interface IOrientationDetectorListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		/// <java-name>
		/// onOrientationRight
		/// </java-name>
		[global::Android.Runtime.Register ("onOrientationRight", "()V", "GetOnOrientationRightHandler:Com.Sysanex.Meridian.Location.IOrientationDetectorListenerInvoker, MeridianClassLibrary")]
		void OnOrientationRight ();

		/// <java-name>
		/// onOrientationWrong
		/// </java-name>
		[global::Android.Runtime.Register ("onOrientationWrong", "()V", "GetOnOrientationWrongHandler:Com.Sysanex.Meridian.Location.IOrientationDetectorListenerInvoker, MeridianClassLibrary")]
		void OnOrientationWrong ();
	}
}
