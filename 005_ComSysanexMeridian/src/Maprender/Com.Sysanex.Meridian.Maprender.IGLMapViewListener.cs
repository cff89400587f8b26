/*
 * Binds a Java listener interface to C# so managed code can receive map view callbacks raised in
 * Java. Each member's Register attribute pairs a Java method name and JNI signature with a
 * connector that names a handler getter on IGLMapViewListenerInvoker in the MeridianClassLibrary
 * assembly. Java calls pass through those handlers to the C# implementation, and the invoker lets
 * a Java-side object be used through this interface.
 */
using Android.Runtime;

namespace Com.Sysanex.Meridian.Maprender {
	/// <summary>
	/// The empty signature applies to the type itself, and the third argument names the invoker
	/// used to wrap Java instances of this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/GLMapViewListener", "", "Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker")]
	public interface IGLMapViewListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// In the JNI signature, Ljava/lang/String; is a Java String argument and V means no return
		/// value, so p0 arrives as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("onCollision", "(Ljava/lang/String;)V", "GetOnCollision_Ljava_lang_String_Handler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnCollision (string p0);

		/// <summary>
		/// (FF)V takes two float arguments and returns nothing; onOneFingerLongPress and
		/// onTwoFingerTap use the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("onDoubleTap", "(FF)V", "GetOnDoubleTap_FFHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnDoubleTap (float p0, float p1);

		/// <summary>
		/// ()V callbacks like this one carry no arguments, so they signal only that the event
		/// happened.
		/// </summary>
		[global::Android.Runtime.Register ("onMapClick", "()V", "GetOnMapClickHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnMapClick ();

		[global::Android.Runtime.Register ("onMapFinishedLoading", "()V", "GetOnMapFinishedLoadingHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnMapFinishedLoading ();

		[global::Android.Runtime.Register ("onMapParsingError", "()V", "GetOnMapParsingErrorHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnMapParsingError ();

		/// <summary>
		/// The Java Marker argument reaches managed code as the bound
		/// Com.Sysanex.Meridian.Maps.Marker type.
		/// </summary>
		[global::Android.Runtime.Register ("onMarkerClick", "(Lcom/sysanex/meridian/maps/Marker;)V", "GetOnMarkerClick_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnMarkerClick (global::Com.Sysanex.Meridian.Maps.Marker p0);

		[global::Android.Runtime.Register ("onOneFingerLongPress", "(FF)V", "GetOnOneFingerLongPress_FFHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnOneFingerLongPress (float p0, float p1);

		[global::Android.Runtime.Register ("onThreeFingerLongPress", "()V", "GetOnThreeFingerLongPressHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnThreeFingerLongPress ();

		/// <summary>
		/// The Java android.graphics.Matrix argument is presented as the Android.Graphics.Matrix
		/// binding.
		/// </summary>
		[global::Android.Runtime.Register ("onTransformUpdated", "(Landroid/graphics/Matrix;)V", "GetOnTransformUpdated_Landroid_graphics_Matrix_Handler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnTransformUpdated (global::Android.Graphics.Matrix p0);

		[global::Android.Runtime.Register ("onTwoFingerLongPress", "()V", "GetOnTwoFingerLongPressHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnTwoFingerLongPress ();

		[global::Android.Runtime.Register ("onTwoFingerTap", "(FF)V", "GetOnTwoFingerTap_FFHandler:Com.Sysanex.Meridian.Maprender.IGLMapViewListenerInvoker, MeridianClassLibrary")]
		void OnTwoFingerTap (float p0, float p1);
	}
}
