/*
 * Exposes a Java orientation-detector class to C# as a peer object that works in both directions.
 * Managed calls to CheckOrientation, Reset and SetListener turn their arguments into JNI handles
 * and invoke the Java method through the shared static _members table. Java calls on an instance
 * whose managed type overrides those methods come back through the static n_ methods. The runtime
 * finds each n_ method through the handler name in the method's Register attribute; the n_ method
 * turns raw handles back into managed objects and dispatches to the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='DefaultOrientationDetector']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/DefaultOrientationDetector", DoNotGenerateAcw=true)]
	public class DefaultOrientationDetector : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Location.IOrientationDetector {
		/// <summary>
		/// Hides the base class_ref with this binding's own Java class handle, read from _members,
		/// so code asking this type for its class pointer gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives Java.Interop the member table used for every constructor and method lookup in this
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's Java class and managed type; the
		/// runtime compares them with the object's actual type to tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this peer
		/// takes ownership of the given reference, for example TransferLocalRef makes it
		/// responsible for that local reference.
		/// </summary>
		protected DefaultOrientationDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='DefaultOrientationDetector']/constructor[@name='DefaultOrientationDetector' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultOrientationDetector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets the Java object be created for the actual managed type, so a
			// managed subclass gets the Java class registered for it rather than this base class.
			Java.Interop.JniObjectReference peer = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// This peer takes over the new local reference as its handle; FinishCreateInstance
			// then runs the Java ()V constructor on that object.
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed checkOrientation calls, built on first request and
		/// reused afterwards.
		/// </summary>
		static global::System.Delegate? cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_;
#pragma warning disable 0169
		static global::System.Delegate GetCheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler ()
		{
			if (cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
				cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_);
			return cb_checkOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		}

		/// <summary>
		/// Entry point when Java invokes checkOrientation on an object whose managed class
		/// overrides it: the receiver and each argument handle are looked up as managed peers
		/// without taking ownership, then the virtual CheckOrientation runs so the override is
		/// reached. A Java null arrives as IntPtr.Zero and reaches the method as null; the ! marks
		/// only silence nullable warnings.
		/// </summary>
		static void n_CheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Location.MeridianLocation? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianOrientation? p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianOrientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.RouteStep? p2 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.RouteStep> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CheckOrientation (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='DefaultOrientationDetector']/method[@name='checkOrientation' and count(parameter)=3 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation'] and parameter[2][@type='com.sysanex.meridian.location.MeridianOrientation'] and parameter[3][@type='com.sysanex.meridian.maps.directions.RouteStep']]"
		[global::Android.Runtime.Register ("checkOrientation", "(Lcom/sysanex/meridian/location/MeridianLocation;Lcom/sysanex/meridian/location/MeridianOrientation;Lcom/sysanex/meridian/maps/directions/RouteStep;)V", "GetCheckOrientation_Lcom_sysanex_meridian_location_MeridianLocation_Lcom_sysanex_meridian_location_MeridianOrientation_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler")]
		public unsafe virtual void CheckOrientation (global::Com.Sysanex.Meridian.Location.MeridianLocation? p0, global::Com.Sysanex.Meridian.Location.MeridianOrientation? p1, global::Com.Sysanex.Meridian.Maps.Directions.RouteStep? p2)
		{
			// The id joins the Java method name and its JNI signature; the member table uses it to
			// look up and cache the method ID.
			const string __id = "checkOrientation.(Lcom/sysanex/meridian/location/MeridianLocation;Lcom/sysanex/meridian/location/MeridianOrientation;Lcom/sysanex/meridian/maps/directions/RouteStep;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			// Each null argument becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// InvokeVirtualVoidMethod makes a virtual Java call when this object is exactly
			// DefaultOrientationDetector, and a non-virtual call to this class's Java
			// implementation for a managed subclass, so an override that calls base does not loop
			// back into itself through Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps each argument reachable until the Java call has returned, so its handle cannot
			// be released by collection while Java is still using it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Reset follows the same pattern with no arguments: a cached delegate, n_Reset dispatching
		/// Java calls to the managed virtual method, and a void Java call for managed callers.
		/// </summary>
		static global::System.Delegate? cb_reset;
#pragma warning disable 0169
		static global::System.Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='DefaultOrientationDetector']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public unsafe virtual void Reset ()
		{
			// The method takes no arguments, so null stands in for the argument array.
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate? cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_;
#pragma warning disable 0169
		static global::System.Delegate GetSetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_Handler ()
		{
			if (cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ == null)
				cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_);
			return cb_setListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_;
		}

		/// <summary>
		/// The listener handle is resolved to its managed peer without taking ownership before the
		/// virtual SetListener runs; a null Java listener reaches it as null.
		/// </summary>
		static void n_SetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.DefaultOrientationDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='DefaultOrientationDetector']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.OrientationDetector.Listener']]"
		[global::Android.Runtime.Register ("setListener", "(Lcom/sysanex/meridian/location/OrientationDetector$Listener;)V", "GetSetListener_Lcom_sysanex_meridian_location_OrientationDetector_Listener_Handler")]
		public unsafe virtual void SetListener (global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener? p0)
		{
			const string __id = "setListener.(Lcom/sysanex/meridian/location/OrientationDetector$Listener;)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null listener is sent to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Builds an event-raising listener whose sender is this detector, so handlers attached to
		/// its delegate fields receive the detector as sender.
		/// </summary>
		IOrientationDetectorListenerImplementor? __CreateIOrientationDetectorListenerImplementor ()
		{
			return new IOrientationDetectorListenerImplementor (this);
		}

		/// <summary>
		/// Per-class member table keyed by the Java class name; every property, constructor and
		/// method above goes through it for class and method lookups.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/location/DefaultOrientationDetector", typeof (DefaultOrientationDetector));
	}
}
