/*
 * Exposes the Java map view's route, directions, marker, placemark and event methods to C# by
 * marshalling calls across JNI in both directions. Outgoing calls from C# build an argument array,
 * name the Java method by a name-plus-signature key and call it through _members with virtual
 * dispatch, so an override in a Java subclass still runs. Incoming calls go the other way: Java
 * calls a static n_ method through a delegate that a Get...Handler method creates once and caches
 * in a static cb_ field. That n_ method finds the managed MapView for the Java object and calls
 * the virtual C# member, so an override in a C# subclass runs. Incoming references are borrowed,
 * returned references are taken over by their wrappers, and arguments are kept alive until the
 * Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this entry point when Java code asks a managed subclass for its placemarks.
		/// It returns a new local JNI reference to a Java list built from the managed IList, which
		/// the Java caller then owns.
		/// </summary>
		static IntPtr n_GetPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the handle stays owned by the Java caller; GetObject only looks
			// up or creates the managed peer for that Java object and does not free the reference.
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual Placemarks property here means a C# override of the getter
			// supplies the list that Java receives.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (__this.Placemarks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only view of the Java list of placemarks. There is no setter, so the list can only
		/// be changed through whatever methods the returned wrapper or other members offer.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.Placemark> Placemarks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getPlacemarks' and count(parameter)=0]"
			[Register ("getPlacemarks", "()Ljava/util/List;", "GetGetPlacemarksHandler")]
			get {
				// The key combines the Java method name and its JNI signature, where
				// ()Ljava/util/List; means no arguments and a java.util.List result. It must match
				// the Java method exactly or the lookup fails at run time.
				const string __id = "getPlacemarks.()Ljava/util/List;";

				// A virtual call on the Java side, so if a Java subclass overrides getPlacemarks,
				// that override produces the list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which becomes responsible for it. The wrapper reads through to the Java list
				// rather than copying elements into a .NET collection, and a null Java result maps
				// to null here.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches the delegate Java uses to call n_GetRoute. It is created on the first request
		/// only, so later registrations reuse the same delegate object.
		/// </summary>
		static Delegate cb_getRoute;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Route getter, so the runtime calls it to get the
		/// native callback when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetRouteHandler ()
		{
			// Lazy creation without locking: two threads racing here may each build a delegate,
			// but both wrap the same method, so either result works.
			if (cb_getRoute == null)
				cb_getRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoute);
			return cb_getRoute;
		}

		/// <summary>
		/// Java calls this when Java code reads the route from a managed subclass. The managed
		/// Route is turned back into a Java reference for the caller.
		/// </summary>
		static IntPtr n_GetRoute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for the Java caller. A null Route
			// becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.Route);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that Java calls for setRoute on a managed subclass, built the first
		/// time the handler is requested.
		/// </summary>
		static Delegate cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_;
#pragma warning disable 0169
		static Delegate GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_Handler ()
		{
			if (cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_ == null)
				cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_);
			return cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_;
		}

		/// <summary>
		/// Incoming setRoute from Java. native_p0 is the Java Route argument and may be null.
		/// </summary>
		static void n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The route reference belongs to the Java caller, so it is only looked up with
			// DoNotTransfer; a null handle gives a null Route.
			global::Com.Sysanex.Meridian.Maps.Directions.Route p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.Route> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a C# override of the setter see every
			// route that Java sets.
			__this.Route = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The route shown on the map. The getter and setter both go to Java, so the value lives in
		/// the Java object and is not stored on the C# side.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Directions.Route Route {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getRoute' and count(parameter)=0]"
			[Register ("getRoute", "()Lcom/sysanex/meridian/maps/directions/Route;", "GetGetRouteHandler")]
			get {
				const string __id = "getRoute.()Lcom/sysanex/meridian/maps/directions/Route;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference from the call. A null result from
				// Java becomes a null Route.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.Route> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='setRoute' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.directions.Route']]"
			[Register ("setRoute", "(Lcom/sysanex/meridian/maps/directions/Route;)V", "GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_Handler")]
			set {
				// The V at the end of the signature marks a void Java method that takes a single
				// Route argument.
				const string __id = "setRoute.(Lcom/sysanex/meridian/maps/directions/Route;)V";
				// stackalloc puts the single argument slot on the stack, so nothing is allocated
				// on the heap per call. This is why the setter is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero, which Java receives as null, so the setter can be
				// used to clear the route.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed Route wrapper reachable until the Java call has returned.
				// Without it the collector could finalize the wrapper and release its handle while
				// Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to getRouteStepIndex on a managed subclass.
		/// </summary>
		static Delegate cb_getRouteStepIndex;
#pragma warning disable 0169
		static Delegate GetGetRouteStepIndexHandler ()
		{
			if (cb_getRouteStepIndex == null)
				cb_getRouteStepIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRouteStepIndex);
			return cb_getRouteStepIndex;
		}

		/// <summary>
		/// Returns the int straight back to Java. Primitives cross JNI by value, so no reference
		/// handling is needed.
		/// </summary>
		static int n_GetRouteStepIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteStepIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for Java calls to setRouteStepIndex on a managed subclass; the _I
		/// suffix reflects the single int parameter.
		/// </summary>
		static Delegate cb_setRouteStepIndex_I;
#pragma warning disable 0169
		static Delegate GetSetRouteStepIndex_IHandler ()
		{
			if (cb_setRouteStepIndex_I == null)
				cb_setRouteStepIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRouteStepIndex_I);
			return cb_setRouteStepIndex_I;
		}

		/// <summary>
		/// Java passes the index as a plain int. It goes through the virtual property, so a C#
		/// override sees it before any call back to Java.
		/// </summary>
		static void n_SetRouteStepIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RouteStepIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Index into the current route's steps, held by the Java object. No range check happens
		/// here, so any bounds rule is up to the Java side.
		/// </summary>
		public virtual unsafe int RouteStepIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getRouteStepIndex' and count(parameter)=0]"
			[Register ("getRouteStepIndex", "()I", "GetGetRouteStepIndexHandler")]
			get {
				const string __id = "getRouteStepIndex.()I";
				try {
					// The int comes back directly from the Java method with no wrapping or
					// ownership transfer.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='setRouteStepIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRouteStepIndex", "(I)V", "GetSetRouteStepIndex_IHandler")]
			set {
				const string __id = "setRouteStepIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is packed by value, so unlike the object setters there is no
					// reference to keep alive after the call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to getUserLocation on a managed subclass.
		/// </summary>
		static Delegate cb_getUserLocation;
#pragma warning disable 0169
		static Delegate GetGetUserLocationHandler ()
		{
			if (cb_getUserLocation == null)
				cb_getUserLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserLocation);
			return cb_getUserLocation;
		}

		/// <summary>
		/// Lets Java read the user location from a managed subclass; the result goes back as a new
		/// local reference, or null.
		/// </summary>
		static IntPtr n_GetUserLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference, so the Java caller owns the returned
			// location.
			return JNIEnv.ToLocalJniHandle (__this.UserLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// The user location as the Java map view reports it. The property is read-only from C#.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation UserLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getUserLocation' and count(parameter)=0]"
			[Register ("getUserLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetUserLocationHandler")]
			get {
				const string __id = "getUserLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference. When Java returns null, the property
				// gives null, for example before any location is known on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to getUserMarkers on a managed subclass.
		/// </summary>
		static Delegate cb_getUserMarkers;
#pragma warning disable 0169
		static Delegate GetGetUserMarkersHandler ()
		{
			if (cb_getUserMarkers == null)
				cb_getUserMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserMarkers);
			return cb_getUserMarkers;
		}

		/// <summary>
		/// Returns the managed marker list to Java as a Java list reference built by JavaList.
		/// </summary>
		static IntPtr n_GetUserMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual UserMarkers getter is read, so a C# override decides which markers Java
			// sees.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.ToLocalJniHandle (__this.UserMarkers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only access to the Java list of user markers, wrapped so that it works as an IList
		/// over the Java collection.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Marker> UserMarkers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getUserMarkers' and count(parameter)=0]"
			[Register ("getUserMarkers", "()Ljava/util/List;", "GetGetUserMarkersHandler")]
			get {
				const string __id = "getUserMarkers.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with Placemarks, the wrapper owns the returned reference and reads through to
				// the Java list.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to commitTransaction on a managed subclass.
		/// </summary>
		static Delegate cb_commitTransaction_Lcom_sysanex_meridian_maps_Transaction_;
#pragma warning disable 0169
		static Delegate GetCommitTransaction_Lcom_sysanex_meridian_maps_Transaction_Handler ()
		{
			if (cb_commitTransaction_Lcom_sysanex_meridian_maps_Transaction_ == null)
				cb_commitTransaction_Lcom_sysanex_meridian_maps_Transaction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CommitTransaction_Lcom_sysanex_meridian_maps_Transaction_);
			return cb_commitTransaction_Lcom_sysanex_meridian_maps_Transaction_;
		}

		/// <summary>
		/// Java's commitTransaction call on a managed subclass arrives here with the Transaction as
		/// a borrowed reference.
		/// </summary>
		static void n_CommitTransaction_Lcom_sysanex_meridian_maps_Transaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The transaction reference stays owned by the Java caller; a null handle becomes a
			// null Transaction.
			global::Com.Sysanex.Meridian.Maps.Transaction p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommitTransaction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='commitTransaction' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Transaction']]"
		[Register ("commitTransaction", "(Lcom/sysanex/meridian/maps/Transaction;)V", "GetCommitTransaction_Lcom_sysanex_meridian_maps_Transaction_Handler")]
		public virtual unsafe void CommitTransaction (global::Com.Sysanex.Meridian.Maps.Transaction p0)
		{
			// The signature takes one Transaction object and returns nothing, so any result shows
			// up only as changed state on the Java side.
			const string __id = "commitTransaction.(Lcom/sysanex/meridian/maps/Transaction;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null transaction is passed to Java as null; no check is done in C#.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the Transaction wrapper until Java has finished with its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Caches the delegate for Java calls to expandPicker on a managed subclass.
		/// </summary>
		static Delegate cb_expandPicker;
#pragma warning disable 0169
		static Delegate GetExpandPickerHandler ()
		{
			if (cb_expandPicker == null)
				cb_expandPicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExpandPicker);
			return cb_expandPicker;
		}

		/// <summary>
		/// Forwards a Java expandPicker call to the virtual C# method, which by default calls back
		/// into Java.
		/// </summary>
		static void n_ExpandPicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandPicker ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='expandPicker' and count(parameter)=0]"
		[Register ("expandPicker", "()V", "GetExpandPickerHandler")]
		public virtual unsafe void ExpandPicker ()
		{
			// No arguments, so null is passed instead of an argument array.
			const string __id = "expandPicker.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to getAssociatedPlacemark on a managed subclass.
		/// </summary>
		static Delegate cb_getAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetGetAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_getAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_getAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_);
			return cb_getAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Java asks a managed subclass for the placemark linked to a marker. The marker is
		/// borrowed and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# lookup and converts its Placemark, or null, into a Java
			// reference the caller owns.
			return JNIEnv.ToLocalJniHandle (__this.GetAssociatedPlacemark (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='getAssociatedPlacemark' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("getAssociatedPlacemark", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/editor/Placemark;", "GetGetAssociatedPlacemark_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.Placemark GetAssociatedPlacemark (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// Signature reads: takes a Marker and returns an editor Placemark object.
			const string __id = "getAssociatedPlacemark.(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/editor/Placemark;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Placemark wrapper takes over the returned local reference. A null result, for
			// example when Java finds no placemark for the marker, comes back as null.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The marker must stay alive until after the call, because Java used its handle while
			// the lookup ran.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for Java calls to hideBannerMessage on a managed subclass.
		/// </summary>
		static Delegate cb_hideBannerMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHideBannerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_hideBannerMessage_Ljava_lang_String_ == null)
				cb_hideBannerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideBannerMessage_Ljava_lang_String_);
			return cb_hideBannerMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the message as a java.lang.String handle, which is turned into a .NET string
		/// before the virtual call.
		/// </summary>
		static void n_HideBannerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new .NET string and leaves the
			// Java reference with its caller; a null handle gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HideBannerMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='hideBannerMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hideBannerMessage", "(Ljava/lang/String;)V", "GetHideBannerMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void HideBannerMessage (string p0)
		{
			// The method takes a single java.lang.String and returns nothing.
			const string __id = "hideBannerMessage.(Ljava/lang/String;)V";
			// Creates a Java string copy of the .NET text as a local reference. A null string
			// gives a null handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws,
				// so repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='isAccessible' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAccessible", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAccessible (global::Android.Content.Context p0)
		{
			// Static Java method, so it is called on the class rather than on an instance. Its
			// empty connector in the Register attribute means a managed subclass cannot override
			// it.
			const string __id = "isAccessible.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the static Java method and returns its boolean unchanged; a null Context is
			// passed to Java as null.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for Java calls to isCurrentLocationMarker on a managed subclass.
		/// </summary>
		static Delegate cb_isCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetIsCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_isCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_isCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_);
			return cb_isCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Java asks a managed subclass whether a marker is the current-location marker. The
		/// boolean is returned by value.
		/// </summary>
		static bool n_IsCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentLocationMarker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='isCurrentLocationMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("isCurrentLocationMarker", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetIsCurrentLocationMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool IsCurrentLocationMarker (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// Signature takes a Marker and returns a Java boolean, shown as Z.
			const string __id = "isCurrentLocationMarker.(Lcom/sysanex/meridian/maps/Marker;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual Java call whose boolean result comes straight back to the caller; null
			// markers are passed as null.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for Java calls to onAccessibilityButtonClick on a managed subclass.
		/// </summary>
		static Delegate cb_onAccessibilityButtonClick;
#pragma warning disable 0169
		static Delegate GetOnAccessibilityButtonClickHandler ()
		{
			if (cb_onAccessibilityButtonClick == null)
				cb_onAccessibilityButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAccessibilityButtonClick);
			return cb_onAccessibilityButtonClick;
		}

		/// <summary>
		/// Routes a Java click event to the virtual C# handler, so a C# subclass can react to the
		/// accessibility button.
		/// </summary>
		static void n_OnAccessibilityButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAccessibilityButtonClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onAccessibilityButtonClick' and count(parameter)=0]"
		[Register ("onAccessibilityButtonClick", "()V", "GetOnAccessibilityButtonClickHandler")]
		public virtual unsafe void OnAccessibilityButtonClick ()
		{
			const string __id = "onAccessibilityButtonClick.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onCalloutClick on a managed subclass.
		/// </summary>
		static Delegate cb_onCalloutClick;
#pragma warning disable 0169
		static Delegate GetOnCalloutClickHandler ()
		{
			if (cb_onCalloutClick == null)
				cb_onCalloutClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCalloutClick);
			return cb_onCalloutClick;
		}

		/// <summary>
		/// Routes a Java callout click to the virtual C# handler; there are no event arguments.
		/// </summary>
		static void n_OnCalloutClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCalloutClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onCalloutClick' and count(parameter)=0]"
		[Register ("onCalloutClick", "()V", "GetOnCalloutClickHandler")]
		public virtual unsafe void OnCalloutClick ()
		{
			const string __id = "onCalloutClick.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onCollision on a managed subclass.
		/// </summary>
		static Delegate cb_onCollision_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCollision_Ljava_lang_String_Handler ()
		{
			if (cb_onCollision_Ljava_lang_String_ == null)
				cb_onCollision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCollision_Ljava_lang_String_);
			return cb_onCollision_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes a string argument for the collision event; it is copied into a .NET string
		/// before the handler runs.
		/// </summary>
		static void n_OnCollision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCollision (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onCollision' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCollision", "(Ljava/lang/String;)V", "GetOnCollision_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCollision (string p0)
		{
			const string __id = "onCollision.(Ljava/lang/String;)V";
			// Local reference for the string argument, released in the finally block below whether
			// or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string reference. Without this, calls made from a long-running
				// native thread would leak references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDestroy on a managed subclass.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Lets a C# subclass override take part in the Java teardown call. An override that skips
		/// the base call also skips the Java onDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Calls the Java onDestroy. This wrapper does not release the managed peer or its
			// handle; that is left to the normal wrapper lifetime.
			const string __id = "onDestroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDirectionsButtonClick on a managed subclass.
		/// </summary>
		static Delegate cb_onDirectionsButtonClick;
#pragma warning disable 0169
		static Delegate GetOnDirectionsButtonClickHandler ()
		{
			if (cb_onDirectionsButtonClick == null)
				cb_onDirectionsButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsButtonClick);
			return cb_onDirectionsButtonClick;
		}

		static void n_OnDirectionsButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsButtonClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDirectionsButtonClick' and count(parameter)=0]"
		[Register ("onDirectionsButtonClick", "()V", "GetOnDirectionsButtonClickHandler")]
		public virtual unsafe void OnDirectionsButtonClick ()
		{
			const string __id = "onDirectionsButtonClick.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDirectionsRequestCanceled on a managed subclass.
		/// </summary>
		static Delegate cb_onDirectionsRequestCanceled;
#pragma warning disable 0169
		static Delegate GetOnDirectionsRequestCanceledHandler ()
		{
			if (cb_onDirectionsRequestCanceled == null)
				cb_onDirectionsRequestCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsRequestCanceled);
			return cb_onDirectionsRequestCanceled;
		}

		static void n_OnDirectionsRequestCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsRequestCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDirectionsRequestCanceled' and count(parameter)=0]"
		[Register ("onDirectionsRequestCanceled", "()V", "GetOnDirectionsRequestCanceledHandler")]
		public virtual unsafe void OnDirectionsRequestCanceled ()
		{
			const string __id = "onDirectionsRequestCanceled.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDirectionsRequestComplete on a managed subclass.
		/// </summary>
		static Delegate cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_;
#pragma warning disable 0169
		static Delegate GetOnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_Handler ()
		{
			if (cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ == null)
				cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_);
			return cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_;
		}

		/// <summary>
		/// Java delivers the finished directions response here. The response reference is borrowed
		/// from Java and wrapped before the virtual handler runs.
		/// </summary>
		static void n_OnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsRequestComplete (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDirectionsRequestComplete' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsResponse']]"
		[Register ("onDirectionsRequestComplete", "(Lcom/sysanex/meridian/maps/directions/DirectionsResponse;)V", "GetOnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_Handler")]
		public virtual unsafe void OnDirectionsRequestComplete (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse p0)
		{
			// The signature takes one DirectionsResponse and returns nothing.
			const string __id = "onDirectionsRequestComplete.(Lcom/sysanex/meridian/maps/directions/DirectionsResponse;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDirectionsRequestError on a managed subclass.
		/// </summary>
		static Delegate cb_onDirectionsRequestError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnDirectionsRequestError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDirectionsRequestError_Ljava_lang_Throwable_ == null)
				cb_onDirectionsRequestError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDirectionsRequestError_Ljava_lang_Throwable_);
			return cb_onDirectionsRequestError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java delivers the failure as a Throwable. It arrives as a Java.Lang.Throwable wrapper,
		/// not as a .NET exception, and nothing is thrown here.
		/// </summary>
		static void n_OnDirectionsRequestError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsRequestError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDirectionsRequestError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onDirectionsRequestError", "(Ljava/lang/Throwable;)V", "GetOnDirectionsRequestError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnDirectionsRequestError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onDirectionsRequestError.(Ljava/lang/Throwable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument is cast to Throwable only to read its handle; null becomes a null Java
			// reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Throwable wrapper alive until Java has taken the error.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDirectionsRequestStart on a managed subclass.
		/// </summary>
		static Delegate cb_onDirectionsRequestStart;
#pragma warning disable 0169
		static Delegate GetOnDirectionsRequestStartHandler ()
		{
			if (cb_onDirectionsRequestStart == null)
				cb_onDirectionsRequestStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsRequestStart);
			return cb_onDirectionsRequestStart;
		}

		static void n_OnDirectionsRequestStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsRequestStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDirectionsRequestStart' and count(parameter)=0]"
		[Register ("onDirectionsRequestStart", "()V", "GetOnDirectionsRequestStartHandler")]
		public virtual unsafe void OnDirectionsRequestStart ()
		{
			const string __id = "onDirectionsRequestStart.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to onDoubleTap on a managed subclass; FF reflects the
		/// two float parameters.
		/// </summary>
		static Delegate cb_onDoubleTap_FF;
#pragma warning disable 0169
		static Delegate GetOnDoubleTap_FFHandler ()
		{
			if (cb_onDoubleTap_FF == null)
				cb_onDoubleTap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnDoubleTap_FF);
			return cb_onDoubleTap_FF;
		}

		/// <summary>
		/// Both floats cross JNI by value and are passed on in order, p0 then p1.
		/// </summary>
		static void n_OnDoubleTap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDoubleTap (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapView']/method[@name='onDoubleTap' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onDoubleTap", "(FF)V", "GetOnDoubleTap_FFHandler")]
		public virtual unsafe void OnDoubleTap (float p0, float p1)
		{
			const string __id = "onDoubleTap.(FF)V";
			// Two argument slots, one for each float, filled in the order of the Java signature
			// (FF).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The order of the slots must match the Java parameter order, because the Java method
			// reads its arguments by position.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
