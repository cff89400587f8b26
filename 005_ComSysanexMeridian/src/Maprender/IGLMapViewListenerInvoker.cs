/*
 * Wraps a Java object that implements the map view listener interface so managed code can call it,
 * and routes calls from Java back into managed implementations. On the instance path, the
 * constructor validates the handle and keeps a global reference to the object's runtime class.
 * Each public method then looks up a JNI method ID on that class, caches it, and calls it with
 * marshalled arguments. The static path runs the other way: each n_ method resolves the managed
 * peer for the Java this pointer, converts the arguments and calls the interface method, and each
 * Get...Handler method caches a delegate to it. Dispose releases the class reference, and the
 * EventArgs classes at the end carry callback arguments to event handlers.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Com.Sysanex.Meridian.Maprender {
	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this type. It only wraps instances of
	/// the existing Java interface named here.
	/// </summary>
	[Register ("com/sysanex/meridian/maprender/GLMapViewListener", DoNotGenerateAcw=true)]
	class IGLMapViewListenerInvoker : global::Java.Lang.Object, IGLMapViewListener
	{
		/// <summary>
		/// Handle of the interface's own Java class, taken from the shared member cache. Validate
		/// uses it for the instance-of check, while method lookups use class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to the generic Java.Lang.Object lookup, typed to the interface and applying
		/// the given ownership transfer.
		/// </summary>
		public static new IGLMapViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGLMapViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle to an object that does not implement the Java
		/// interface is rejected at once with an InvalidCastException naming both types, instead of
		/// failing later at a method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maprender.GLMapViewListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed before base disposal and then reset to zero. A second
		/// Dispose therefore skips DeleteGlobalRef rather than freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current native frame.
		/// It is promoted to a global reference that lasts as long as the wrapper, and the local
		/// one is deleted immediately.
		/// </summary>
		public IGLMapViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member cache keyed by the Java interface name. Both java_class_ref and JniPeerMembers
		/// read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maprender/GLMapViewListener", typeof (IGLMapViewListenerInvoker));
		static Delegate? cb_onCollision_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate for n_OnCollision on the first request and returns
		/// the same instance afterwards. Holding it in a static field keeps it reachable while the
		/// type is loaded. The other Get...Handler methods follow the same pattern.
		/// </summary>
		static Delegate GetOnCollision_Ljava_lang_String_Handler ()
		{
			if (cb_onCollision_Ljava_lang_String_ == null)
				cb_onCollision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCollision_Ljava_lang_String_);
			return cb_onCollision_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to onCollision. The Java this pointer is mapped to its
		/// managed peer, and the Java string is copied into a .NET string. DoNotTransfer leaves
		/// both references owned by the caller. The ! operators only silence nullability warnings
		/// and do not check for null.
		/// </summary>
		static void n_OnCollision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCollision (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call. It is looked up on class_ref, the
		/// object's concrete class, and reused after that; each method below has its own such
		/// field.
		/// </summary>
		IntPtr id_onCollision_Ljava_lang_String_;
		/// <summary>
		/// Builds a Java string as a local reference and passes it as the single JValue argument.
		/// It is deleted after the call so that repeated calls do not pile up local references.
		/// </summary>
		public unsafe void OnCollision (string? p0)
		{
			if (id_onCollision_Ljava_lang_String_ == IntPtr.Zero)
				id_onCollision_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCollision", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCollision_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onDoubleTap_FF;
#pragma warning disable 0169
		static Delegate GetOnDoubleTap_FFHandler ()
		{
			if (cb_onDoubleTap_FF == null)
				cb_onDoubleTap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnDoubleTap_FF);
			return cb_onDoubleTap_FF;
		}

		/// <summary>
		/// Float arguments arrive by value, so only the this pointer needs mapping to a managed
		/// peer.
		/// </summary>
		static void n_OnDoubleTap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDoubleTap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDoubleTap_FF;
		/// <summary>
		/// The two floats go in a two-slot stack array in the order p0, p1. No references are
		/// created, so nothing needs freeing afterwards.
		/// </summary>
		public unsafe void OnDoubleTap (float p0, float p1)
		{
			if (id_onDoubleTap_FF == IntPtr.Zero)
				id_onDoubleTap_FF = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onDoubleTap_FF, __args);
		}

		static Delegate? cb_onMapClick;
#pragma warning disable 0169
		static Delegate GetOnMapClickHandler ()
		{
			if (cb_onMapClick == null)
				cb_onMapClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapClick);
			return cb_onMapClick;
		}

		static void n_OnMapClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapClick ();
		}
#pragma warning restore 0169

		IntPtr id_onMapClick;
		/// <summary>
		/// Methods without arguments use the CallVoidMethod overload that takes no argument array.
		/// </summary>
		public void OnMapClick ()
		{
			if (id_onMapClick == IntPtr.Zero)
				id_onMapClick = JNIEnv.GetMethodID (class_ref, "onMapClick", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMapClick);
		}

		static Delegate? cb_onMapFinishedLoading;
#pragma warning disable 0169
		static Delegate GetOnMapFinishedLoadingHandler ()
		{
			if (cb_onMapFinishedLoading == null)
				cb_onMapFinishedLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapFinishedLoading);
			return cb_onMapFinishedLoading;
		}

		static void n_OnMapFinishedLoading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapFinishedLoading ();
		}
#pragma warning restore 0169

		IntPtr id_onMapFinishedLoading;
		public void OnMapFinishedLoading ()
		{
			if (id_onMapFinishedLoading == IntPtr.Zero)
				id_onMapFinishedLoading = JNIEnv.GetMethodID (class_ref, "onMapFinishedLoading", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMapFinishedLoading);
		}

		static Delegate? cb_onMapParsingError;
#pragma warning disable 0169
		static Delegate GetOnMapParsingErrorHandler ()
		{
			if (cb_onMapParsingError == null)
				cb_onMapParsingError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapParsingError);
			return cb_onMapParsingError;
		}

		static void n_OnMapParsingError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMapParsingError ();
		}
#pragma warning restore 0169

		IntPtr id_onMapParsingError;
		public void OnMapParsingError ()
		{
			if (id_onMapParsingError == IntPtr.Zero)
				id_onMapParsingError = JNIEnv.GetMethodID (class_ref, "onMapParsingError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMapParsingError);
		}

		static Delegate? cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerClick_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerClick_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// The incoming marker handle is wrapped through GetObject without taking ownership, so the
		/// Java caller keeps its reference.
		/// </summary>
		static void n_OnMarkerClick_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMarkerClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_;
		/// <summary>
		/// The marker is passed through its existing Java handle. Unlike OnCollision, no local
		/// reference is created here, so none is deleted.
		/// </summary>
		public unsafe void OnMarkerClick (global::Com.Sysanex.Meridian.Maps.Marker? p0)
		{
			if (id_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
				id_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/sysanex/meridian/maps/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMarkerClick_Lcom_sysanex_meridian_maps_Marker_, __args);
		}

		static Delegate? cb_onOneFingerLongPress_FF;
#pragma warning disable 0169
		static Delegate GetOnOneFingerLongPress_FFHandler ()
		{
			if (cb_onOneFingerLongPress_FF == null)
				cb_onOneFingerLongPress_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnOneFingerLongPress_FF);
			return cb_onOneFingerLongPress_FF;
		}

		static void n_OnOneFingerLongPress_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOneFingerLongPress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onOneFingerLongPress_FF;
		public unsafe void OnOneFingerLongPress (float p0, float p1)
		{
			if (id_onOneFingerLongPress_FF == IntPtr.Zero)
				id_onOneFingerLongPress_FF = JNIEnv.GetMethodID (class_ref, "onOneFingerLongPress", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onOneFingerLongPress_FF, __args);
		}

		static Delegate? cb_onThreeFingerLongPress;
#pragma warning disable 0169
		static Delegate GetOnThreeFingerLongPressHandler ()
		{
			if (cb_onThreeFingerLongPress == null)
				cb_onThreeFingerLongPress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnThreeFingerLongPress);
			return cb_onThreeFingerLongPress;
		}

		static void n_OnThreeFingerLongPress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnThreeFingerLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onThreeFingerLongPress;
		public void OnThreeFingerLongPress ()
		{
			if (id_onThreeFingerLongPress == IntPtr.Zero)
				id_onThreeFingerLongPress = JNIEnv.GetMethodID (class_ref, "onThreeFingerLongPress", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onThreeFingerLongPress);
		}

		static Delegate? cb_onTransformUpdated_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetOnTransformUpdated_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_onTransformUpdated_Landroid_graphics_Matrix_ == null)
				cb_onTransformUpdated_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransformUpdated_Landroid_graphics_Matrix_);
			return cb_onTransformUpdated_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Follows the marker callback's pattern, producing an Android.Graphics.Matrix peer for the
		/// incoming handle.
		/// </summary>
		static void n_OnTransformUpdated_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTransformUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransformUpdated_Landroid_graphics_Matrix_;
		/// <summary>
		/// Passes the matrix's existing handle, as OnMarkerClick does with the marker.
		/// </summary>
		public unsafe void OnTransformUpdated (global::Android.Graphics.Matrix? p0)
		{
			if (id_onTransformUpdated_Landroid_graphics_Matrix_ == IntPtr.Zero)
				id_onTransformUpdated_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onTransformUpdated", "(Landroid/graphics/Matrix;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTransformUpdated_Landroid_graphics_Matrix_, __args);
		}

		static Delegate? cb_onTwoFingerLongPress;
#pragma warning disable 0169
		static Delegate GetOnTwoFingerLongPressHandler ()
		{
			if (cb_onTwoFingerLongPress == null)
				cb_onTwoFingerLongPress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTwoFingerLongPress);
			return cb_onTwoFingerLongPress;
		}

		static void n_OnTwoFingerLongPress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTwoFingerLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onTwoFingerLongPress;
		public void OnTwoFingerLongPress ()
		{
			if (id_onTwoFingerLongPress == IntPtr.Zero)
				id_onTwoFingerLongPress = JNIEnv.GetMethodID (class_ref, "onTwoFingerLongPress", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTwoFingerLongPress);
		}

		static Delegate? cb_onTwoFingerTap_FF;
#pragma warning disable 0169
		static Delegate GetOnTwoFingerTap_FFHandler ()
		{
			if (cb_onTwoFingerTap_FF == null)
				cb_onTwoFingerTap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTwoFingerTap_FF);
			return cb_onTwoFingerTap_FF;
		}

		static void n_OnTwoFingerTap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maprender.IGLMapViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTwoFingerTap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTwoFingerTap_FF;
		public unsafe void OnTwoFingerTap (float p0, float p1)
		{
			if (id_onTwoFingerTap_FF == IntPtr.Zero)
				id_onTwoFingerTap_FF = JNIEnv.GetMethodID (class_ref, "onTwoFingerTap", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onTwoFingerTap_FF, __args);
		}

	}

	/// <summary>
	/// Carries the string from an onCollision callback to event handlers. The value is set once in
	/// the constructor and exposed read-only as P0.
	/// </summary>
	public class CollisionEventArgs : global::System.EventArgs {

		public CollisionEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Keeps the two float arguments in the order received: P0 first, then P1.
	/// </summary>
	public class DoubleTapEventArgs : global::System.EventArgs {

		public DoubleTapEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the marker reference as it was passed, which may be null.
	/// </summary>
	public class MarkerClickEventArgs : global::System.EventArgs {

		public MarkerClickEventArgs (global::Com.Sysanex.Meridian.Maps.Marker? p0)
		{
			this.p0 = p0;
		}

		global::Com.Sysanex.Meridian.Maps.Marker? p0;
		public global::Com.Sysanex.Meridian.Maps.Marker? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same layout as DoubleTapEventArgs, with P0 and P1 in argument order.
	/// </summary>
	public class OneFingerLongPressEventArgs : global::System.EventArgs {

		public OneFingerLongPressEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the same Matrix object the callback received, so changes one handler makes to it are
	/// visible to anyone else holding that object.
	/// </summary>
	public class TransformUpdatedEventArgs : global::System.EventArgs {

		public TransformUpdatedEventArgs (global::Android.Graphics.Matrix? p0)
		{
			this.p0 = p0;
		}

		global::Android.Graphics.Matrix? p0;
		public global::Android.Graphics.Matrix? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same two-float layout as the other tap and press argument classes.
	/// </summary>
	public class TwoFingerTapEventArgs : global::System.EventArgs {

		public TwoFingerTapEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}
}
