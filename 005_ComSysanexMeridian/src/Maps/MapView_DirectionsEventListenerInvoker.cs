/*
 * Wraps a Java object that implements the directions listener interface, so managed code can call
 * it. It also carries calls from Java to whatever managed implementation stands behind such an
 * object. The constructor checks the handle's Java type, then keeps the object's runtime class as
 * a global reference. Each outgoing call looks up its method ID on that class the first time it
 * runs. For each callback there is a static getter that builds one native-callable delegate and
 * caches it, a static n_ entry point that turns raw JNI handles into managed objects, and a public
 * method that calls Java through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Maps
{
	public partial class MapView
	{
		internal partial class IDirectionsEventListenerInvoker : global::Java.Lang.Object, IDirectionsEventListener {
			/// <summary>
			/// Pairs the Java interface name with this managed type for the interop layer.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/sysanex/meridian/maps/MapView$DirectionsEventListener", typeof (IDirectionsEventListenerInvoker));

			/// <summary>
			/// Runs before the base constructor, so an object of the wrong Java type is never
			/// wrapped. It is rejected with an InvalidCastException that names its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.MapView.DirectionsEventListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference taken in the constructor and zeroes the field, so
			/// a second Dispose call skips the delete. The base Dispose runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only for the current JNI
			/// frame. It is promoted to a global reference for class_ref, and the local reference
			/// is freed at once.
			/// </summary>
			public IDirectionsEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped delegate only on the first request and returns the same instance
			/// after that. The Func type takes the JNI environment, the Java this and the marker
			/// handle, and returns the boolean result.
			/// </summary>
			static Delegate GetOnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_);
				return cb_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_;
			}

			/// <summary>
			/// Entry point for calls from Java. Both handles are resolved with DoNotTransfer
			/// because they stay owned by the caller, and the managed OnDirectionsClick result goes
			/// back unchanged.
			/// </summary>
			static bool n_OnDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDirectionsClick (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on class_ref only once, then reused. In its descriptor
			/// the marker is an object parameter and Z is a boolean result.
			/// </summary>
			public unsafe bool OnDirectionsClick (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				if (id_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
					id_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onDirectionsClick", "(Lcom/sysanex/meridian/maps/Marker;)Z");
				JValue* __args = stackalloc JValue [1];
				// A null marker is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onDirectionsClick_Lcom_sysanex_meridian_maps_Marker_, __args);
				return __ret;
			}

#pragma warning disable 0169
			static Delegate GetOnDirectionsClosedHandler ()
			{
				if (cb_onDirectionsClosed == null)
					cb_onDirectionsClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDirectionsClosed);
				return cb_onDirectionsClosed;
			}

			static bool n_OnDirectionsClosed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDirectionsClosed ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same lookup-then-call steps with no arguments. The descriptor ()Z means no
			/// parameters and a boolean result.
			/// </summary>
			public bool OnDirectionsClosed ()
			{
				if (id_onDirectionsClosed == IntPtr.Zero)
					id_onDirectionsClosed = JNIEnv.GetMethodID (class_ref, "onDirectionsClosed", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDirectionsClosed);
				return __ret;
			}

#pragma warning disable 0169
			static Delegate GetOnDirectionsError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onDirectionsError_Ljava_lang_Throwable_ == null)
					cb_onDirectionsError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDirectionsError_Ljava_lang_Throwable_);
				return cb_onDirectionsError_Ljava_lang_Throwable_;
			}

			static bool n_OnDirectionsError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDirectionsError (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The throwable is passed by its handle, with null mapped to IntPtr.Zero in the same
			/// way as the marker.
			/// </summary>
			public unsafe bool OnDirectionsError (global::Java.Lang.Throwable p0)
			{
				if (id_onDirectionsError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onDirectionsError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onDirectionsError", "(Ljava/lang/Throwable;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onDirectionsError_Ljava_lang_Throwable_, __args);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Uses Action rather than Func because the reroute callback returns nothing.
			/// </summary>
			static Delegate GetOnDirectionsRerouteHandler ()
			{
				if (cb_onDirectionsReroute == null)
					cb_onDirectionsReroute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsReroute);
				return cb_onDirectionsReroute;
			}

			static void n_OnDirectionsReroute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDirectionsReroute ();
			}
#pragma warning restore 0169

			/// <summary>
			/// CallVoidMethod matches the ()V descriptor, so there is no result to pass back.
			/// </summary>
			public void OnDirectionsReroute ()
			{
				if (id_onDirectionsReroute == IntPtr.Zero)
					id_onDirectionsReroute = JNIEnv.GetMethodID (class_ref, "onDirectionsReroute", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDirectionsReroute);
			}

#pragma warning disable 0169
			static Delegate GetOnDirectionsStartHandler ()
			{
				if (cb_onDirectionsStart == null)
					cb_onDirectionsStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDirectionsStart);
				return cb_onDirectionsStart;
			}

			static bool n_OnDirectionsStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnDirectionsStart ();
				return __ret;
			}
#pragma warning restore 0169

			public bool OnDirectionsStart ()
			{
				if (id_onDirectionsStart == IntPtr.Zero)
					id_onDirectionsStart = JNIEnv.GetMethodID (class_ref, "onDirectionsStart", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDirectionsStart);
				return __ret;
			}

#pragma warning disable 0169
			static Delegate GetOnRouteStepIndexChange_IHandler ()
			{
				if (cb_onRouteStepIndexChange_I == null)
					cb_onRouteStepIndexChange_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnRouteStepIndexChange_I);
				return cb_onRouteStepIndexChange_I;
			}

			/// <summary>
			/// The int crosses JNI as a plain value, so p0 needs no handle conversion.
			/// </summary>
			static bool n_OnRouteStepIndexChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRouteStepIndexChange (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Example: OnRouteStepIndexChange(3) stores 3 in the single stackalloc slot, calls the
			/// method found under (I)Z and returns Java's boolean.
			/// </summary>
			public unsafe bool OnRouteStepIndexChange (int p0)
			{
				if (id_onRouteStepIndexChange_I == IntPtr.Zero)
					id_onRouteStepIndexChange_I = JNIEnv.GetMethodID (class_ref, "onRouteStepIndexChange", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onRouteStepIndexChange_I, __args);
				return __ret;
			}

#pragma warning disable 0169
			static Delegate GetOnUseAccessiblePathsChangeHandler ()
			{
				if (cb_onUseAccessiblePathsChange == null)
					cb_onUseAccessiblePathsChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUseAccessiblePathsChange);
				return cb_onUseAccessiblePathsChange;
			}

			static void n_OnUseAccessiblePathsChange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUseAccessiblePathsChange ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Same as OnDirectionsReroute: it looks up the ()V method once and calls it with no
			/// arguments.
			/// </summary>
			public void OnUseAccessiblePathsChange ()
			{
				if (id_onUseAccessiblePathsChange == IntPtr.Zero)
					id_onUseAccessiblePathsChange = JNIEnv.GetMethodID (class_ref, "onUseAccessiblePathsChange", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUseAccessiblePathsChange);
			}

		}
	}
}
