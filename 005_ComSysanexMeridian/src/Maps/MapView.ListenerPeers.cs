/*
 * Connects Java map-view listener interfaces to .NET in both directions. Invoker classes wrap a
 * Java listener object. Their outgoing calls look up a JNI method ID on first use, cache it and
 * invoke the Java method, while static n_ methods take calls from Java, resolve the managed peer
 * and forward to it. Implementor classes are Java objects created from .NET whose callbacks pass
 * the stored sender and an EventArgs payload to delegate fields. Implementor callbacks that return
 * bool start Handled at true, let handlers overwrite it and return false when no handler is set.
 * The exception class builds its Java instance from the enclosing map view and an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	/// <summary>Java wrapper for <java-name>com/sysanex/meridian/maps/MapView</java-name></summary>
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener {
		internal partial class IMapEventListenerInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener {
#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable delegate for n_OnPlacemarksLoadFinish on the first
			/// request and caches it in a static field. Later requests get the same delegate
			/// object, and the static field keeps it reachable for as long as the type is loaded.
			/// </summary>
			static Delegate GetOnPlacemarksLoadFinishHandler ()
			{
				// The null check makes the creation lazy. Without the cache, each request would
				// wrap n_OnPlacemarksLoadFinish in a new delegate.
				if (cb_onPlacemarksLoadFinish == null)
					cb_onPlacemarksLoadFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlacemarksLoadFinish);
				return cb_onPlacemarksLoadFinish;
			}

			/// <summary>
			/// Entry point for a call arriving from Java. The jnienv and object handles are only
			/// borrowed here, so DoNotTransfer leaves their release to the caller. If no managed
			/// peer is found, the null-forgiving result makes the following call throw a
			/// NullReferenceException.
			/// </summary>
			static void n_OnPlacemarksLoadFinish (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlacemarksLoadFinish ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Same forwarding as the placemark callback, plus one argument. The Java orientation
			/// handle is also resolved without taking ownership, and the result is passed on even
			/// though its declared type allows null.
			/// </summary>
			static void n_OnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Location.MeridianOrientation? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianOrientation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnOrientationUpdated (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MapEventListener']/method[@name='onOrientationUpdated' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianOrientation']]"
			public unsafe void OnOrientationUpdated (global::Com.Sysanex.Meridian.Location.MeridianOrientation? p0)
			{
				// The method ID is looked up once per instance against class_ref and reused
				// afterwards. The name and JNI signature must match the Java method exactly, or
				// the lookup fails at the first call.
				if (id_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ == IntPtr.Zero)
					id_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ = JNIEnv.GetMethodID (class_ref, "onOrientationUpdated", "(Lcom/sysanex/meridian/location/MeridianOrientation;)V");
				// One stack slot per Java parameter. The buffer only has to live until
				// CallVoidMethod returns, because the call is synchronous.
				JValue* __args = stackalloc JValue [1];
				// JValue converts the managed orientation into the JNI reference that Java
				// receives as its argument.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_, __args);
			}

			/// <summary>
			/// Takes no arguments, so no argument buffer is built and CallVoidMethod gets only the
			/// handle and the cached method ID.
			/// </summary>
			public void OnPlacemarksLoadFinish ()
			{
				if (id_onPlacemarksLoadFinish == IntPtr.Zero)
					id_onPlacemarksLoadFinish = JNIEnv.GetMethodID (class_ref, "onPlacemarksLoadFinish", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlacemarksLoadFinish);
			}

			/// <summary>
			/// Ties the JNI name of the nested Java interface (the $ separates the outer and inner
			/// class) to this invoker type. This lets peer lookups map that Java type to this
			/// class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/MapView$MapEventListener", typeof (global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerInvoker));
		}

		/// <summary>
		/// Handled is settable so that click handlers can report whether they consumed the click.
		/// IMapEventListenerImplementor creates it with true, so a handler that leaves it alone
		/// reports the click as handled.
		/// </summary>
		public class LocationButtonClickEventArgs : global::System.EventArgs {

			public LocationButtonClickEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}

		/// <summary>
		/// Carries the location passed to OnLocationUpdated. The value is read-only once
		/// constructed.
		/// </summary>
		public class LocationUpdatedEventArgs : global::System.EventArgs {

			public LocationUpdatedEventArgs (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Location.MeridianLocation p0;
			public global::Com.Sysanex.Meridian.Location.MeridianLocation P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Wraps the Java Throwable that OnMapLoadFail receives, so handlers can inspect why
		/// loading failed.
		/// </summary>
		public class MapLoadFailEventArgs : global::System.EventArgs {

			public MapLoadFailEventArgs (global::Java.Lang.Throwable p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Throwable p0;
			public global::Java.Lang.Throwable P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the Android Matrix passed to OnMapTransformChange. Handlers read it through the
		/// read-only P0.
		/// </summary>
		public class MapTransformChangeEventArgs : global::System.EventArgs {

			public MapTransformChangeEventArgs (global::Android.Graphics.Matrix p0)
			{
				this.p0 = p0;
			}

			global::Android.Graphics.Matrix p0;
			public global::Android.Graphics.Matrix P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the orientation passed to OnOrientationUpdated. The value is read-only once
		/// constructed.
		/// </summary>
		public class OrientationUpdatedEventArgs : global::System.EventArgs {

			public OrientationUpdatedEventArgs (global::Com.Sysanex.Meridian.Location.MeridianOrientation p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Location.MeridianOrientation p0;
			public global::Com.Sysanex.Meridian.Location.MeridianOrientation P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registers this type under a Java class name so that instances can be handed to Java as a
		/// MapEventListener. Its callbacks then run the delegate fields below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/MapView_MapEventListenerImplementor")]
		internal sealed class IMapEventListenerImplementor : global::Java.Lang.Object, IMapEventListener {

			object sender;

			/// <summary>
			/// Creating the object takes two phases. StartCreateInstance allocates the Java object
			/// for the no-argument "()V" constructor, and the base constructor takes over that
			/// local reference. FinishCreateInstance then runs the Java constructor once the
			/// managed peer is bound. The sender is stored afterwards and becomes the first
			/// argument of every handler call.
			/// </summary>
			public IMapEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/MapView_MapEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169

			/// <summary>
			/// Public delegate field for the location-button callback. A null value means nobody is
			/// listening, and __IsEmpty checks for that.
			/// </summary>
			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.LocationButtonClickEventArgs> OnLocationButtonClickHandler;
			public bool OnLocationButtonClick ()
			{
				// Copying the field to a local first means that a handler removed between the null
				// check and the call cannot cause a NullReferenceException.
				var __h = OnLocationButtonClickHandler;
				if (__h == null)
					return false;

				// All combined handlers share this one args object, so the last write to Handled
				// wins. For example, if the first handler sets false and the second sets true, the
				// method returns true. If no handler touches it, it returns true.
				var __e = new global::Com.Sysanex.Meridian.Maps.MapView.LocationButtonClickEventArgs (handled: true);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Forwards the location unchanged inside new event args. With no handler attached, the
			/// callback does nothing.
			/// </summary>
			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.LocationUpdatedEventArgs> OnLocationUpdatedHandler;
			public void OnLocationUpdated (global::Com.Sysanex.Meridian.Location.MeridianLocation? p0)
			{
				var __h = OnLocationUpdatedHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Maps.MapView.LocationUpdatedEventArgs (p0));
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MapLoadFailEventArgs> OnMapLoadFailHandler;
			/// <summary>
			/// Hands the Java failure to handlers. Nothing is rethrown here, so an unhandled
			/// failure stays silent on the .NET side.
			/// </summary>
			public void OnMapLoadFail (global::Java.Lang.Throwable? p0)
			{
				var __h = OnMapLoadFailHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Maps.MapView.MapLoadFailEventArgs (p0));
			}

			public System.EventHandler OnMapLoadFinishHandler;
			/// <summary>
			/// The load-finish, load-start and render-finish callbacks carry no payload, so they
			/// pass the shared EventArgs.Empty instead of allocating new args.
			/// </summary>
			public void OnMapLoadFinish ()
			{
				var __h = OnMapLoadFinishHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			public System.EventHandler OnMapLoadStartHandler;
			public void OnMapLoadStart ()
			{
				var __h = OnMapLoadStartHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			public System.EventHandler OnMapRenderFinishHandler;
			public void OnMapRenderFinish ()
			{
				var __h = OnMapRenderFinishHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MapTransformChangeEventArgs> OnMapTransformChangeHandler;
			/// <summary>
			/// Each call wraps the matrix in new event args. Nothing is cached between calls.
			/// </summary>
			public void OnMapTransformChange (global::Android.Graphics.Matrix? p0)
			{
				var __h = OnMapTransformChangeHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Maps.MapView.MapTransformChangeEventArgs (p0));
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.OrientationUpdatedEventArgs> OnOrientationUpdatedHandler;
			/// <summary>
			/// Gives handlers the orientation exactly as Java passed it, including null.
			/// </summary>
			public void OnOrientationUpdated (global::Com.Sysanex.Meridian.Location.MeridianOrientation? p0)
			{
				var __h = OnOrientationUpdatedHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Maps.MapView.OrientationUpdatedEventArgs (p0));
			}

			public System.EventHandler OnPlacemarksLoadFinishHandler;
			/// <summary>
			/// Same payload-free pattern as the map load callbacks.
			/// </summary>
			public void OnPlacemarksLoadFinish ()
			{
				var __h = OnPlacemarksLoadFinishHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Returns true only when all nine delegate fields are null. Adding a new handler field
			/// without adding it to this check would make the method report empty while a handler
			/// is still attached.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor value)
			{
				return value.OnLocationButtonClickHandler == null && value.OnLocationUpdatedHandler == null && value.OnMapLoadFailHandler == null && value.OnMapLoadFinishHandler == null && value.OnMapLoadStartHandler == null && value.OnMapRenderFinishHandler == null && value.OnMapTransformChangeHandler == null && value.OnOrientationUpdatedHandler == null && value.OnPlacemarksLoadFinishHandler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// DoNotGenerateAcw marks this as a wrapper around the existing Java MarkerEventListener
		/// interface, not a new Java class. Instances are created around handles that Java
		/// supplies.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapView$MarkerEventListener", DoNotGenerateAcw=true)]
		internal class IMarkerEventListenerInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener {
			/// <summary>
			/// Callback delegates are static and shared by all invokers, while the method IDs below
			/// are per-instance fields resolved against each invoker's own class_ref.
			/// </summary>
			static Delegate cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the native-callable delegate for n_MarkerForPlacemark. The
			/// Func signature includes an IntPtr return, because a Java object goes back to the
			/// caller.
			/// </summary>
			static Delegate GetMarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler ()
			{
				if (cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ == null)
					cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_);
				return cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
			}

			/// <summary>
			/// Resolves the listener and the placemark without taking ownership of either handle.
			/// It then converts the returned managed Marker into a new local JNI reference that
			/// Java can use as the method result.
			/// </summary>
			static IntPtr n_MarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Editor.Placemark? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MarkerForPlacemark (p0));
			}
#pragma warning restore 0169

			IntPtr id_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
			static Delegate cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
			static Delegate GetMarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_);
				return cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_;
			}

			/// <summary>
			/// Same pattern as n_MarkerForPlacemark, except that the argument is a Marker and the
			/// listener picks the marker to use for a selected one.
			/// </summary>
			static IntPtr n_MarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MarkerForSelectedMarker (p0));
			}
#pragma warning restore 0169

			IntPtr id_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_;
			static Delegate cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
			static Delegate GetOnCalloutClick_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnCalloutClick_Lcom_sysanex_meridian_maps_Marker_);
				return cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_;
			}

			/// <summary>
			/// The bool returned by the managed listener goes straight back to Java as the callback
			/// result. The deselect and select entry points below work the same way.
			/// </summary>
			static bool n_OnCalloutClick_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return __this.OnCalloutClick (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_;
			static Delegate cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
			static Delegate GetOnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_);
				return cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_;
			}

			static bool n_OnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return __this.OnMarkerDeselect (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_;
			static Delegate cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
			static Delegate GetOnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_);
				return cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_;
			}

			static bool n_OnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return __this.OnMarkerSelect (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_;
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is created in
			/// the constructor, used for method-ID lookups and ThresholdClass, and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so that callers get the peer typed as IMarkerEventListener.
			/// The ownership rule given by transfer applies to handle.
			/// </summary>
			public static new global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before any peer state exists. A handle
			/// whose object does not implement MarkerEventListener fails at once with an
			/// InvalidCastException naming both the actual and the expected class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.MapView.MarkerEventListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. Zeroing it makes a repeated Dispose
			/// skip the delete, and it makes ThresholdClass report IntPtr.Zero afterwards.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the runtime class of the wrapped object, not the interface class from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Asks JNI for the object's class, which comes back as a local reference. It promotes
			/// that to a global reference so it outlives the current JNI frame, then frees the
			/// local reference so local reference slots are not held.
			/// </summary>
			public IMarkerEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Handle of the MarkerEventListener interface class, taken from _members. Validate
			/// tests incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MarkerEventListener']/method[@name='markerForPlacemark' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.Placemark']]"
			public unsafe global::Com.Sysanex.Meridian.Maps.Marker? MarkerForPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0)
			{
				// After the cached lookup, CallObjectMethod returns a local reference to the Java
				// Marker. GetObject with TransferLocalRef takes ownership of that reference while
				// producing the managed result, which may be null.
				if (id_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ == IntPtr.Zero)
					id_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ = JNIEnv.GetMethodID (class_ref, "markerForPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/Marker;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Sysanex.Meridian.Maps.Marker? __ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MarkerEventListener']/method[@name='markerForSelectedMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
			public unsafe global::Com.Sysanex.Meridian.Maps.Marker? MarkerForSelectedMarker (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				// Same lookup-and-call sequence as MarkerForPlacemark. The JNI signature takes a
				// Marker and returns one.
				if (id_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
					id_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "markerForSelectedMarker", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Sysanex.Meridian.Maps.Marker? __ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MarkerEventListener']/method[@name='onCalloutClick' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
			public unsafe bool OnCalloutClick (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				// The trailing Z in the signature marks a Java boolean return, which
				// CallBooleanMethod hands back directly. The deselect and select wrappers below
				// follow the same steps.
				if (id_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
					id_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onCalloutClick", "(Lcom/sysanex/meridian/maps/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MarkerEventListener']/method[@name='onMarkerDeselect' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
			public unsafe bool OnMarkerDeselect (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				if (id_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
					id_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerDeselect", "(Lcom/sysanex/meridian/maps/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='MapView.MarkerEventListener']/method[@name='onMarkerSelect' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
			public unsafe bool OnMarkerSelect (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				if (id_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
					id_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerSelect", "(Lcom/sysanex/meridian/maps/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_, __args);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/MapView$MarkerEventListener", typeof (global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerInvoker));
		}

		/// <summary>
		/// Lets callout-click handlers see the marker and set Handled.
		/// IMarkerEventListenerImplementor creates it with Handled true.
		/// </summary>
		public class CalloutClickEventArgs : global::System.EventArgs {

			public CalloutClickEventArgs (bool handled, global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Sysanex.Meridian.Maps.Marker p0;
			public global::Com.Sysanex.Meridian.Maps.Marker P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Same shape as CalloutClickEventArgs, used for deselecting a marker.
		/// </summary>
		public class MarkerDeselectEventArgs : global::System.EventArgs {

			public MarkerDeselectEventArgs (bool handled, global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Sysanex.Meridian.Maps.Marker p0;
			public global::Com.Sysanex.Meridian.Maps.Marker P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Same shape as CalloutClickEventArgs, used for selecting a marker.
		/// </summary>
		public class MarkerSelectEventArgs : global::System.EventArgs {

			public MarkerSelectEventArgs (bool handled, global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Sysanex.Meridian.Maps.Marker p0;
			public global::Com.Sysanex.Meridian.Maps.Marker P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener created from .NET for marker events. Each callback reads one
		/// delegate field and uses the sender given at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/MapView_MarkerEventListenerImplementor")]
		internal sealed class IMarkerEventListenerImplementor : global::Java.Lang.Object, IMarkerEventListener {

			object sender;

			/// <summary>
			/// Uses the same two-phase creation as the map event implementor, with the no-argument
			/// "()V" Java constructor and the local reference passed to the base.
			/// </summary>
			public IMarkerEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/MapView_MarkerEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169

			public MarkerEventMarkerForPlacemarkHandler? MarkerForPlacemarkHandler;
			/// <summary>
			/// Returns null when no handler is set. If several delegates are combined into the
			/// field, the value from the last one is returned.
			/// </summary>
			public global::Com.Sysanex.Meridian.Maps.Marker? MarkerForPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark? p0)
			{
				var __h = MarkerForPlacemarkHandler;
				return __h == null ? null : __h (p0);
			}

			public MarkerEventMarkerForSelectedMarkerHandler? MarkerForSelectedMarkerHandler;
			/// <summary>
			/// Same null-when-unset rule as MarkerForPlacemark, applied to choosing the marker for
			/// a selected one.
			/// </summary>
			public global::Com.Sysanex.Meridian.Maps.Marker? MarkerForSelectedMarker (global::Com.Sysanex.Meridian.Maps.Marker? p0)
			{
				var __h = MarkerForSelectedMarkerHandler;
				return __h == null ? null : __h (p0);
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.CalloutClickEventArgs>? OnCalloutClickHandler;
			/// <summary>
			/// Returns false with no handler. Otherwise Handled starts at true and ends with
			/// whatever the last handler left in it.
			/// </summary>
			public bool OnCalloutClick (global::Com.Sysanex.Meridian.Maps.Marker? p0)
			{
				var __h = OnCalloutClickHandler;
				if (__h == null)
					return false;

				var __e = new global::Com.Sysanex.Meridian.Maps.MapView.CalloutClickEventArgs (handled: true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MarkerDeselectEventArgs>? OnMarkerDeselectHandler;
			/// <summary>
			/// Same Handled rule as OnCalloutClick. The marker reaches the handlers unchanged.
			/// </summary>
			public bool OnMarkerDeselect (global::Com.Sysanex.Meridian.Maps.Marker? p0)
			{
				var __h = OnMarkerDeselectHandler;
				if (__h == null)
					return false;

				var __e = new global::Com.Sysanex.Meridian.Maps.MapView.MarkerDeselectEventArgs (handled: true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			public System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MarkerSelectEventArgs>? OnMarkerSelectHandler;
			/// <summary>
			/// Same Handled rule as OnCalloutClick, raised for marker selection.
			/// </summary>
			public bool OnMarkerSelect (global::Com.Sysanex.Meridian.Maps.Marker? p0)
			{
				var __h = OnMarkerSelectHandler;
				if (__h == null)
					return false;

				var __e = new global::Com.Sysanex.Meridian.Maps.MapView.MarkerSelectEventArgs (handled: true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// Returns true only when all five marker delegate fields are null, including the two
			/// marker-returning handlers.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor value)
			{
				return value.MarkerForPlacemarkHandler == null && value.MarkerForSelectedMarkerHandler == null && value.OnCalloutClickHandler == null && value.OnMarkerDeselectHandler == null && value.OnMarkerSelectHandler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Managed wrapper for the Java exception nested in MapView. DoNotGenerateAcw marks it as
		/// bound to the existing Java class, not a new one.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapView$OpenGLNotSupportedException", DoNotGenerateAcw=true)]
		public class OpenGLNotSupportedException : global::Java.Lang.RuntimeException {

			/// <summary>
			/// Hides the inherited class_ref with this type's own Java class handle, taken from
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java instance already exists: it wraps javaReference and applies the
			/// given ownership rule.
			/// </summary>
			protected OpenGLNotSupportedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView.OpenGLNotSupportedException']/constructor[@name='MapView.OpenGLNotSupportedException' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(Lcom/sysanex/meridian/maps/MapView;I)V", "")]
			public unsafe OpenGLNotSupportedException (global::Com.Sysanex.Meridian.Maps.MapView? __self, int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// One signature string is shared by both creation phases, so the two phases must
				// agree with each other and with the Register attribute.
				const string __id = "(Lcom/sysanex/meridian/maps/MapView;I)V";
				// The base was given IntPtr.Zero. If a handle is nonetheless present, a Java
				// object already exists, so no second one is created.
				if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
					return;

				// Two slots match the signature "(Lcom/sysanex/meridian/maps/MapView;I)V": the
				// enclosing map view first, then the int. Reordering them breaks the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null map view is passed to Java as a null reference, not as an error.
				__args [0] = new JniArgumentValue ((((__self) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (__self)).Handle));
				__args [1] = new JniArgumentValue (p0);
				// StartCreateInstance receives the runtime type, so a derived .NET type is used
				// for creation. SetHandle then takes over the returned local reference, and
				// FinishCreateInstance runs the Java constructor with the same argument buffer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Binds the Java exception class name to this type. The class_ref, ThresholdClass and
			/// constructor calls above all read from this field.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapView$OpenGLNotSupportedException", typeof (global::Com.Sysanex.Meridian.Maps.MapView.OpenGLNotSupportedException));
		}
	}
}
