/*
 * Wraps any Java object that implements the orientation-detector interface so that C# code can
 * call it as an IOrientationDetector. The constructor first checks the handle against the
 * interface class. It then keeps a global reference to the object's concrete class. Each method ID
 * is looked up on that class on first use and cached per instance before JNIEnv.CallVoidMethod
 * invokes it. The static n_ methods carry calls the other way, from Java into a managed
 * IOrientationDetector. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='OrientationDetector']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/OrientationDetector", DoNotGenerateAcw=true)]
	internal class IOrientationDetectorInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Location.IOrientationDetector {

		/// <summary>
		/// Handle of the interface class itself, used only by Validate; it differs from class_ref,
		/// which is the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, as captured by the constructor, rather than
		/// the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance from construction until Dispose; unlike a local
		/// reference, it stays valid across JNI calls and threads.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to a managed IOrientationDetector, applying the given ownership
		/// transfer to the caller's reference.
		/// </summary>
		public static global::Com.Sysanex.Meridian.Location.IOrientationDetector? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetector> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected before any peer exists; for example, a handle to a plain
		/// java.lang.Object throws InvalidCastException naming java.lang.Object and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.location.OrientationDetector"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a repeated Dispose skip the delete; the base
		/// call then handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that stops being valid once the current native
		/// frame ends, so it is promoted to a global reference and the local one is freed at once
		/// to keep the local reference table small.
		/// </summary>
		public IOrientationDetectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed checkOrientation, created on first
		/// request.
		/// </summary>
		static Delegate? cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_;
#pragma warning disable 0169
		static Delegate GetCheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler ()
		{
			if (cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
				cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_);
			return cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		}

		/// <summary>
		/// Resolves the receiver and each argument to managed peers without taking ownership, then
		/// calls the interface method; Java nulls come through as null despite the ! marks.
		/// </summary>
		static void n_CheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Sysanex.Meridian.Location.IOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Location.MeridianLocation? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianOrientation? p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.RouteStep? p2 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.RouteStep> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CheckOrientation (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, looked up on the concrete class on first use; the
		/// global class_ref keeps that class loaded, so the ID stays valid.
		/// </summary>
		IntPtr id_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		public unsafe void CheckOrientation (global::Com.Sysanex.Meridian.Location.MeridianLocation? p0, global::Com.Sysanex.Meridian.Location.MeridianOrientation? p1, global::Com.Sysanex.Meridian.Maps.Directions.RouteStep? p2)
		{
			if (id_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ == IntPtr.Zero)
				id_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNIEnv.GetMethodID (class_ref, "checkOrientation", "(Lcom/sysanex/meridian/location/MeridianLocation;Lcom/sysanex/meridian/location/MeridianOrientation;Lcom/sysanex/meridian/maps/directions/RouteStep;)V");
			// Arguments go in a stack-allocated JValue array, with a zero handle for each null
			// argument so that Java receives null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallVoidMethod makes an ordinary virtual JNI call, so the wrapped object's own
			// implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_, __args);
		}

		/// <summary>
		/// Same delegate caching and dispatch as for checkOrientation, here for the argument-free
		/// reset.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.IOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved lazily like the other IDs; zero means not yet looked up.
		/// </summary>
		IntPtr id_reset;
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// A ()V method needs no argument array.
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_Handler ()
		{
			if (cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ == null)
				cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_);
			return cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_;
		}

		/// <summary>
		/// The listener handle is resolved to its managed peer before SetListener is called on the
		/// managed implementation.
		/// </summary>
		static void n_SetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.IOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setListener; its signature refers to the nested Java type
		/// OrientationDetector$Listener.
		/// </summary>
		IntPtr id_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_;
		public unsafe void SetListener (global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener? p0)
		{
			if (id_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ == IntPtr.Zero)
				id_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/sysanex/meridian/location/OrientationDetector$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_, __args);
		}

		/// <summary>
		/// Member table for the interface's Java name; only its class handle and managed type are
		/// read here, and the calls themselves go through JNIEnv with class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/location/OrientationDetector", typeof (IOrientationDetectorInvoker));
	}
}
