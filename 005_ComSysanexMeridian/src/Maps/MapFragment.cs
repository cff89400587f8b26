/*
 * Lets C# create and drive a Java map fragment and its nested builder, and lets Java call back
 * into C#. Each Java method comes as a triple: a virtual method that calls into Java through the
 * shared _members table, a static n_ method Java calls so that a C# override runs, and a cached
 * delegate the runtime finds by the handler name in the Register attribute. Events near the end
 * share one lazily created implementor per listener group, installed through its
 * Set...EventListener method and held only weakly. Builder collects keys, options, a placemark and
 * endpoints; Build returns the fragment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapFragment", DoNotGenerateAcw=true)]
	public class MapFragment : global::Android.Support.V4.App.Fragment, global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener {
		/// <summary>
		/// Member table for the Java fragment class, shared by every instance. Each forwarding
		/// method below passes it a "name.signature" string in __id, and the method ID is looked up
		/// from that string when the call runs. A mistyped string therefore still builds and only
		/// fails at that point.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapFragment", typeof (MapFragment));
		/// <summary>
		/// Raw JNI handle of the Java class. Only the JNIEnv-style call path in
		/// OnSourceResultPublic uses it directly, to look up and cache a method ID.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so calls made through the base classes
		/// resolve against the map fragment's Java class and not the base fragment class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the level this binding sits at. An instance whose
		/// runtime type is not ThresholdType counts as a managed subclass, and calls from it are
		/// made nonvirtually against this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always MapFragment itself, taken from the member table. OnSourceResultPublic compares
		/// GetType() with it to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java fragment already exists and needs a C# wrapper. transfer
		/// says whether the wrapper takes over the given JNI reference or leaves it with its
		/// current owner.
		/// </summary>
		protected MapFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/constructor[@name='MapFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java constructor with no parameters and no return value.
			const string __id = "()V";
			// A nonzero Handle means a Java object is already bound to this instance, for example
			// when Java created the fragment and the runtime is building its C# side. Creating a
			// second Java object would split the pair, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for GetType(). For a managed
				// subclass that is the subclass's own Java class rather than a plain fragment,
				// which is what lets Java reach its overrides. SetHandle takes over the returned
				// local reference, and FinishCreateInstance completes construction for this
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache filled on first request by the getter below and reused afterwards. It
		/// stays null until the runtime asks for it.
		/// </summary>
		static Delegate cb_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnSourceResult_... with JNINativeWrapper.CreateDelegate, which adds exception
		/// handling around the call at the Java boundary. Later calls return the cached delegate
		/// instead of making a new one.
		/// </summary>
		static Delegate GetOnSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler ()
		{
			if (cb_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ == null)
				cb_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_);
			return cb_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java fragment and two argument references. It maps
		/// each one to its C# wrapper and passes the pair to the protected OnSourceResult, so an
		/// override of that method runs.
		/// </summary>
		static void n_OnSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_destination, IntPtr native_source)
		{
			// GetObject returns the C# object already bound to this Java fragment. DoNotTransfer
			// leaves the reference with the JNI call frame, which releases it when the callback
			// returns.
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination destination = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (native_destination, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource source = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnSourceResult (destination, source);
		}

		/// <summary>
		/// Method ID cache for the JNIEnv-style call below. IntPtr.Zero means it has not been
		/// looked up yet. The ID comes from the Java class, so one lookup serves every instance.
		/// </summary>
		static IntPtr id_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onSourceResult' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsDestination'] and parameter[2][@type='com.sysanex.meridian.maps.directions.DirectionsSource']]"
		[Register ("onSourceResult", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;Lcom/sysanex/meridian/maps/directions/DirectionsSource;)V", "GetOnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler")]
		public virtual unsafe void OnSourceResultPublic (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination destination, global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource source)
		{
			// The first call looks the ID up by name and signature; later calls skip the lookup.
			if (id_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ == IntPtr.Zero)
				id_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ = JNIEnv.GetMethodID (class_ref, "onSourceResult", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;Lcom/sysanex/meridian/maps/directions/DirectionsSource;)V");
			try {
				// The stack buffer holds the arguments in Java parameter order, destination at
				// index 0 and source at index 1. It lives only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (destination);
				__args [1] = new JValue (source);
				// For a plain MapFragment a virtual call runs the Java method, including any Java
				// override. For a managed subclass the call is made nonvirtually on
				// ThresholdClass, so the fragment's own Java code runs instead of routing back
				// into the C# override, where a call to base would come straight back here without
				// end. That path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSourceResultPublic_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSourceResult", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;Lcom/sysanex/meridian/maps/directions/DirectionsSource;)V"), __args);
			} finally {
				// Keeps both argument wrappers reachable until Java has returned, so garbage
				// collection cannot finalize them and release the handles Java is still reading.
				GC.KeepAlive (destination);
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Delegate cache for the getMapOptions callback. The runtime fills it through
		/// GetGetMapOptionsHandler, the name given in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getMapOptions;
#pragma warning disable 0169
		static Delegate GetGetMapOptionsHandler ()
		{
			if (cb_getMapOptions == null)
				cb_getMapOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapOptions);
			return cb_getMapOptions;
		}

		/// <summary>
		/// Java lands here when it calls getMapOptions on a fragment whose C# side may override
		/// MapOptions. The property value goes back as a new local reference, and a null value
		/// becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetMapOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapOptions);
		}

		/// <summary>
		/// Delegate cache for the setMapOptions callback. Setter and getter keep separate caches
		/// because Java registers each as its own method.
		/// </summary>
		static Delegate cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
#pragma warning disable 0169
		static Delegate GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler ()
		{
			if (cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ == null)
				cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_);
			return cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
		}

		/// <summary>
		/// Routes Java's setMapOptions call to the C# setter, which a subclass may override. The
		/// options argument is wrapped without taking over its reference.
		/// </summary>
		static void n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapOptions = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/property[@name='mapOptions']"
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapOptions MapOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='getMapOptions' and count(parameter)=0]"
			[Register ("getMapOptions", "()Lcom/sysanex/meridian/maps/MapOptions;", "GetGetMapOptionsHandler")]
			get {
				// Like every forwarding call in this class, InvokeVirtualObjectMethod calls Java
				// virtually for a plain MapFragment and nonvirtually for a managed subclass. This
				// is the same choice OnSourceResultPublic makes explicitly.
				const string __id = "getMapOptions.()Lcom/sysanex/meridian/maps/MapOptions;";
				try {
					// GetObject takes over the returned local reference and releases it once a
					// wrapper exists, so repeated reads do not fill the local reference table. A
					// null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMapOptions", "(Lcom/sysanex/meridian/maps/MapOptions;)V", "GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler")]
			set {
				// The signature string includes the parameter type, so it cannot be mistaken for
				// the builder's setMapOptions, which returns the builder.
				const string __id = "setMapOptions.(Lcom/sysanex/meridian/maps/MapOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference rather than raising an
					// exception in C#.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the options wrapper until Java has taken the reference, so its handle
					// is not released during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMapView. The property has no setter, so no setMapView delegate
		/// exists.
		/// </summary>
		static Delegate cb_getMapView;
#pragma warning disable 0169
		static Delegate GetGetMapViewHandler ()
		{
			if (cb_getMapView == null)
				cb_getMapView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapView);
			return cb_getMapView;
		}

		/// <summary>
		/// Hands the C# MapView back to Java as a new local reference that Java owns after the
		/// callback. A null view becomes a null reference.
		/// </summary>
		static IntPtr n_GetMapView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/property[@name='mapView']"
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapView MapView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='getMapView' and count(parameter)=0]"
			[Register ("getMapView", "()Lcom/sysanex/meridian/maps/MapView;", "GetGetMapViewHandler")]
			get {
				// The view is read from Java on each access; this class keeps no copy of it.
				const string __id = "getMapView.()Lcom/sysanex/meridian/maps/MapView;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the markerForPlacemark callback. It is created by the getter below on
		/// the runtime's first request.
		/// </summary>
		static Delegate cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
#pragma warning disable 0169
		static Delegate GetMarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler ()
		{
			if (cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ == null)
				cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_);
			return cb_markerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
		}

		/// <summary>
		/// Lets a C# override decide which marker Java shows for a placemark. The placemark is
		/// wrapped without ownership, and the marker goes back as a local reference, or a null
		/// reference when the override returns null.
		/// </summary>
		static IntPtr n_MarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.Placemark p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerForPlacemark (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='markerForPlacemark' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.Placemark']]"
		[Register ("markerForPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/Marker;", "GetMarkerForPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Marker MarkerForPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0)
		{
			// The signature maps one placemark to one marker, so callers get a single marker or
			// null and never a list.
			const string __id = "markerForPlacemark.(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/Marker;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The marker reference Java returns is taken over by GetObject. If Java returns a
				// marker that already has a C# wrapper, that same wrapper is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for markerForSelectedMarker, which maps one marker to another.
		/// </summary>
		static Delegate cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetMarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_);
			return cb_markerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Passes the selected marker to a possible C# override and returns that override's marker
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_MarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerForSelectedMarker (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='markerForSelectedMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("markerForSelectedMarker", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;", "GetMarkerForSelectedMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Marker MarkerForSelectedMarker (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// The same marker type appears as both parameter and return type in the signature, so
			// the result may be the given marker or a different one, whichever Java decides.
			const string __id = "markerForSelectedMarker.(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onCalloutClick. Its Func type ends in bool because the Java method
		/// returns a boolean.
		/// </summary>
		static Delegate cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnCalloutClick_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnCalloutClick_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onCalloutClick_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Returns the C# override's boolean to Java unchanged. The C# result becomes the jboolean
		/// that Java reads.
		/// </summary>
		static bool n_OnCalloutClick_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnCalloutClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onCalloutClick' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("onCalloutClick", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnCalloutClick_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool OnCalloutClick (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// "Z" at the end of the signature is a JNI boolean, so the call goes through
			// InvokeVirtualBooleanMethod.
			const string __id = "onCalloutClick.(Lcom/sysanex/meridian/maps/Marker;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Java's answer is returned as it is. What true means is set by the Java listener
				// contract, not checked here.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onDirectionsClick, built the same way as the callout one.
		/// </summary>
		static Delegate cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Like the callout entry, but for the directions action on a marker. The marker is wrapped
		/// without ownership before the override runs.
		/// </summary>
		static bool n_OnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnDirectionsClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onDirectionsClick' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("onDirectionsClick", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool OnDirectionsClick (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// A null marker is sent to Java as a null reference; no C# check rejects it.
			const string __id = "onDirectionsClick.(Lcom/sysanex/meridian/maps/Marker;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onDirectionsClosed, which takes no argument besides the fragment.
		/// </summary>
		static Delegate cb_onDirectionsClosed;
#pragma warning disable 0169
		static Delegate GetOnDirectionsClosedHandler ()
		{
			if (cb_onDirectionsClosed == null)
				cb_onDirectionsClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDirectionsClosed);
			return cb_onDirectionsClosed;
		}

		/// <summary>
		/// Only the fragment reference needs mapping, since the Java method has no parameters. The
		/// boolean result goes back to Java as it is.
		/// </summary>
		static bool n_OnDirectionsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDirectionsClosed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onDirectionsClosed' and count(parameter)=0]"
		[Register ("onDirectionsClosed", "()Z", "GetOnDirectionsClosedHandler")]
		public virtual unsafe bool OnDirectionsClosed ()
		{
			// Passing null as the argument buffer is how a call with no parameters is made.
			const string __id = "onDirectionsClosed.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onDirectionsError. The Func takes one reference for the throwable.
		/// </summary>
		static Delegate cb_onDirectionsError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnDirectionsError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onDirectionsError_Ljava_lang_Throwable_ == null)
				cb_onDirectionsError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDirectionsError_Ljava_lang_Throwable_);
			return cb_onDirectionsError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The throwable is wrapped as Java.Lang.Throwable and handed to the override as data. It
		/// is not thrown in C#, so an override that does nothing swallows the error.
		/// </summary>
		static bool n_OnDirectionsError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnDirectionsError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onDirectionsError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onDirectionsError", "(Ljava/lang/Throwable;)Z", "GetOnDirectionsError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe bool OnDirectionsError (global::Java.Lang.Throwable p0)
		{
			// p0 may be null; it then reaches Java as a null reference.
			const string __id = "onDirectionsError.(Ljava/lang/Throwable;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onDirectionsReroute, whose Action type shows a void Java method.
		/// </summary>
		static Delegate cb_onDirectionsReroute;
#pragma warning disable 0169
		static Delegate GetOnDirectionsRerouteHandler ()
		{
			if (cb_onDirectionsReroute == null)
				cb_onDirectionsReroute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsReroute);
			return cb_onDirectionsReroute;
		}

		/// <summary>
		/// Maps the fragment and runs the override; there is no argument or result to marshal.
		/// </summary>
		static void n_OnDirectionsReroute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDirectionsReroute ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onDirectionsReroute' and count(parameter)=0]"
		[Register ("onDirectionsReroute", "()V", "GetOnDirectionsRerouteHandler")]
		public virtual unsafe void OnDirectionsReroute ()
		{
			// No arguments and no result, so only the member table lookup and the call remain.
			const string __id = "onDirectionsReroute.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onDirectionsStart, a boolean callback without parameters.
		/// </summary>
		static Delegate cb_onDirectionsStart;
#pragma warning disable 0169
		static Delegate GetOnDirectionsStartHandler ()
		{
			if (cb_onDirectionsStart == null)
				cb_onDirectionsStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDirectionsStart);
			return cb_onDirectionsStart;
		}

		/// <summary>
		/// The override's boolean goes back to Java, where the caller can act on it.
		/// </summary>
		static bool n_OnDirectionsStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDirectionsStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onDirectionsStart' and count(parameter)=0]"
		[Register ("onDirectionsStart", "()Z", "GetOnDirectionsStartHandler")]
		public virtual unsafe bool OnDirectionsStart ()
		{
			// Same pattern as OnDirectionsClosed: no argument buffer and a boolean result.
			const string __id = "onDirectionsStart.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onLocationButtonClick.
		/// </summary>
		static Delegate cb_onLocationButtonClick;
#pragma warning disable 0169
		static Delegate GetOnLocationButtonClickHandler ()
		{
			if (cb_onLocationButtonClick == null)
				cb_onLocationButtonClick = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLocationButtonClick);
			return cb_onLocationButtonClick;
		}

		/// <summary>
		/// Java's click notification reaches the C# override here, and its boolean goes back as the
		/// Java result.
		/// </summary>
		static bool n_OnLocationButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnLocationButtonClick ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onLocationButtonClick' and count(parameter)=0]"
		[Register ("onLocationButtonClick", "()Z", "GetOnLocationButtonClickHandler")]
		public virtual unsafe bool OnLocationButtonClick ()
		{
			// The result comes straight from Java; the C# side adds no default.
			const string __id = "onLocationButtonClick.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onLocationUpdated, a void callback with one location argument.
		/// </summary>
		static Delegate cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		/// <summary>
		/// Each update arrives as a Java location object, and GetObject wraps it without ownership.
		/// If the same Java object was wrapped before, its existing wrapper is reused.
		/// </summary>
		static void n_OnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onLocationUpdated' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[Register ("onLocationUpdated", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe void OnLocationUpdated (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
		{
			// Passes the location by reference, so Java sees the caller's object and not a copy.
			const string __id = "onLocationUpdated.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onMapLoadFail.
		/// </summary>
		static Delegate cb_onMapLoadFail_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnMapLoadFail_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onMapLoadFail_Ljava_lang_Throwable_ == null)
				cb_onMapLoadFail_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapLoadFail_Ljava_lang_Throwable_);
			return cb_onMapLoadFail_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// The failure cause arrives as a throwable reference and is wrapped, not thrown, before
		/// the override runs.
		/// </summary>
		static void n_OnMapLoadFail_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMapLoadFail (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMapLoadFail' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onMapLoadFail", "(Ljava/lang/Throwable;)V", "GetOnMapLoadFail_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnMapLoadFail (global::Java.Lang.Throwable p0)
		{
			// Forwards the cause to Java. A null cause is allowed by the C# code and becomes a
			// null reference.
			const string __id = "onMapLoadFail.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onMapLoadFinish, the no-argument void callback for the end of
		/// loading.
		/// </summary>
		static Delegate cb_onMapLoadFinish;
#pragma warning disable 0169
		static Delegate GetOnMapLoadFinishHandler ()
		{
			if (cb_onMapLoadFinish == null)
				cb_onMapLoadFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapLoadFinish);
			return cb_onMapLoadFinish;
		}

		/// <summary>
		/// Maps only the fragment reference and runs the override.
		/// </summary>
		static void n_OnMapLoadFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapLoadFinish ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMapLoadFinish' and count(parameter)=0]"
		[Register ("onMapLoadFinish", "()V", "GetOnMapLoadFinishHandler")]
		public virtual unsafe void OnMapLoadFinish ()
		{
			// Nothing to marshal; the call carries just the fragment.
			const string __id = "onMapLoadFinish.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onMapLoadStart.
		/// </summary>
		static Delegate cb_onMapLoadStart;
#pragma warning disable 0169
		static Delegate GetOnMapLoadStartHandler ()
		{
			if (cb_onMapLoadStart == null)
				cb_onMapLoadStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapLoadStart);
			return cb_onMapLoadStart;
		}

		/// <summary>
		/// Runs the C# override when Java reports that loading has begun; nothing is returned.
		/// </summary>
		static void n_OnMapLoadStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapLoadStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMapLoadStart' and count(parameter)=0]"
		[Register ("onMapLoadStart", "()V", "GetOnMapLoadStartHandler")]
		public virtual unsafe void OnMapLoadStart ()
		{
			// Same no-argument void pattern as the other load callbacks.
			const string __id = "onMapLoadStart.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onMapRenderFinish.
		/// </summary>
		static Delegate cb_onMapRenderFinish;
#pragma warning disable 0169
		static Delegate GetOnMapRenderFinishHandler ()
		{
			if (cb_onMapRenderFinish == null)
				cb_onMapRenderFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapRenderFinish);
			return cb_onMapRenderFinish;
		}

		/// <summary>
		/// Routes Java's render-finished notification to a possible C# override.
		/// </summary>
		static void n_OnMapRenderFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapRenderFinish ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMapRenderFinish' and count(parameter)=0]"
		[Register ("onMapRenderFinish", "()V", "GetOnMapRenderFinishHandler")]
		public virtual unsafe void OnMapRenderFinish ()
		{
			// Shares the no-argument shape of the load callbacks, so its body differs only in
			// __id.
			const string __id = "onMapRenderFinish.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onMapTransformChange, which carries an android.graphics.Matrix.
		/// </summary>
		static Delegate cb_onMapTransformChange_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetOnMapTransformChange_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_onMapTransformChange_Landroid_graphics_Matrix_ == null)
				cb_onMapTransformChange_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapTransformChange_Landroid_graphics_Matrix_);
			return cb_onMapTransformChange_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// The matrix arrives as a reference and is wrapped without ownership, so it is only valid
		/// to rely on inside the callback unless a caller keeps its own reference.
		/// </summary>
		static void n_OnMapTransformChange_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMapTransformChange (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMapTransformChange' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[Register ("onMapTransformChange", "(Landroid/graphics/Matrix;)V", "GetOnMapTransformChange_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void OnMapTransformChange (global::Android.Graphics.Matrix p0)
		{
			// The signature names android.graphics.Matrix, the platform matrix type, not a type
			// from the map library.
			const string __id = "onMapTransformChange.(Landroid/graphics/Matrix;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the wrapper's Handle, so Java receives the same matrix object, not a copy
				// of its values.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onMarkerDeselect.
		/// </summary>
		static Delegate cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Passes the deselected marker to the override and returns its boolean to Java.
		/// </summary>
		static bool n_OnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnMarkerDeselect (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMarkerDeselect' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("onMarkerDeselect", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnMarkerDeselect_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool OnMarkerDeselect (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// Boolean callback with one marker argument, the same shape as OnMarkerSelect.
			const string __id = "onMarkerDeselect.(Lcom/sysanex/meridian/maps/Marker;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onMarkerSelect.
		/// </summary>
		static Delegate cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onMarkerSelect_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Wraps the selected marker and lets the C# override answer Java with a boolean.
		/// </summary>
		static bool n_OnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OnMarkerSelect (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onMarkerSelect' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[Register ("onMarkerSelect", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetOnMarkerSelect_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool OnMarkerSelect (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// A null marker reaches Java as a null reference, with no C# check in between.
			const string __id = "onMarkerSelect.(Lcom/sysanex/meridian/maps/Marker;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onOrientationRight.
		/// </summary>
		static Delegate cb_onOrientationRight;
#pragma warning disable 0169
		static Delegate GetOnOrientationRightHandler ()
		{
			if (cb_onOrientationRight == null)
				cb_onOrientationRight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOrientationRight);
			return cb_onOrientationRight;
		}

		/// <summary>
		/// Runs the override when Java reports this orientation state; no data is passed.
		/// </summary>
		static void n_OnOrientationRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationRight ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onOrientationRight' and count(parameter)=0]"
		[Register ("onOrientationRight", "()V", "GetOnOrientationRightHandler")]
		public virtual unsafe void OnOrientationRight ()
		{
			// No arguments, no result: only the dispatch through the member table.
			const string __id = "onOrientationRight.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onOrientationUpdated, a void callback with one orientation argument.
		/// </summary>
		static Delegate cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_;
#pragma warning disable 0169
		static Delegate GetOnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_Handler ()
		{
			if (cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ == null)
				cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_);
			return cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_;
		}

		/// <summary>
		/// Wraps the orientation object without ownership before calling the override.
		/// </summary>
		static void n_OnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianOrientation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianOrientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationUpdated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onOrientationUpdated' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianOrientation']]"
		[Register ("onOrientationUpdated", "(Lcom/sysanex/meridian/location/MeridianOrientation;)V", "GetOnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_Handler")]
		public virtual unsafe void OnOrientationUpdated (global::Com.Sysanex.Meridian.Location.MeridianOrientation p0)
		{
			// Passes the orientation by reference to Java.
			const string __id = "onOrientationUpdated.(Lcom/sysanex/meridian/location/MeridianOrientation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for onOrientationWrong, the counterpart of onOrientationRight.
		/// </summary>
		static Delegate cb_onOrientationWrong;
#pragma warning disable 0169
		static Delegate GetOnOrientationWrongHandler ()
		{
			if (cb_onOrientationWrong == null)
				cb_onOrientationWrong = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOrientationWrong);
			return cb_onOrientationWrong;
		}

		/// <summary>
		/// Runs the override for this state, which has no data of its own.
		/// </summary>
		static void n_OnOrientationWrong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationWrong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onOrientationWrong' and count(parameter)=0]"
		[Register ("onOrientationWrong", "()V", "GetOnOrientationWrongHandler")]
		public virtual unsafe void OnOrientationWrong ()
		{
			// Same no-argument void shape as OnOrientationRight.
			const string __id = "onOrientationWrong.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onPlacemarksLoadFinish.
		/// </summary>
		static Delegate cb_onPlacemarksLoadFinish;
#pragma warning disable 0169
		static Delegate GetOnPlacemarksLoadFinishHandler ()
		{
			if (cb_onPlacemarksLoadFinish == null)
				cb_onPlacemarksLoadFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlacemarksLoadFinish);
			return cb_onPlacemarksLoadFinish;
		}

		/// <summary>
		/// Routes Java's notification to the C# override with no arguments.
		/// </summary>
		static void n_OnPlacemarksLoadFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlacemarksLoadFinish ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onPlacemarksLoadFinish' and count(parameter)=0]"
		[Register ("onPlacemarksLoadFinish", "()V", "GetOnPlacemarksLoadFinishHandler")]
		public virtual unsafe void OnPlacemarksLoadFinish ()
		{
			// No arguments; the call carries only the fragment.
			const string __id = "onPlacemarksLoadFinish.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onRouteStepIndexChange, whose Func takes a plain int and returns
		/// bool.
		/// </summary>
		static Delegate cb_onRouteStepIndexChange_I;
#pragma warning disable 0169
		static Delegate GetOnRouteStepIndexChange_IHandler ()
		{
			if (cb_onRouteStepIndexChange_I == null)
				cb_onRouteStepIndexChange_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnRouteStepIndexChange_I);
			return cb_onRouteStepIndexChange_I;
		}

		/// <summary>
		/// The step index arrives as a JNI int, so it needs no wrapping and no reference handling.
		/// </summary>
		static bool n_OnRouteStepIndexChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copied into a local before the override is called; the value is unchanged.
			int __p0 = p0;
			return __this.OnRouteStepIndexChange (__p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onRouteStepIndexChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onRouteStepIndexChange", "(I)Z", "GetOnRouteStepIndexChange_IHandler")]
		public virtual unsafe bool OnRouteStepIndexChange (int p0)
		{
			// "(I)Z" means one int parameter and a boolean result.
			const string __id = "onRouteStepIndexChange.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value without a range check; negative or very large indexes
				// reach Java as given.
				__args [0] = new JniArgumentValue (p0);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onSourceResult, which takes a destination and a source.
		/// </summary>
		static Delegate cb_onSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
#pragma warning disable 0169
		/// <summary>
		/// This name appears in the Register attribute of both OnSourceResult and
		/// OnSourceResultPublic, so it is the handler the runtime asks for.
		/// </summary>
		static Delegate GetOnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler ()
		{
			if (cb_onSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ == null)
				cb_onSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_);
			return cb_onSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
		}

		/// <summary>
		/// Wraps the destination and source without ownership and calls the protected
		/// OnSourceResult, so a subclass override receives both.
		/// </summary>
		static void n_OnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSourceResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onSourceResult' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsDestination'] and parameter[2][@type='com.sysanex.meridian.maps.directions.DirectionsSource']]"
		[Register ("onSourceResult", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;Lcom/sysanex/meridian/maps/directions/DirectionsSource;)V", "GetOnSourceResult_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler")]
		protected virtual unsafe void OnSourceResult (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0, global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource p1)
		{
			// Protected, unlike the other callbacks. Public callers use OnSourceResultPublic,
			// which calls the same Java method through JNIEnv directly.
			const string __id = "onSourceResult.(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;Lcom/sysanex/meridian/maps/directions/DirectionsSource;)V";
			try {
				// Two slots hold the arguments in Java parameter order: destination first, then
				// source.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, so neither handle is released
				// mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for onUseAccessiblePathsChange.
		/// </summary>
		static Delegate cb_onUseAccessiblePathsChange;
#pragma warning disable 0169
		static Delegate GetOnUseAccessiblePathsChangeHandler ()
		{
			if (cb_onUseAccessiblePathsChange == null)
				cb_onUseAccessiblePathsChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUseAccessiblePathsChange);
			return cb_onUseAccessiblePathsChange;
		}

		/// <summary>
		/// Runs the override when Java reports the change; the callback carries no value.
		/// </summary>
		static void n_OnUseAccessiblePathsChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUseAccessiblePathsChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='onUseAccessiblePathsChange' and count(parameter)=0]"
		[Register ("onUseAccessiblePathsChange", "()V", "GetOnUseAccessiblePathsChangeHandler")]
		public virtual unsafe void OnUseAccessiblePathsChange ()
		{
			// No argument; the new setting is not part of the call.
			const string __id = "onUseAccessiblePathsChange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setDirectionsEventListener, so Java can call a C# override of the
		/// setter.
		/// </summary>
		static Delegate cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_;
#pragma warning disable 0169
		static Delegate GetSetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_Handler ()
		{
			if (cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ == null)
				cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_);
			return cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_;
		}

		/// <summary>
		/// When Java passes a listener written in Java, GetObject gives back a C# wrapper that
		/// implements the listener interface.
		/// </summary>
		static void n_SetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDirectionsEventListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='setDirectionsEventListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.MapView.DirectionsEventListener']]"
		[Register ("setDirectionsEventListener", "(Lcom/sysanex/meridian/maps/MapView$DirectionsEventListener;)V", "GetSetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_Handler")]
		public virtual unsafe void SetDirectionsEventListener (global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener p0)
		{
			// The directions events below install their implementor through this virtual method,
			// so a subclass override also sees those calls.
			const string __id = "setDirectionsEventListener.(Lcom/sysanex/meridian/maps/MapView$DirectionsEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means p0 must be a Java-backed object, such as the implementor the
				// events create or any class derived from Java.Lang.Object. A plain C# class that
				// only implements the interface throws InvalidCastException before Java is called.
				// Null clears the listener on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setMapEventListener.
		/// </summary>
		static Delegate cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_;
#pragma warning disable 0169
		static Delegate GetSetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_Handler ()
		{
			if (cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ == null)
				cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_);
			return cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_;
		}

		/// <summary>
		/// Wraps the incoming map listener as the interface type, so the C# setter can accept
		/// listeners written in Java.
		/// </summary>
		static void n_SetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapEventListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='setMapEventListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.MapView.MapEventListener']]"
		[Register ("setMapEventListener", "(Lcom/sysanex/meridian/maps/MapView$MapEventListener;)V", "GetSetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_Handler")]
		public virtual unsafe void SetMapEventListener (global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener p0)
		{
			// The map events below call this method to install or clear their shared implementor.
			const string __id = "setMapEventListener.(Lcom/sysanex/meridian/maps/MapView$MapEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as for the directions listener: the argument must be Java-backed, or
				// the cast throws before Java is reached.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setMarkerEventListener.
		/// </summary>
		static Delegate cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_;
#pragma warning disable 0169
		static Delegate GetSetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_Handler ()
		{
			if (cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ == null)
				cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_);
			return cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_;
		}

		/// <summary>
		/// Forwards Java's listener assignment to the C# setter, which may be overridden.
		/// </summary>
		static void n_SetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerEventListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='setMarkerEventListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.MapView.MarkerEventListener']]"
		[Register ("setMarkerEventListener", "(Lcom/sysanex/meridian/maps/MapView$MarkerEventListener;)V", "GetSetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_Handler")]
		public virtual unsafe void SetMarkerEventListener (global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener p0)
		{
			// Used by the marker events and by __GetInstalledIMarkerEventListenerImplementor; both
			// install the same shared implementor through it.
			const string __id = "setMarkerEventListener.(Lcom/sysanex/meridian/maps/MapView$MarkerEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-Java-backed listener fails at this cast; null is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for startDirections.
		/// </summary>
		static Delegate cb_startDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
#pragma warning disable 0169
		static Delegate GetStartDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler ()
		{
			if (cb_startDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ == null)
				cb_startDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_);
			return cb_startDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
		}

		/// <summary>
		/// Lets a C# override react when Java calls startDirections with a destination.
		/// </summary>
		static void n_StartDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDirections (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment']/method[@name='startDirections' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsDestination']]"
		[Register ("startDirections", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)V", "GetStartDirections_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler")]
		public virtual unsafe void StartDirections (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0)
		{
			// Takes only a destination; the source is not part of this call.
			const string __id = "startDirections.(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null destination is sent as a null reference; any check on it is made in Java.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning restore 0169
		/// <summary>
		/// Weak, resurrection-tracking reference to the one implementor that all seven directions
		/// events share. It stays null until the first handler is added, and on its own it does not
		/// keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetDirectionsEventListener;
		/// <summary>
		/// Java's directions callbacks reach DirectionsClick handlers through the shared
		/// implementor; the event args type carries the details.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClickEventArgs> DirectionsClick {
			add {
				// If no live implementor is stored, AddEventHandler creates one with
				// __CreateIDirectionsEventListenerImplementor, installs it with
				// SetDirectionsEventListener and keeps it weakly, then adds the handler. A second
				// event, such as DirectionsStart after DirectionsClick, finds the live implementor
				// and only adds its handler, so Java holds one listener for all seven events.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnDirectionsClickHandler += value);
			}
			// Removes the handler. When __IsEmpty reports that no handler of any of the seven
			// events is left, SetDirectionsEventListener(null) unhooks the listener from Java and
			// the stored reference is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnDirectionsClickHandler -= value);
			}
		}

		/// <summary>
		/// Shares the directions implementor. Because onDirectionsClosed returns a boolean to Java,
		/// the implementor decides that value, and the args type is where handlers see the call.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClosedEventArgs> DirectionsClosed {
			add {
				// Adding this handler after any other directions handler reuses the installed
				// implementor and makes no new Java call.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnDirectionsClosedHandler += value);
			}
			// Unhooks the Java listener only when this was the last directions handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnDirectionsClosedHandler -= value);
			}
		}

		/// <summary>
		/// Handlers receive directions errors through DirectionsErrorEventArgs from the same shared
		/// implementor.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsErrorEventArgs> DirectionsError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnDirectionsErrorHandler += value);
			}
			// Removing a handler from one directions event leaves the handlers of the other six in
			// place.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnDirectionsErrorHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler, since the reroute callback carries no data.
		/// </summary>
		public event EventHandler DirectionsReroute {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnDirectionsRerouteHandler += value);
			}
			// Same removal rule as the other directions events: the listener is cleared only once
			// the implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnDirectionsRerouteHandler -= value);
			}
		}

		/// <summary>
		/// Fed by the onDirectionsStart callback through the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsStartEventArgs> DirectionsStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnDirectionsStartHandler += value);
			}
			// Removing the last DirectionsStart handler keeps the listener installed while other
			// directions handlers remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnDirectionsStartHandler -= value);
			}
		}

		/// <summary>
		/// Step index changes reach handlers through RouteStepIndexChangeEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.RouteStepIndexChangeEventArgs> RouteStepIndexChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnRouteStepIndexChangeHandler += value);
			}
			// Shares the empty check with the other six directions events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnRouteStepIndexChangeHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler: the change notification carries no value.
		/// </summary>
		public event EventHandler UseAccessiblePathsChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						__CreateIDirectionsEventListenerImplementor,
						SetDirectionsEventListener,
						__h => __h.OnUseAccessiblePathsChangeHandler += value);
			}
			// Last of the seven directions events; all use the same add and remove pattern.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor>(
						ref weak_implementor_SetDirectionsEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor.__IsEmpty,
						__v => SetDirectionsEventListener (null),
						__h => __h.OnUseAccessiblePathsChangeHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It binds the new implementor to this fragment and runs
		/// only when no live implementor is stored.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor __CreateIDirectionsEventListenerImplementor ()
		{
			return new global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the one implementor shared by the eight map events below. It works
		/// like the directions reference but is installed through SetMapEventListener.
		/// </summary>
		WeakReference weak_implementor_SetMapEventListener;
		/// <summary>
		/// Fed by the location-button callback through the shared map implementor.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.LocationButtonClickEventArgs> LocationButtonClick {
			add {
				// The first map event added creates and installs the implementor; later ones reuse
				// it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnLocationButtonClickHandler += value);
			}
			// Clears the Java map listener only when no map event handler is left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnLocationButtonClickHandler -= value);
			}
		}

		/// <summary>
		/// Location updates reach handlers through LocationUpdatedEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.LocationUpdatedEventArgs> LocationUpdated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnLocationUpdatedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnLocationUpdatedHandler -= value);
			}
		}

		/// <summary>
		/// Load failures reach handlers through MapLoadFailEventArgs from the same implementor.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MapLoadFailEventArgs> MapLoadFail {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnMapLoadFailHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnMapLoadFailHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler; load completion carries no data.
		/// </summary>
		public event EventHandler MapLoadFinish {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnMapLoadFinishHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnMapLoadFinishHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler for the start of loading.
		/// </summary>
		public event EventHandler MapLoadStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnMapLoadStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnMapLoadStartHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler for the end of rendering.
		/// </summary>
		public event EventHandler MapRenderFinish {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnMapRenderFinishHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnMapRenderFinishHandler -= value);
			}
		}

		/// <summary>
		/// Transform changes reach handlers through MapTransformChangeEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MapTransformChangeEventArgs> MapTransformChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnMapTransformChangeHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnMapTransformChangeHandler -= value);
			}
		}

		/// <summary>
		/// Orientation updates go through the map implementor, not through a separate orientation
		/// listener.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.OrientationUpdatedEventArgs> OrientationUpdated {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnOrientationUpdatedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnOrientationUpdatedHandler -= value);
			}
		}

		/// <summary>
		/// Last of the eight map events; same add and remove pattern.
		/// </summary>
		public event EventHandler PlacemarksLoadFinish {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						__CreateIMapEventListenerImplementor,
						SetMapEventListener,
						__h => __h.OnPlacemarksLoadFinishHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor>(
						ref weak_implementor_SetMapEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor.__IsEmpty,
						__v => SetMapEventListener (null),
						__h => __h.OnPlacemarksLoadFinishHandler -= value);
			}
		}

		/// <summary>
		/// Factory used by EventHelper for the map events; it runs only when no live map
		/// implementor is stored.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor __CreateIMapEventListenerImplementor ()
		{
			return new global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListenerImplementor (this);
		}

		/// <summary>
		/// A dead or missing weak target yields null, which makes the setter below look up the
		/// installed implementor.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor ImplMarkerForPlacemarkEvent {
			// Checks null first and then IsAlive, so a reference that was never set and one whose
			// target is gone both read as null.
			get {
				return weak_implementor_MarkerForPlacemarkEvent == null
					? null
					: weak_implementor_MarkerForPlacemarkEvent.IsAlive
						? weak_implementor_MarkerForPlacemarkEvent.Target as global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor
						: null;
			}
			// Every assignment makes a new resurrection-tracking reference. Assigning null is
			// allowed and makes the getter return null.
			set {
				weak_implementor_MarkerForPlacemarkEvent = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Separate from weak_implementor_SetMarkerEventListener, but filled by the setter below
		/// with the implementor found or created through it, so both normally point at one object.
		/// </summary>
		WeakReference weak_implementor_MarkerForPlacemarkEvent;

		/// <summary>
		/// Holds at most one handler: assigning replaces any earlier one, unlike the += events
		/// further down. Reading returns null until a handler is set or after the implementor is
		/// gone.
		/// </summary>
		public global::Com.Sysanex.Meridian.Maps.MapView.MarkerEventMarkerForPlacemarkHandler MarkerForPlacemarkEvent {
			get {
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor impl = this.ImplMarkerForPlacemarkEvent;
				// Reads the handler from the cached implementor; a dead or missing one gives null.
				return impl == null ? null : impl.MarkerForPlacemarkHandler;
			}
			set {
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor impl = this.ImplMarkerForPlacemarkEvent;
				// An implementor is looked up lazily here. It is the one installed through
				// SetMarkerEventListener, so it is shared with the marker events below.
				if (impl == null) {
					impl = __GetInstalledIMarkerEventListenerImplementor ();
					// Caching the implementor lets later reads and writes of this property find it
					// without going through the marker-listener reference.
					this.ImplMarkerForPlacemarkEvent = impl;
				}
				// impl is never null here, since __GetInstalledIMarkerEventListenerImplementor
				// always returns one. Assigning null clears the handler but leaves the implementor
				// installed in Java.
				impl.MarkerForPlacemarkHandler = value;
			}
		}

		/// <summary>
		/// Same weak lookup as ImplMarkerForPlacemarkEvent, for the selected-marker handler.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor ImplMarkerForSelectedMarkerEvent {
			get {
				return weak_implementor_MarkerForSelectedMarkerEvent == null
					? null
					: weak_implementor_MarkerForSelectedMarkerEvent.IsAlive
						? weak_implementor_MarkerForSelectedMarkerEvent.Target as global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor
						: null;
			}
			// A new resurrection-tracking reference each time; null clears it.
			set {
				weak_implementor_MarkerForSelectedMarkerEvent = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Cache for the selected-marker property, normally holding the same implementor as the
		/// marker events.
		/// </summary>
		WeakReference weak_implementor_MarkerForSelectedMarkerEvent;

		/// <summary>
		/// Single-handler property like MarkerForPlacemarkEvent: assignment replaces, and the
		/// getter returns null while no live implementor is cached.
		/// </summary>
		public global::Com.Sysanex.Meridian.Maps.MapView.MarkerEventMarkerForSelectedMarkerHandler MarkerForSelectedMarkerEvent {
			get {
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor impl = this.ImplMarkerForSelectedMarkerEvent;
				// Returns only the handler; the implementor itself stays private.
				return impl == null ? null : impl.MarkerForSelectedMarkerHandler;
			}
			set {
				global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor impl = this.ImplMarkerForSelectedMarkerEvent;
				// When none is alive, the implementor installed on the Java side is used, and it
				// is created and installed if needed.
				if (impl == null) {
					impl = __GetInstalledIMarkerEventListenerImplementor ();
					// Stores the implementor in this property's own cache, separate from the
					// placemark one.
					this.ImplMarkerForSelectedMarkerEvent = impl;
				}
				// Sets the handler on the shared implementor, so it sits next to the placemark
				// handler and the marker event handlers.
				impl.MarkerForSelectedMarkerHandler = value;
			}
		}

		/// <summary>
		/// Weak reference shared by CalloutClick, MarkerDeselect, MarkerSelect and, through
		/// __GetInstalledIMarkerEventListenerImplementor, by the two delegate properties above. All
		/// five therefore feed one implementor and one Java listener. For example, setting
		/// MarkerForPlacemarkEvent first creates and installs it, and a later CalloutClick += finds
		/// it alive and only adds its handler.
		/// </summary>
		WeakReference weak_implementor_SetMarkerEventListener;
		/// <summary>
		/// Callout clicks reach handlers through CalloutClickEventArgs from the shared marker
		/// implementor.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.CalloutClickEventArgs> CalloutClick {
			add {
				// Creates and installs the marker implementor only if neither these events nor the
				// delegate properties have already done so.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						__CreateIMarkerEventListenerImplementor,
						SetMarkerEventListener,
						__h => __h.OnCalloutClickHandler += value);
			}
			// Clears the Java marker listener once __IsEmpty reports the implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
						__v => SetMarkerEventListener (null),
						__h => __h.OnCalloutClickHandler -= value);
			}
		}

		/// <summary>
		/// Deselection reaches handlers through MarkerDeselectEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MarkerDeselectEventArgs> MarkerDeselect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						__CreateIMarkerEventListenerImplementor,
						SetMarkerEventListener,
						__h => __h.OnMarkerDeselectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
						__v => SetMarkerEventListener (null),
						__h => __h.OnMarkerDeselectHandler -= value);
			}
		}

		/// <summary>
		/// Selection reaches handlers through MarkerSelectEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.MarkerSelectEventArgs> MarkerSelect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						__CreateIMarkerEventListenerImplementor,
						SetMarkerEventListener,
						__h => __h.OnMarkerSelectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListener, global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor>(
						ref weak_implementor_SetMarkerEventListener, 
						global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor.__IsEmpty,
						__v => SetMarkerEventListener (null),
						__h => __h.OnMarkerSelectHandler -= value);
			}
		}

		/// <summary>
		/// Shared factory: EventHelper calls it for the marker events, and
		/// __GetInstalledIMarkerEventListenerImplementor calls it for the delegate properties.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor __CreateIMarkerEventListenerImplementor ()
		{
			return new global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor (this);
		}

		/// <summary>
		/// Returns the marker implementor already installed, or creates, stores and installs one.
		/// It never returns null, which the property setters above rely on.
		/// </summary>
		private global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor __GetInstalledIMarkerEventListenerImplementor ()
		{
			// Reads Target without an IsAlive check. A collected implementor reads as null just
			// like a missing reference, and both take the creation branch.
			var impl = weak_implementor_SetMarkerEventListener == null ? null : weak_implementor_SetMarkerEventListener.Target as global::Com.Sysanex.Meridian.Maps.MapView.IMarkerEventListenerImplementor;
			if (impl == null) {
				impl = __CreateIMarkerEventListenerImplementor ();
				// Stored in the same field the marker events use, so a later CalloutClick,
				// MarkerSelect or MarkerDeselect handler attaches to this implementor instead of
				// making another.
				weak_implementor_SetMarkerEventListener = new WeakReference (impl, true);
				// Only a newly created implementor is passed to Java; a live one found in the
				// reference is treated as already installed.
				SetMarkerEventListener (impl);
			}
			return impl;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapFragment$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java builder class, separate from the fragment's table
			/// although it has the same name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapFragment$Builder", typeof (Builder));
			/// <summary>
			/// Raw JNI class handle of the builder, read from its member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes base-class calls resolve against the builder's Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Builder and ThresholdType mark the builder level; a managed subclass of Builder is
			/// called nonvirtually, the same way as for the fragment.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a builder that Java created.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/constructor[@name='MapFragment.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// A builder that already has a Java object, for example one made from the Java
				// side, does not get a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates the Java builder for GetType(), so a managed subclass gets its own
					// Java counterpart. Then it takes over the reference and finishes
					// construction.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
			/// <summary>
			/// Delegate cache for build, created on the runtime's first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// A managed subclass overriding Build can hand its own fragment to Java here. The
			/// fragment goes back as a new local reference, or a null reference if Build returns
			/// null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sysanex/meridian/maps/MapFragment;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment Build ()
			{
				// "()Lcom/...;" means no parameters and a fragment result.
				const string __id = "build.()Lcom/sysanex/meridian/maps/MapFragment;";
				try {
					// Wraps the new Java fragment, taking over the returned local reference; a
					// null result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setAppKey. Like every builder setter, its Func returns a
			/// reference because Java returns the builder.
			/// </summary>
			static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
			static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// Runs a possible override and returns the builder it gives back as a new local
			/// reference, so Java can keep chaining.
			/// </summary>
			static IntPtr n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAppKey (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setAppKey' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
			[Register ("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetAppKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				// The signature ends in the builder type, which allows calls such as
				// SetAppKey(k).SetMapKey(m).Build().
				const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// When Java returns the same builder object, GetObject maps it back to this
					// same C# instance, so a chain keeps working on one wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for setDestination on the builder, distinct from the fragment's
			/// StartDirections path.
			/// </summary>
			static Delegate cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
#pragma warning disable 0169
			static Delegate GetSetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler ()
			{
				if (cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ == null)
					cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_);
				return cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
			}

			/// <summary>
			/// Wraps the destination without ownership and returns the override's builder to Java.
			/// </summary>
			static IntPtr n_SetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDestination (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsDestination']]"
			[Register ("setDestination", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetDestination (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination p0)
			{
				// Sets a destination before the fragment exists; StartDirections is the call for a
				// fragment already built.
				const string __id = "setDestination.(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for setMapKey, which takes the same key type as setAppKey.
			/// </summary>
			static Delegate cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
			static Delegate GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// Same shape as the app key entry: one key in, the builder out.
			/// </summary>
			static IntPtr n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMapKey (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setMapKey' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
			[Register ("setMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetMapKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				// Distinguished from setAppKey only by its name, since both take the same key type
				// and return the builder.
				const string __id = "setMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Shares its name with the fragment's setMapOptions delegate field, but it is a
			/// separate static on Builder for a method that returns the builder.
			/// </summary>
			static Delegate cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
#pragma warning disable 0169
			static Delegate GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler ()
			{
				if (cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ == null)
					cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_);
				return cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
			}

			/// <summary>
			/// Returns the builder to Java after passing the options to a possible override.
			/// </summary>
			static IntPtr n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.MapOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMapOptions (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setMapOptions' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.MapOptions']]"
			[Register ("setMapOptions", "(Lcom/sysanex/meridian/maps/MapOptions;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetMapOptions (global::Com.Sysanex.Meridian.Maps.MapOptions p0)
			{
				// Options given here go in before the fragment is built; the fragment's MapOptions
				// setter changes them afterwards.
				const string __id = "setMapOptions.(Lcom/sysanex/meridian/maps/MapOptions;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for setPlacemarkId, the only builder setter that takes a string.
			/// </summary>
			static Delegate cb_setPlacemarkId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPlacemarkId_Ljava_lang_String_Handler ()
			{
				if (cb_setPlacemarkId_Ljava_lang_String_ == null)
					cb_setPlacemarkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlacemarkId_Ljava_lang_String_);
				return cb_setPlacemarkId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string to a managed string.
			/// </summary>
			static IntPtr n_SetPlacemarkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the characters into a managed string and leaves the reference
				// alone; a null Java string gives null.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPlacemarkId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setPlacemarkId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlacemarkId", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetPlacemarkId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetPlacemarkId (string p0)
			{
				// The Java string is created before the try block, so the finally always has a
				// valid handle or zero to delete. A null p0 gives a zero handle, which reaches
				// Java as null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				const string __id = "setPlacemarkId.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the new string's local reference, not a managed string.
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference whether or not the call throws keeps many
					// builder calls made without returning to Java from filling the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate cache for setSource, the counterpart of setDestination.
			/// </summary>
			static Delegate cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
#pragma warning disable 0169
			static Delegate GetSetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler ()
			{
				if (cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ == null)
					cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_);
				return cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
			}

			/// <summary>
			/// Wraps the source without ownership and returns the override's builder to Java.
			/// </summary>
			static IntPtr n_SetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapFragment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSource (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapFragment.Builder']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.directions.DirectionsSource']]"
			[Register ("setSource", "(Lcom/sysanex/meridian/maps/directions/DirectionsSource;)Lcom/sysanex/meridian/maps/MapFragment$Builder;", "GetSetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapFragment.Builder SetSource (global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource p0)
			{
				// Setting both a source and a destination on the builder supplies both ends before
				// Build; the C# code imposes no order between the setters.
				const string __id = "setSource.(Lcom/sysanex/meridian/maps/directions/DirectionsSource;)Lcom/sysanex/meridian/maps/MapFragment$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// The result wraps whatever builder Java returns, normally the same object
					// when the Java method returns itself.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapFragment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
