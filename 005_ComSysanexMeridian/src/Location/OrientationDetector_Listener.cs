/*
 * Connects the Java orientation-detector listener interface to C# in both directions.
 * IOrientationDetectorListenerInvoker wraps a Java listener so managed code can call
 * onOrientationRight and onOrientationWrong on it. Like the detector invoker, it validates the
 * handle, keeps the object's class as a global reference and caches method IDs.
 * IOrientationDetectorListenerImplementor works the other way: it is a Java object whose two
 * callbacks raise C# EventHandler delegates with a fixed sender, so listener events can be handled
 * as ordinary delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='OrientationDetector.Listener']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/OrientationDetector$Listener", DoNotGenerateAcw=true)]
	internal class IOrientationDetectorListenerInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the listener interface before the base
		/// constructor stores it, throwing InvalidCastException with both type names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.location.OrientationDetector.Listener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference used for method lookups and frees the
		/// temporary local one.
		/// </summary>
		public IOrientationDetectorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onOrientationRight;
#pragma warning disable 0169
		static Delegate GetOnOrientationRightHandler ()
		{
			if (cb_onOrientationRight == null)
				cb_onOrientationRight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOrientationRight);
			return cb_onOrientationRight;
		}

		/// <summary>
		/// Called from Java when a managed listener's onOrientationRight fires; forwards the call
		/// to the managed implementation.
		/// </summary>
		static void n_OnOrientationRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationRight ();
		}
#pragma warning restore 0169

		IntPtr id_onOrientationRight;
		public void OnOrientationRight ()
		{
			// The method ID is found on the concrete class once and reused for later calls.
			if (id_onOrientationRight == IntPtr.Zero)
				id_onOrientationRight = JNIEnv.GetMethodID (class_ref, "onOrientationRight", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onOrientationRight);
		}

		static Delegate? cb_onOrientationWrong;
#pragma warning disable 0169
		static Delegate GetOnOrientationWrongHandler ()
		{
			if (cb_onOrientationWrong == null)
				cb_onOrientationWrong = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOrientationWrong);
			return cb_onOrientationWrong;
		}

		/// <summary>
		/// Same forwarding as for onOrientationRight, for the onOrientationWrong callback.
		/// </summary>
		static void n_OnOrientationWrong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.IOrientationDetectorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationWrong ();
		}
#pragma warning restore 0169

		IntPtr id_onOrientationWrong;
		public void OnOrientationWrong ()
		{
			if (id_onOrientationWrong == IntPtr.Zero)
				id_onOrientationWrong = JNIEnv.GetMethodID (class_ref, "onOrientationWrong", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onOrientationWrong);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/location/OrientationDetector$Listener", typeof (IOrientationDetectorListenerInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='OrientationDetector.Listener']"
	[global::Android.Runtime.Register ("mono/com/sysanex/meridian/location/OrientationDetector_ListenerImplementor")]
	internal sealed class IOrientationDetectorListenerImplementor : global::Java.Lang.Object, IOrientationDetectorListener {

		/// <summary>
		/// Object passed as the sender of every event raised; fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java side first: StartCreateInstance allocates an object of the Java class
		/// named in the Register attribute, this peer takes its local reference, and
		/// FinishCreateInstance then runs the ()V constructor.
		/// </summary>
		public IOrientationDetectorListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/location/OrientationDetector_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate fields rather than events: callers combine handlers into them directly,
		/// and a null field means no handler.
		/// </summary>
		public global::System.EventHandler? OnOrientationRightHandler;
		public global::System.EventHandler? OnOrientationWrongHandler;

		public void OnOrientationRight ()
		{
			// Copying the field to a local before the null check means that a handler removed by
			// another thread between the check and the call cannot lead to invoking null.
			global::System.EventHandler? handler = OnOrientationRightHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		public void OnOrientationWrong ()
		{
			global::System.EventHandler? handler = OnOrientationWrongHandler;
			if (handler != null)
				handler (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True when neither callback has a handler, for example after both fields have been set
		/// back to null, so a caller can tell that the listener has nothing left to deliver.
		/// </summary>
		internal static bool __IsEmpty (IOrientationDetectorListenerImplementor value)
		{
			return value.OnOrientationRightHandler == null && value.OnOrientationWrongHandler == null;
		}
	}
}
