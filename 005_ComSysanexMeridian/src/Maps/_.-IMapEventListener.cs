/*
 * Lets managed code call a Java object that implements the map event listener interface, and lets
 * calls from Java reach the managed implementation behind such an object. The constructor checks
 * the handle's Java type and keeps a global reference to the object's runtime class. That
 * reference serves as the threshold class and as the class each method ID is looked up on. For
 * each callback, a static getter builds one shared native-callable delegate and a static n_ method
 * forwards calls from Java. A public method calls Java through JNI, using a method ID cached per
 * instance.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Maps
{
	public partial class MapView {
		#region IMapEventListener interface
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapView$MapEventListener", DoNotGenerateAcw=true)]
		internal partial class IMapEventListenerInvoker : global::Java.Lang.Object, IMapEventListener {
			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the
			/// constructor, used for every GetMethodID lookup, and released and zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Declared new static to hide the inherited member. It gets the Java interface class
			/// from the peer members so that Validate can test handles against it.
			/// </summary>
			new static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Exposes _members as the peer member table for this wrapper.
			/// </summary>
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Tells the base Java.Lang.Object which Java class the wrapper stands for. Here that
			/// is the object's actual runtime class, held in class_ref, with ThresholdType below
			/// giving the managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a raw handle. The transfer value says whether ownership
			/// of the handle passes to that peer, as in the Java.Lang.Object.GetObject call it
			/// forwards to.
			/// </summary>
			public static IMapEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMapEventListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor stores the handle. An object of another Java
			/// type therefore raises an InvalidCastException with its real class name and is never
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.MapView.MapEventListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after DeleteGlobalRef makes a repeated Dispose skip the delete.
			/// The base cleanup runs afterwards.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference from GetObjectClass is promoted to a global one and freed
			/// right away, because a local reference does not outlive the current JNI call.
			/// </summary>
			public IMapEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared by all instances; the getter below builds it once and reuses it.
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
			/// Java passes handles it still owns, so DoNotTransfer leaves their ownership with the
			/// caller. The boolean from the managed implementation is returned as it is.
			/// </summary>
			static bool n_OnLocationButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnLocationButtonClick ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, where IntPtr.Zero means it has not been looked up
			/// yet. Descriptor ()Z means no parameters and a boolean result.
			/// </summary>
			IntPtr id_onLocationButtonClick;
			public bool OnLocationButtonClick ()
			{
				if (id_onLocationButtonClick == IntPtr.Zero)
					id_onLocationButtonClick = JNIEnv.GetMethodID (class_ref, "onLocationButtonClick", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onLocationButtonClick);
				return __ret;
			}

			static Delegate cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
			static Delegate GetOnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
			{
				if (cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
					cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_);
				return cb_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_;
			}

			/// <summary>
			/// Both the listener and the location argument are resolved to managed peers without
			/// taking ownership of their handles.
			/// </summary>
			static void n_OnLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationUpdated (p0);
			}
#pragma warning restore 0169

			IntPtr id_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_;
			/// <summary>
			/// Example: with a null location, the single JValue holds IntPtr.Zero, so the Java
			/// onLocationUpdated receives null. Otherwise it receives the location's handle.
			/// </summary>
			public unsafe void OnLocationUpdated (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				if (id_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ == IntPtr.Zero)
					id_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdated", "(Lcom/sysanex/meridian/location/MeridianLocation;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLocationUpdated_Lcom_sysanex_meridian_location_MeridianLocation_, __args);
			}

			static Delegate cb_onMapLoadFail_Ljava_lang_Throwable_;
#pragma warning disable 0169
			static Delegate GetOnMapLoadFail_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onMapLoadFail_Ljava_lang_Throwable_ == null)
					cb_onMapLoadFail_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapLoadFail_Ljava_lang_Throwable_);
				return cb_onMapLoadFail_Ljava_lang_Throwable_;
			}

			static void n_OnMapLoadFail_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapLoadFail (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached apart from the other IDs because each JNI method ID belongs to one name and
			/// descriptor pair.
			/// </summary>
			IntPtr id_onMapLoadFail_Ljava_lang_Throwable_;
			/// <summary>
			/// Works like OnLocationUpdated but passes a Throwable. The (Ljava/lang/Throwable;)V
			/// descriptor takes one object and returns nothing, so CallVoidMethod is used.
			/// </summary>
			public unsafe void OnMapLoadFail (global::Java.Lang.Throwable p0)
			{
				if (id_onMapLoadFail_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onMapLoadFail_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onMapLoadFail", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapLoadFail_Ljava_lang_Throwable_, __args);
			}

			static Delegate cb_onMapLoadFinish;
#pragma warning disable 0169
			static Delegate GetOnMapLoadFinishHandler ()
			{
				if (cb_onMapLoadFinish == null)
					cb_onMapLoadFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapLoadFinish);
				return cb_onMapLoadFinish;
			}

			/// <summary>
			/// There are no arguments to convert; only the listener itself is resolved before the
			/// call is forwarded.
			/// </summary>
			static void n_OnMapLoadFinish (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMapLoadFinish ();
			}
#pragma warning restore 0169

			IntPtr id_onMapLoadFinish;
			public void OnMapLoadFinish ()
			{
				if (id_onMapLoadFinish == IntPtr.Zero)
					id_onMapLoadFinish = JNIEnv.GetMethodID (class_ref, "onMapLoadFinish", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapLoadFinish);
			}

			static Delegate cb_onMapLoadStart;
#pragma warning disable 0169
			static Delegate GetOnMapLoadStartHandler ()
			{
				if (cb_onMapLoadStart == null)
					cb_onMapLoadStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapLoadStart);
				return cb_onMapLoadStart;
			}

			static void n_OnMapLoadStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMapLoadStart ();
			}
#pragma warning restore 0169

			IntPtr id_onMapLoadStart;
			/// <summary>
			/// Same lazy ID lookup and void call as OnMapLoadFinish, under the Java name
			/// onMapLoadStart.
			/// </summary>
			public void OnMapLoadStart ()
			{
				if (id_onMapLoadStart == IntPtr.Zero)
					id_onMapLoadStart = JNIEnv.GetMethodID (class_ref, "onMapLoadStart", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapLoadStart);
			}

			static Delegate cb_onMapRenderFinish;
#pragma warning disable 0169
			static Delegate GetOnMapRenderFinishHandler ()
			{
				if (cb_onMapRenderFinish == null)
					cb_onMapRenderFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapRenderFinish);
				return cb_onMapRenderFinish;
			}

			static void n_OnMapRenderFinish (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnMapRenderFinish ();
			}
#pragma warning restore 0169

			IntPtr id_onMapRenderFinish;
			public void OnMapRenderFinish ()
			{
				if (id_onMapRenderFinish == IntPtr.Zero)
					id_onMapRenderFinish = JNIEnv.GetMethodID (class_ref, "onMapRenderFinish", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapRenderFinish);
			}

			static Delegate cb_onMapTransformChange_Landroid_graphics_Matrix_;
#pragma warning disable 0169
			static Delegate GetOnMapTransformChange_Landroid_graphics_Matrix_Handler ()
			{
				if (cb_onMapTransformChange_Landroid_graphics_Matrix_ == null)
					cb_onMapTransformChange_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapTransformChange_Landroid_graphics_Matrix_);
				return cb_onMapTransformChange_Landroid_graphics_Matrix_;
			}

			/// <summary>
			/// The matrix handle is resolved as an Android.Graphics.Matrix peer and passed on
			/// without taking ownership.
			/// </summary>
			static void n_OnMapTransformChange_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapView.IMapEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Matrix p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapTransformChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMapTransformChange_Landroid_graphics_Matrix_;
			/// <summary>
			/// Sends the matrix by its handle, or IntPtr.Zero when p0 is null, to the method found
			/// under (Landroid/graphics/Matrix;)V.
			/// </summary>
			public unsafe void OnMapTransformChange (global::Android.Graphics.Matrix p0)
			{
				if (id_onMapTransformChange_Landroid_graphics_Matrix_ == IntPtr.Zero)
					id_onMapTransformChange_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onMapTransformChange", "(Landroid/graphics/Matrix;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapTransformChange_Landroid_graphics_Matrix_, __args);
			}

			static Delegate cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_;
#pragma warning disable 0169
			/// <summary>
			/// Uses the same build-once caching as the other getters, storing the delegate in the
			/// orientation callback's static field.
			/// </summary>
			static Delegate GetOnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_Handler ()
			{
				if (cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ == null)
					cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_);
				return cb_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_;
			}
#pragma warning restore 0169

			IntPtr id_onOrientationUpdated_Lcom_sysanex_meridian_location_MeridianOrientation_;

			static Delegate cb_onPlacemarksLoadFinish;

			IntPtr id_onPlacemarksLoadFinish;
		}
		#endregion
	}
}
