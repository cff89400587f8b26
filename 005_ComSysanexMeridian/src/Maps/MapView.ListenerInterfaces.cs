/*
 * Declares, as Xamarin.Android bindings, the Java callback interfaces nested in MapView for
 * directions, map and marker events. A Register attribute on each interface and method ties it to
 * a Java type name and a JNI method signature. That lets the Android runtime route a Java call to
 * a .NET implementation through the Invoker type named in the attribute. The interfaces extend
 * IJavaObject and IDisposable, so an implementation is a Java peer object with a native handle
 * that can be disposed. Two delegates at the end copy the shape of the Marker-returning members of
 * IMarkerEventListener.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Maps {
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener {
		/// <summary>
		/// The first Register argument is the Java name, where $ marks an interface nested in the
		/// Java MapView class. The signature is empty because this registers a type, and the third
		/// argument names the Invoker class that wraps a Java implementation of this interface for
		/// use from C#.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/MapView$DirectionsEventListener", "", "Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker")]
		public interface IDirectionsEventListener : IJavaObject, IDisposable {

			/// <summary>
			/// A method's third string reads "handler getter:invoker type, assembly". The signature
			/// (Lcom/sysanex/meridian/maps/Marker;)Z means one Marker argument and a Java boolean
			/// result, which map to the C# Marker parameter and bool return.
			/// </summary>
			[Register ("onDirectionsClick", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			bool OnDirectionsClick (Marker p0);

			[Register ("onDirectionsClosed", "()Z", "GetOnDirectionsClosedHandler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			bool OnDirectionsClosed ();

			/// <summary>
			/// The Throwable argument is a Java exception object, not a .NET Exception, so an
			/// implementation reads it through the Java.Lang API.
			/// </summary>
			[Register ("onDirectionsError", "(Ljava/lang/Throwable;)Z", "GetOnDirectionsError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			bool OnDirectionsError (global::Java.Lang.Throwable p0);

			/// <summary>
			/// The signature ()V means no arguments and no result, so unlike most members of this
			/// interface there is no boolean to return to the Java caller.
			/// </summary>
			[Register ("onDirectionsReroute", "()V", "GetOnDirectionsRerouteHandler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			void OnDirectionsReroute ();

			[Register ("onDirectionsStart", "()Z", "GetOnDirectionsStartHandler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			bool OnDirectionsStart ();

			/// <summary>
			/// (I)Z takes a Java int, which maps directly to the C# int parameter, and returns a
			/// Java boolean.
			/// </summary>
			[Register ("onRouteStepIndexChange", "(I)Z", "GetOnRouteStepIndexChange_IHandler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			bool OnRouteStepIndexChange (int p0);

			[Register ("onUseAccessiblePathsChange", "()V", "GetOnUseAccessiblePathsChangeHandler:Com.Sysanex.Meridian.Maps.MapView/IDirectionsEventListenerInvoker, MeridianClassLibrary")]
			void OnUseAccessiblePathsChange ();

		}

		/// <summary>
		/// Only OnLocationButtonClick returns a value here; every other member has a void (V) JNI
		/// signature.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/MapView$MapEventListener", "", "Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker")]
		public interface IMapEventListener : IJavaObject, IDisposable {

			[Register ("onLocationButtonClick", "()Z", "GetOnLocationButtonClickHandler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			bool OnLocationButtonClick ();

			/// <summary>
			/// The MeridianLocation argument is the Java location object, passed in as its bound C#
			/// type.
			/// </summary>
			[Register ("onLocationUpdated", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_Handler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnLocationUpdated (global::Com.Sysanex.Meridian.Location.MeridianLocation p0);

			[Register ("onMapLoadFail", "(Ljava/lang/Throwable;)V", "GetOnMapLoadFail_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnMapLoadFail (global::Java.Lang.Throwable p0);

			[Register ("onMapLoadFinish", "()V", "GetOnMapLoadFinishHandler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnMapLoadFinish ();

			[Register ("onMapLoadStart", "()V", "GetOnMapLoadStartHandler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnMapLoadStart ();

			[Register ("onMapRenderFinish", "()V", "GetOnMapRenderFinishHandler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnMapRenderFinish ();

			/// <summary>
			/// The android.graphics.Matrix argument arrives as Android.Graphics.Matrix, the
			/// binding's wrapper over that Java object.
			/// </summary>
			[Register ("onMapTransformChange", "(Landroid/graphics/Matrix;)V", "GetOnMapTransformChange_Landroid_graphics_Matrix_Handler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnMapTransformChange (global::Android.Graphics.Matrix p0);

			[Register ("onOrientationUpdated", "(Lcom/sysanex/meridian/location/MeridianOrientation;)V", "GetOnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_Handler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnOrientationUpdated (global::Com.Sysanex.Meridian.Location.MeridianOrientation p0);

			[Register ("onPlacemarksLoadFinish", "()V", "GetOnPlacemarksLoadFinishHandler:Com.Sysanex.Meridian.Maps.MapView/IMapEventListenerInvoker, MeridianClassLibrary")]
			void OnPlacemarksLoadFinish ();

		}

		/// <summary>
		/// Two members return a Marker object to Java, and the three selection and callout members
		/// return a Java boolean.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/MapView$MarkerEventListener", "", "Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker")]
		public interface IMarkerEventListener : IJavaObject, IDisposable {

			/// <summary>
			/// The part of the signature after the parentheses, Lcom/sysanex/meridian/maps/Marker;,
			/// is the return type, so the implementation hands a Marker back to Java. The argument
			/// is a Placemark from the editor package.
			/// </summary>
			[Register ("markerForPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/Marker;", "GetMarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler:Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker, MeridianClassLibrary")]
			global::Com.Sysanex.Meridian.Maps.Marker MarkerForPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0);

			/// <summary>
			/// Both the argument and the result are Marker objects, as the signature
			/// (Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker; shows.
			/// </summary>
			[Register ("markerForSelectedMarker", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;", "GetMarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker, MeridianClassLibrary")]
			global::Com.Sysanex.Meridian.Maps.Marker MarkerForSelectedMarker (global::Com.Sysanex.Meridian.Maps.Marker p0);

			[Register ("onCalloutClick", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnCalloutClick_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker, MeridianClassLibrary")]
			bool OnCalloutClick (global::Com.Sysanex.Meridian.Maps.Marker p0);

			[Register ("onMarkerDeselect", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker, MeridianClassLibrary")]
			bool OnMarkerDeselect (global::Com.Sysanex.Meridian.Maps.Marker p0);

			[Register ("onMarkerSelect", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.MapView/IMarkerEventListenerInvoker, MeridianClassLibrary")]
			bool OnMarkerSelect (global::Com.Sysanex.Meridian.Maps.Marker p0);

		}

		/// <summary>
		/// Has the same parameter and return types as IMarkerEventListener.MarkerForPlacemark: a
		/// Placemark in and a Marker out.
		/// </summary>
		public delegate Marker MarkerEventMarkerForPlacemarkHandler (Com.Sysanex.Meridian.Editor.Placemark p0);
		/// <summary>
		/// Has the same parameter and return types as IMarkerEventListener.MarkerForSelectedMarker:
		/// a Marker in and a Marker out.
		/// </summary>
		public delegate Marker MarkerEventMarkerForSelectedMarkerHandler (Marker p0);
	}
}
