/*
 * Connects the Java MapView's callbacks and methods to managed code, with one trio of members per
 * Java method. A static Get…Handler method builds a delegate to the matching n_ method once and
 * caches it, and the Register attribute on the public method names that getter so the runtime can
 * bind the Java method to it. When Java calls in, the n_ method turns the raw JNI pointers back
 * into managed wrappers and calls the public virtual method, where a managed override can pick up
 * the call. Called from C#, the public virtual method goes the other way: it packs its arguments
 * into JNI values and invokes the Java method through _members by a name-plus-signature id.
 */
using System;
using Android.Runtime;
using Com.Sysanex.Meridian.Location;
using Com.Sysanex.Meridian.Maps.Directions;
using Java.Interop;
using Java.Lang;

namespace Com.Sysanex.Meridian.Maps
{
	public partial class MapView
	{
		/// <summary>
		/// The runtime reaches this getter through the name given in the Register attribute below.
		/// Caching the delegate in a static field means every registration reuses one instance, and
		/// the field keeps that delegate referenced so the garbage collector cannot collect it
		/// while native code may still call it.
		/// </summary>
		private static Delegate GetOnEnableBluetoothRequestHandler()
		{
			// The delegate is created only on the first request and returned unchanged afterwards.
			// JNINativeWrapper.CreateDelegate wraps n_OnEnableBluetoothRequest for calls that
			// arrive from Java through JNI.
			if (cb_onEnableBluetoothRequest == null)
				cb_onEnableBluetoothRequest = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnEnableBluetoothRequest));
			return cb_onEnableBluetoothRequest;
		}

		/// <summary>
		/// Native entry point for the Java call. jnienv is the JNI environment of the calling
		/// thread, and native__this is the reference to the Java MapView whose method fired.
		/// </summary>
		private static void n_OnEnableBluetoothRequest(IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, the reference stays owned by the Java caller, so the wrapper is
			// looked up or created without taking over or deleting that reference. The method then
			// runs on the peer, so an override in a subclass of MapView receives the call.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEnableBluetoothRequest();
		}

		/// <summary>
		/// Binds this method to the Java method onEnableBluetoothRequest with JNI signature ()V,
		/// which means no parameters and a void return. The third argument must match the getter's
		/// name exactly, or the runtime cannot find the delegate to register.
		/// </summary>
		[Register("onEnableBluetoothRequest", "()V", "GetOnEnableBluetoothRequestHandler")]
		public virtual unsafe void OnEnableBluetoothRequest()
		{
			// The id is the Java method name, a dot, and the JNI signature. _members looks up the
			// Java method by this exact string, so the name and the signature must both match the
			// Java side.
			const string __id = "onEnableBluetoothRequest.()V";
			// A null argument pointer is passed because the ()V signature takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		/// <summary>
		/// Same cache-then-return pattern as the Bluetooth getter, only for onEnableGPSRequest.
		/// Each Java method has its own static field, so the delegates never mix.
		/// </summary>
		private static Delegate GetOnEnableGPSRequestHandler()
		{
			if (cb_onEnableGPSRequest == null)
				cb_onEnableGPSRequest = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnEnableGPSRequest));
			return cb_onEnableGPSRequest;
		}

		private static void n_OnEnableGPSRequest(IntPtr jnienv, IntPtr native__this)
		{
			// The GPS request goes to the virtual OnEnableGPSRequest on the resolved peer, not
			// straight to Java.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEnableGPSRequest();
		}

		[Register("onEnableGPSRequest", "()V", "GetOnEnableGPSRequestHandler")]
		public virtual unsafe void OnEnableGPSRequest()
		{
			const string __id = "onEnableGPSRequest.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		/// <summary>
		/// Getter for the WiFi request callback. The delegate type Action&lt;IntPtr, IntPtr&gt;
		/// fits any Java method that passes only the environment and this.
		/// </summary>
		private static Delegate GetOnEnableWiFiRequestHandler()
		{
			if (cb_onEnableWiFiRequest == null)
				cb_onEnableWiFiRequest = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnEnableWiFiRequest));
			return cb_onEnableWiFiRequest;
		}

		private static void n_OnEnableWiFiRequest(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEnableWiFiRequest();
		}

		[Register("onEnableWiFiRequest", "()V", "GetOnEnableWiFiRequestHandler")]
		public virtual unsafe void OnEnableWiFiRequest()
		{
			// The id string must stay in step with the signature in the Register attribute above
			// it. If either changes alone, the lookup no longer finds the Java method.
			const string __id = "onEnableWiFiRequest.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnEndButtonClickHandler()
		{
			if (cb_onEndButtonClick == null)
				cb_onEndButtonClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnEndButtonClick));
			return cb_onEndButtonClick;
		}

		private static void n_OnEndButtonClick(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the end-button click from Java to the managed virtual method on the same
			// view.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEndButtonClick();
		}

		[Register("onEndButtonClick", "()V", "GetOnEndButtonClickHandler")]
		public virtual unsafe void OnEndButtonClick()
		{
			const string __id = "onEndButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnLocationButtonClickHandler()
		{
			if (cb_onLocationButtonClick == null)
				cb_onLocationButtonClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnLocationButtonClick));
			return cb_onLocationButtonClick;
		}

		private static void n_OnLocationButtonClick(IntPtr jnienv, IntPtr native__this)
		{
			// The location-button click reaches the managed OnLocationButtonClick by the same path
			// as the other no-argument callbacks.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLocationButtonClick();
		}

		[Register("onLocationButtonClick", "()V", "GetOnLocationButtonClickHandler")]
		public virtual unsafe void OnLocationButtonClick()
		{
			const string __id = "onLocationButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		/// <summary>
		/// The delegate takes three IntPtr values because Java passes one object argument after the
		/// environment and this. This delegate type, the n_ parameters and the Register signature
		/// must all change together whenever the Java method's parameters change.
		/// </summary>
		private static Delegate GetOnLocationError_Ljava_lang_Throwable_Handler()
		{
			if (cb_onLocationError_Ljava_lang_Throwable_ == null)
				cb_onLocationError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnLocationError_Ljava_lang_Throwable_));
			return cb_onLocationError_Ljava_lang_Throwable_;
		}

		private static void n_OnLocationError_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv. It wraps the Throwable with DoNotTransfer,
			// so the Java caller keeps ownership of that reference too.
			Throwable error = Java.Lang.Object.GetObject<Throwable>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The error wrapper is handed to the virtual OnLocationError, so a managed override
			// receives a Java Throwable rather than a .NET exception.
			view.OnLocationError(error);
		}

		/// <summary>
		/// In a JNI signature, L…; marks an object type by its class name with slashes for dots, so
		/// this signature reads as one Throwable parameter and a void return.
		/// </summary>
		[Register("onLocationError", "(Ljava/lang/Throwable;)V", "GetOnLocationError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnLocationError(Throwable p0)
		{
			const string __id = "onLocationError.(Ljava/lang/Throwable;)V";
			try
			{
				// stackalloc keeps the one-slot argument buffer on the stack, with no heap
				// allocation. The buffer lives only until the method returns, which covers the JNI
				// call because that call runs to completion before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null managed argument is passed as IntPtr.Zero, which Java sees as null.
				// Otherwise the wrapper's JNI handle is passed.
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Only the raw handle of p0 sits in __args, so nothing else keeps the wrapper
				// reachable during the call. Without KeepAlive, the wrapper could be collected and
				// its handle released while Java is still using it. Placing it in finally keeps p0
				// alive even if the invoke throws.
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler()
		{
			if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_));
			return cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		private static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MeridianLocation wrapper is built around the caller's reference with
			// DoNotTransfer, in the same way as the view above it.
			MeridianLocation location = Java.Lang.Object.GetObject<MeridianLocation>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnLocationUpdate(location);
		}

		/// <summary>
		/// The class path in this signature, com/sysanex/meridian/location/MeridianLocation, must
		/// match the Java package exactly. A mismatch makes the method lookup fail at run time
		/// instead of at build time.
		/// </summary>
		[Register("onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe void OnLocationUpdate(MeridianLocation p0)
		{
			const string __id = "onLocationUpdate.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The same null-to-IntPtr.Zero rule as OnLocationError applies here, so passing
				// null sends a Java null location.
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnMapChange_Lcom_sysanex_meridian_maps_MapInfo_Handler()
		{
			if (cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ == null)
				cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnMapChange_Lcom_sysanex_meridian_maps_MapInfo_));
			return cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_;
		}

		private static void n_OnMapChange_Lcom_sysanex_meridian_maps_MapInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the map info passed by Java before it is handed to OnMapChange.
			MapInfo mapInfo = Java.Lang.Object.GetObject<MapInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnMapChange(mapInfo);
		}

		[Register("onMapChange", "(Lcom/sysanex/meridian/maps/MapInfo;)V", "GetOnMapChange_Lcom_sysanex_meridian_maps_MapInfo_Handler")]
		public virtual unsafe void OnMapChange(MapInfo p0)
		{
			const string __id = "onMapChange.(Lcom/sysanex/meridian/maps/MapInfo;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// The one-element buffer carries the MapInfo handle, matching the single object
				// parameter in the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnMapClickHandler()
		{
			if (cb_onMapClick == null)
				cb_onMapClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnMapClick));
			return cb_onMapClick;
		}

		private static void n_OnMapClick(IntPtr jnienv, IntPtr native__this)
		{
			// The map click passes no coordinates and uses the no-argument path.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMapClick();
		}

		[Register("onMapClick", "()V", "GetOnMapClickHandler")]
		public virtual unsafe void OnMapClick()
		{
			const string __id = "onMapClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnMapFinishedLoadingHandler()
		{
			if (cb_onMapFinishedLoading == null)
				cb_onMapFinishedLoading = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnMapFinishedLoading));
			return cb_onMapFinishedLoading;
		}

		private static void n_OnMapFinishedLoading(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the end of map loading from Java to the managed virtual method.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMapFinishedLoading();
		}

		[Register("onMapFinishedLoading", "()V", "GetOnMapFinishedLoadingHandler")]
		public virtual unsafe void OnMapFinishedLoading()
		{
			const string __id = "onMapFinishedLoading.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnMapParsingErrorHandler()
		{
			if (cb_onMapParsingError == null)
				cb_onMapParsingError = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnMapParsingError));
			return cb_onMapParsingError;
		}

		private static void n_OnMapParsingError(IntPtr jnienv, IntPtr native__this)
		{
			// A parsing error arrives with no arguments. Unlike onLocationError, no Throwable
			// object is passed to this callback.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMapParsingError();
		}

		[Register("onMapParsingError", "()V", "GetOnMapParsingErrorHandler")]
		public virtual unsafe void OnMapParsingError()
		{
			const string __id = "onMapParsingError.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnMarkerClick_Lcom_sysanex_meridian_maps_Marker_Handler()
		{
			if (cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnMarkerClick_Lcom_sysanex_meridian_maps_Marker_));
			return cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_;
		}

		private static void n_OnMarkerClick_Lcom_sysanex_meridian_maps_Marker_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker that Java passes is wrapped so OnMarkerClick receives a managed object
			// rather than a raw pointer.
			Marker marker = Java.Lang.Object.GetObject<Marker>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnMarkerClick(marker);
		}

		[Register("onMarkerClick", "(Lcom/sysanex/meridian/maps/Marker;)V", "GetOnMarkerClick_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe void OnMarkerClick(Marker p0)
		{
			const string __id = "onMarkerClick.(Lcom/sysanex/meridian/maps/Marker;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// This keeps the Marker reachable until the JNI call finishes, for the same reason
				// as in OnLocationError.
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnOneFingerLongPress_FFHandler()
		{
			// Two float parameters follow the environment and this pointers. They are Java
			// primitives and cross JNI by value, so they need no wrapping.
			if (cb_onOneFingerLongPress_FF == null)
				cb_onOneFingerLongPress_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float>(n_OnOneFingerLongPress_FF));
			return cb_onOneFingerLongPress_FF;
		}

		private static void n_OnOneFingerLongPress_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			// p0 and p1 are forwarded unchanged in the order Java supplied them.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnOneFingerLongPress(p0, p1);
		}

		/// <summary>
		/// (FF)V means two Java float parameters and a void return.
		/// </summary>
		[Register("onOneFingerLongPress", "(FF)V", "GetOnOneFingerLongPress_FFHandler")]
		public virtual unsafe void OnOneFingerLongPress(float p0, float p1)
		{
			const string __id = "onOneFingerLongPress.(FF)V";
			// The two slots follow the signature's order. For example, p0 = 120.5f and p1 = 300f
			// put 120.5 in slot 0 and 300 in slot 1, so Java receives (120.5, 300). There is no
			// try/finally here because primitive values hold no handle that must be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0);
			__args[1] = new JniArgumentValue(p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		
		private static Delegate GetOnOverviewMapButtonClickHandler()
		{
			if (cb_onOverviewMapButtonClick == null)
				cb_onOverviewMapButtonClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnOverviewMapButtonClick));
			return cb_onOverviewMapButtonClick;
		}

		private static void n_OnOverviewMapButtonClick(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the overview-map button click.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnOverviewMapButtonClick();
		}

		[Register("onOverviewMapButtonClick", "()V", "GetOnOverviewMapButtonClickHandler")]
		public virtual unsafe void OnOverviewMapButtonClick()
		{
			const string __id = "onOverviewMapButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnPauseHandler()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPause));
			return cb_onPause;
		}

		private static void n_OnPause(IntPtr jnienv, IntPtr native__this)
		{
			// This is the Java onPause of this view, reached through the no-argument path. A
			// managed override here runs when Java calls onPause.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPause();
		}

		[Register("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause()
		{
			const string __id = "onPause.()V";
			// Calls the Java onPause directly. The managed side adds no steps of its own before or
			// after the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnResumeHandler()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnResume));
			return cb_onResume;
		}

		private static void n_OnResume(IntPtr jnienv, IntPtr native__this)
		{
			// This is the matching entry point for the Java onResume.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnResume();
		}

		[Register("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnRouteOverviewButtonClickHandler()
		{
			if (cb_onRouteOverviewButtonClick == null)
				cb_onRouteOverviewButtonClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRouteOverviewButtonClick));
			return cb_onRouteOverviewButtonClick;
		}

		private static void n_OnRouteOverviewButtonClick(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the route-overview button click.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRouteOverviewButtonClick();
		}

		[Register("onRouteOverviewButtonClick", "()V", "GetOnRouteOverviewButtonClickHandler")]
		public virtual unsafe void OnRouteOverviewButtonClick()
		{
			const string __id = "onRouteOverviewButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnRouteResumeButtonClickHandler()
		{
			if (cb_onRouteResumeButtonClick == null)
				cb_onRouteResumeButtonClick = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnRouteResumeButtonClick));
			return cb_onRouteResumeButtonClick;
		}

		private static void n_OnRouteResumeButtonClick(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the route-resume button click.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRouteResumeButtonClick();
		}

		[Register("onRouteResumeButtonClick", "()V", "GetOnRouteResumeButtonClickHandler")]
		public virtual unsafe void OnRouteResumeButtonClick()
		{
			const string __id = "onRouteResumeButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler()
		{
			if (cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
				cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_));
			return cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		}

		private static void n_OnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RouteStep class lives in the directions namespace, which is why this file
			// imports Com.Sysanex.Meridian.Maps.Directions.
			RouteStep step = Java.Lang.Object.GetObject<RouteStep>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnRouteStepChange(step);
		}

		/// <summary>
		/// The signature's class path uses maps/directions, matching the package of RouteStep.
		/// </summary>
		[Register("onRouteStepChange", "(Lcom/sysanex/meridian/maps/directions/RouteStep;)V", "GetOnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler")]
		public virtual unsafe void OnRouteStepChange(RouteStep p0)
		{
			const string __id = "onRouteStepChange.(Lcom/sysanex/meridian/maps/directions/RouteStep;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnThreeFingerLongPressHandler()
		{
			if (cb_onThreeFingerLongPress == null)
				cb_onThreeFingerLongPress = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnThreeFingerLongPress));
			return cb_onThreeFingerLongPress;
		}

		private static void n_OnThreeFingerLongPress(IntPtr jnienv, IntPtr native__this)
		{
			// A three-finger long press passes no coordinates, unlike the one-finger and
			// two-finger tap forms.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnThreeFingerLongPress();
		}

		[Register("onThreeFingerLongPress", "()V", "GetOnThreeFingerLongPressHandler")]
		public virtual unsafe void OnThreeFingerLongPress()
		{
			const string __id = "onThreeFingerLongPress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnTransformUpdated_Landroid_graphics_Matrix_Handler()
		{
			if (cb_onTransformUpdated_Landroid_graphics_Matrix_ == null)
				cb_onTransformUpdated_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnTransformUpdated_Landroid_graphics_Matrix_));
			return cb_onTransformUpdated_Landroid_graphics_Matrix_;
		}

		private static void n_OnTransformUpdated_Landroid_graphics_Matrix_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// global:: is used because this namespace sits under Com.Sysanex, where a bare
			// Android.Graphics could resolve to another namespace. The matrix is borrowed, so
			// holding it after the call may mean seeing a Java object that has since changed.
			global::Android.Graphics.Matrix matrix = Java.Lang.Object.GetObject<global::Android.Graphics.Matrix>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnTransformUpdated(matrix);
		}

		[Register("onTransformUpdated", "(Landroid/graphics/Matrix;)V", "GetOnTransformUpdated_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void OnTransformUpdated(global::Android.Graphics.Matrix p0)
		{
			const string __id = "onTransformUpdated.(Landroid/graphics/Matrix;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// The Android matrix handle is passed the same way as the other object arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetOnTwoFingerLongPressHandler()
		{
			if (cb_onTwoFingerLongPress == null)
				cb_onTwoFingerLongPress = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnTwoFingerLongPress));
			return cb_onTwoFingerLongPress;
		}

		private static void n_OnTwoFingerLongPress(IntPtr jnienv, IntPtr native__this)
		{
			// The two-finger long press uses the no-argument path.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnTwoFingerLongPress();
		}

		[Register("onTwoFingerLongPress", "()V", "GetOnTwoFingerLongPressHandler")]
		public virtual unsafe void OnTwoFingerLongPress()
		{
			const string __id = "onTwoFingerLongPress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
		
		private static Delegate GetOnTwoFingerTap_FFHandler()
		{
			// The float pair is handled the same way as in onOneFingerLongPress.
			if (cb_onTwoFingerTap_FF == null)
				cb_onTwoFingerTap_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float>(n_OnTwoFingerTap_FF));
			return cb_onTwoFingerTap_FF;
		}

		private static void n_OnTwoFingerTap_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			// The tap coordinates are forwarded by value to the virtual OnTwoFingerTap.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnTwoFingerTap(p0, p1);
		}

		[Register("onTwoFingerTap", "(FF)V", "GetOnTwoFingerTap_FFHandler")]
		public virtual unsafe void OnTwoFingerTap(float p0, float p1)
		{
			const string __id = "onTwoFingerTap.(FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0);
			__args[1] = new JniArgumentValue(p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}
		
		private static Delegate GetRestoreRoute_Lcom_sysanex_meridian_maps_directions_Route_IHandler()
		{
			if (cb_restoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I == null)
				cb_restoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_RestoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I));
			return cb_restoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I;
		}

		private static void n_RestoreRoute_Lcom_sysanex_meridian_maps_directions_Route_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			MapView view = Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the Route needs wrapping, because p1 arrives as a plain int.
			Route route = Java.Lang.Object.GetObject<Route>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.RestoreRoute(route, p1);
		}

		[Register("restoreRoute", "(Lcom/sysanex/meridian/maps/directions/Route;I)V", "GetRestoreRoute_Lcom_sysanex_meridian_maps_directions_Route_IHandler")]
		public virtual unsafe void RestoreRoute(Route p0, int p1)
		{
			const string __id = "restoreRoute.(Lcom/sysanex/meridian/maps/directions/Route;I)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// Slot 0 holds the Route handle or IntPtr.Zero for null. Slot 1 holds the int,
				// matching the signature's order.
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Only p0 needs KeepAlive, because p1 was copied into __args by value.
				GC.KeepAlive(p0);
			}
		}
		
		private static Delegate GetScrollToOverviewHandler()
		{
			if (cb_scrollToOverview == null)
				cb_scrollToOverview = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ScrollToOverview));
			return cb_scrollToOverview;
		}

		private static void n_ScrollToOverview(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards scrollToOverview from Java to the managed virtual method.
			Java.Lang.Object.GetObject<MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollToOverview();
		}

		[Register("scrollToOverview", "()V", "GetScrollToOverviewHandler")]
		public virtual unsafe void ScrollToOverview()
		{
			const string __id = "scrollToOverview.()V";
			// Calls the Java scrollToOverview with no arguments, following the same
			// name-plus-signature lookup as the other methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
	}
}
