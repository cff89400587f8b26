/*
 * Binds a Java map view, a FrameLayout that also receives location updates, render events,
 * map-control clicks and directions callbacks, so managed code can use it and Java can call back
 * into managed overrides. Going out, each managed property invokes the matching Java method
 * through JNI using the peer-members table `_members`, and wraps returned local references as
 * managed objects. Coming in, each `Register` attribute names a handler method that builds a
 * delegate once, caches it in a static `cb_` field and hands it to the runtime. That delegate's
 * `n_` method finds the managed view for the Java `this` pointer and forwards to the virtual
 * property, so subclass overrides run when Java calls. Constructors create the Java instance only
 * when no handle exists yet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Sysanex.Meridian.Maps {
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapView", DoNotGenerateAcw=true)]
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener, global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener, global::Com.Sysanex.Meridian.Maps.Directions.Directions.IDirectionsRequestListener {
		/// <summary>The level of OpenGL ES required to run the map. This equates to OpenGL ES 2.0.</summary>
		[global::Android.Runtime.Register ("REQUIRED_OPENGL_LEVEL")]
		public const int RequiredOpenglLevel = (int) 2;
		/// <summary>
		/// Callback delegate cache, one field per Java method. Each is null until its handler first
		/// runs, then the same delegate is returned from then on. The name suffix is the JNI
		/// signature: `L...;` for an object type, `D` double, `Z` boolean, `F` float, `I` int. So
		/// `cb_scrollToRect_Landroid_graphics_RectF_FZ` is the overload taking a RectF, a float and
		/// a boolean.
		/// </summary>
		static Delegate cb_getAllMarkers;
		static Delegate cb_getAppKey;
		static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
		static Delegate cb_getCurrentScreenToMapTransform;
		static Delegate cb_getLevelPickerControl;
		static Delegate cb_getLocationMarker;
		static Delegate cb_setLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_;
		static Delegate cb_getMapInfo;
		static Delegate cb_getMapKey;
		static Delegate cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
		static Delegate cb_getMaxZoomScale;
		static Delegate cb_setMaxZoomScale_D;
		static Delegate cb_getOptions;
		static Delegate cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_;
		static Delegate cb_getPlacemarks;
		static Delegate cb_onEnableBluetoothRequest;
		static Delegate cb_onEnableGPSRequest;
		static Delegate cb_onEnableWiFiRequest;
		static Delegate cb_onEndButtonClick;
		static Delegate cb_onLocationButtonClick;
		static Delegate cb_onLocationError_Ljava_lang_Throwable_;
		static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
		static Delegate cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_;
		static Delegate cb_onMapClick;
		static Delegate cb_onMapFinishedLoading;
		static Delegate cb_onMapParsingError;
		static Delegate cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_;
		static Delegate cb_onOneFingerLongPress_FF;
		static Delegate cb_onOverviewMapButtonClick;
		static Delegate cb_onPause;
		static Delegate cb_onResume;
		static Delegate cb_onRouteOverviewButtonClick;
		static Delegate cb_onRouteResumeButtonClick;
		static Delegate cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		static Delegate cb_onThreeFingerLongPress;
		static Delegate cb_onTransformUpdated_Landroid_graphics_Matrix_;
		static Delegate cb_onTwoFingerLongPress;
		static Delegate cb_onTwoFingerTap_FF;
		static Delegate cb_restoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I;
		static Delegate cb_scrollToOverview;
		static Delegate cb_scrollToRect_Landroid_graphics_RectF_;
		static Delegate cb_scrollToRect_Landroid_graphics_RectF_Z;
		static Delegate cb_scrollToRect_Landroid_graphics_RectF_F;
		static Delegate cb_scrollToRect_Landroid_graphics_RectF_FZ;
		static Delegate cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_;
		static Delegate cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_;
		static Delegate cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_;
		static Delegate cb_setMarkers_Ljava_util_Collection_;
		static Delegate cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_;
		static Delegate cb_setPlacemarkId_Ljava_lang_String_;
		static Delegate cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_I;
		static Delegate cb_setShowsPlacemarks_Z;
		static Delegate cb_setShowsUserLocation_Z;
		static Delegate cb_showBannerMessage_Ljava_lang_String_;
		static Delegate cb_showLoadingCurtain_Z;
		static Delegate cb_showsPlacemarks;
		static Delegate cb_showsUserLocation;
		static Delegate cb_updateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_;

		/// <summary>
		/// These five fields are held weakly, so keeping a reference here does not by itself keep
		/// the target alive for the garbage collector.
		/// </summary>
		WeakReference weak_implementor_SetDirectionsEventListener;
		WeakReference weak_implementor_SetMapEventListener;
		WeakReference weak_implementor_MarkerForPlacemark;
		WeakReference weak_implementor_MarkerForSelectedMarker;
		WeakReference weak_implementor_SetMarkerEventListener;

		/// <summary>
		/// JNI class handle of the bound Java type, read from the peer-members table rather than
		/// looked up on each call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the inherited binding code this class's method table, so calls made from base
		/// classes resolve against this Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Inherited binding code compares the instance's runtime type against this class and the
		/// type below. The comparison tells an exact MapView apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java object. `transfer`
		/// says whether this wrapper takes over the passed reference or leaves it to the caller.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java view for the given context. The base call passes a zero handle, so no
		/// Java object exists until the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means a Java peer is already attached, for example when Java
			// constructed the view first. Returning here prevents creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a JNI null reference instead of dereferencing it.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type lets a managed subclass get its own Java class instantiated
			// instead of the base one. The handle is set before `FinishCreateInstance` so the
			// object is already bound when the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps `p0` reachable until here, since only its raw handle was passed and the
			// collector could otherwise finalize it during the JNI call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Same creation steps as the one-argument constructor, adding the XML attribute set used
		/// when the view is inflated from layout.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MapView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null attribute set is passed as a JNI null, like the context.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Three-argument form that also passes an int, which the Java constructor receives as its
		/// third argument. Only the two object arguments need `GC.KeepAlive`, because the int is
		/// copied by value into the argument block.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MapView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the `Register` attribute on `AllMarkers`. The runtime calls it to get
		/// the delegate Java invokes for `getAllMarkers`. The first call creates and stores the
		/// delegate, and later calls return that stored one.
		/// </summary>
		static Delegate GetGetAllMarkersHandler ()
		{
			if (cb_getAllMarkers == null)
				cb_getAllMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllMarkers);
			return cb_getAllMarkers;
		}

		/// <summary>
		/// Entry point when Java calls `getAllMarkers` on a managed-backed view. It resolves the
		/// managed view without taking ownership of `native__this` and reads the virtual
		/// `AllMarkers`, so an override runs. It then converts the list into a new local JNI
		/// reference for Java to receive. The `!` assumes a managed peer exists for the pointer.
		/// </summary>
		static IntPtr n_GetAllMarkers (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllMarkers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only list of markers obtained from Java. Each read makes a fresh JNI call, and the
		/// result comes back as a Java-backed list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Marker> AllMarkers {
			// Ties this getter to the Java `getAllMarkers` with signature `()Ljava/util/List;` and
			// names its connector. The name and signature must match the Java method exactly, or
			// the lookup fails at runtime.
			[global::Android.Runtime.Register ("getAllMarkers", "()Ljava/util/List;", "GetGetAllMarkersHandler")]
			get {
				// The id is the method name, a dot, then its JNI signature. It serves as the
				// lookup key into the peer-members method table.
				const string __id = "getAllMarkers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` makes the wrapper take over the local reference from the
				// call, so the caller does not release it separately.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Java-to-managed path for `getAppKey`. It reads the managed `AppKey`, possibly
		/// overridden, and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AppKey);
		}

		static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Java-to-managed path for `setAppKey`. The argument is wrapped without taking ownership
		/// because Java still owns that reference. A null from Java arrives as a null key and is
		/// passed on to the setter unchanged.
		/// </summary>
		static void n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Editor.EditorKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppKey = p0;
		}

		/// <summary>
		/// Key object read from and written to the Java view. Each access is a JNI call, with no
		/// managed-side field holding the value.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey? AppKey {
			[global::Android.Runtime.Register ("getAppKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetAppKeyHandler")]
			get {
				const string __id = "getAppKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			set {
				const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as a JNI null, so clearing the key from managed code reaches Java
				// as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps `value` alive until Java has received its handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetCurrentScreenToMapTransformHandler ()
		{
			if (cb_getCurrentScreenToMapTransform == null)
				cb_getCurrentScreenToMapTransform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentScreenToMapTransform);
			return cb_getCurrentScreenToMapTransform;
		}

		/// <summary>
		/// Java-to-managed path for `getCurrentScreenToMapTransform`, returning the possibly
		/// overridden managed value as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrentScreenToMapTransform (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentScreenToMapTransform);
		}

		/// <summary>
		/// Android Matrix for the current screen-to-map transform as the Java side reports it. The
		/// property is get-only, so the transform cannot be assigned from here.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Matrix? CurrentScreenToMapTransform {
			[global::Android.Runtime.Register ("getCurrentScreenToMapTransform", "()Landroid/graphics/Matrix;", "GetGetCurrentScreenToMapTransformHandler")]
			get {
				const string __id = "getCurrentScreenToMapTransform.()Landroid/graphics/Matrix;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLevelPickerControlHandler ()
		{
			if (cb_getLevelPickerControl == null)
				cb_getLevelPickerControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevelPickerControl);
			return cb_getLevelPickerControl;
		}

		/// <summary>
		/// Java-to-managed path for `getLevelPickerControl`, built like the other object-returning
		/// callbacks.
		/// </summary>
		static IntPtr n_GetLevelPickerControl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LevelPickerControl);
		}

		/// <summary>
		/// Level picker control owned by the Java view, exposed read-only.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl? LevelPickerControl {
			[global::Android.Runtime.Register ("getLevelPickerControl", "()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;", "GetGetLevelPickerControlHandler")]
			get {
				const string __id = "getLevelPickerControl.()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLocationMarkerHandler ()
		{
			if (cb_getLocationMarker == null)
				cb_getLocationMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationMarker);
			return cb_getLocationMarker;
		}

		static IntPtr n_GetLocationMarker (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LocationMarker);
		}

		static Delegate GetSetLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_Handler ()
		{
			if (cb_setLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_ == null)
				cb_setLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_);
			return cb_setLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_;
		}

		/// <summary>
		/// Java-to-managed path for `setLocationMarker`. The incoming marker is wrapped without
		/// ownership and assigned through the virtual setter.
		/// </summary>
		static void n_SetLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Maps.LocationMarker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationMarker = p0;
		}

		/// <summary>
		/// Marker used for the user's location, read from and written through the Java view. The
		/// setter sends a null marker as a JNI null.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.LocationMarker? LocationMarker {
			[global::Android.Runtime.Register ("getLocationMarker", "()Lcom/sysanex/meridian/maps/LocationMarker;", "GetGetLocationMarkerHandler")]
			get {
				const string __id = "getLocationMarker.()Lcom/sysanex/meridian/maps/LocationMarker;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLocationMarker", "(Lcom/sysanex/meridian/maps/LocationMarker;)V", "GetSetLocationMarker_Lcom_sysanex_meridian_maps_LocationMarker_Handler")]
			set {
				const string __id = "setLocationMarker.(Lcom/sysanex/meridian/maps/LocationMarker;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the marker alive while Java holds only its raw handle during the call.
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetMapInfoHandler ()
		{
			if (cb_getMapInfo == null)
				cb_getMapInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapInfo);
			return cb_getMapInfo;
		}

		/// <summary>
		/// Java-to-managed path for `getMapInfo`, forwarding the managed `MapInfo` value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetMapInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MapInfo);
		}

		/// <summary>
		/// Information about the map currently loaded in the Java view, read-only from managed
		/// code.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapInfo? MapInfo {
			[global::Android.Runtime.Register ("getMapInfo", "()Lcom/sysanex/meridian/maps/MapInfo;", "GetGetMapInfoHandler")]
			get {
				const string __id = "getMapInfo.()Lcom/sysanex/meridian/maps/MapInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMapKeyHandler ()
		{
			if (cb_getMapKey == null)
				cb_getMapKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapKey);
			return cb_getMapKey;
		}

		static IntPtr n_GetMapKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MapKey);
		}

		static Delegate GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Java-to-managed path for `setMapKey`. It has the same shape as the app-key setter,
		/// including passing null through.
		/// </summary>
		static void n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Editor.EditorKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapKey = p0;
		}

		/// <summary>
		/// Map key, read and written through Java in the same way as `AppKey`.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey? MapKey {
			[global::Android.Runtime.Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapKeyHandler")]
			get {
				const string __id = "getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			set {
				const string __id = "setMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetMaxZoomScaleHandler ()
		{
			if (cb_getMaxZoomScale == null)
				cb_getMaxZoomScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxZoomScale);
			return cb_getMaxZoomScale;
		}

		/// <summary>
		/// A double crosses JNI by value. The result is returned directly, with no handle
		/// conversion or ownership concerns.
		/// </summary>
		static double n_GetMaxZoomScale (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxZoomScale;
		}

		static Delegate GetSetMaxZoomScale_DHandler ()
		{
			if (cb_setMaxZoomScale_D == null)
				cb_setMaxZoomScale_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxZoomScale_D);
			return cb_setMaxZoomScale_D;
		}

		/// <summary>
		/// Java-to-managed path for `setMaxZoomScale`. The double arrives by value and is assigned
		/// through the virtual setter.
		/// </summary>
		static void n_SetMaxZoomScale_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxZoomScale = p0;
		}

		/// <summary>
		/// Maximum zoom scale held by the Java view. Any range check on the value is left to the
		/// Java side, since nothing here validates it.
		/// </summary>
		public virtual unsafe double MaxZoomScale {
			[global::Android.Runtime.Register ("getMaxZoomScale", "()D", "GetGetMaxZoomScaleHandler")]
			get {
				const string __id = "getMaxZoomScale.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setMaxZoomScale", "(D)V", "GetSetMaxZoomScale_DHandler")]
			set {
				const string __id = "setMaxZoomScale.(D)V";
				var __args = stackalloc JniArgumentValue [1];
				// The double is copied into the argument block, and no `GC.KeepAlive` follows
				// because no managed object backs it.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptions);
			return cb_getOptions;
		}

		/// <summary>
		/// Java-to-managed path for `getOptions`, returning the managed `Options` value as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Options);
		}

		static Delegate GetSetOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler ()
		{
			if (cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_ == null)
				cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOptions_Lcom_sysanex_meridian_maps_MapOptions_);
			return cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_;
		}

		/// <summary>
		/// Java-to-managed path for the one-argument `setOptions`, which is separate from the
		/// overload that also takes a list.
		/// </summary>
		static void n_SetOptions_Lcom_sysanex_meridian_maps_MapOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Maps.MapOptions? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Options = p0;
		}

		/// <summary>
		/// Map options object, read and written through Java. Each read wraps a fresh handle
		/// returned by the Java getter.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapOptions? Options {
			[global::Android.Runtime.Register ("getOptions", "()Lcom/sysanex/meridian/maps/MapOptions;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Lcom/sysanex/meridian/maps/MapOptions;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOptions", "(Lcom/sysanex/meridian/maps/MapOptions;)V", "GetSetOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler")]
			set {
				const string __id = "setOptions.(Lcom/sysanex/meridian/maps/MapOptions;)V";
				var __args = stackalloc JniArgumentValue [1];
				// Null options are sent to Java as a JNI null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Connector for `getPlacemarks`. The first call creates and caches the delegate in
		/// `cb_getPlacemarks`, and later calls reuse it.
		/// </summary>
		static Delegate GetGetPlacemarksHandler ()
		{
			if (cb_getPlacemarks == null)
				cb_getPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarks);
			return cb_getPlacemarks;
		}
	}
}
