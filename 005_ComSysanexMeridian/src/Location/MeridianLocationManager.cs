/*
 * Exposes a Java location manager class and its nested update-listener interface to C# through
 * JNI. Managed calls to LastLocation, SetListener, StartListeningForLocation and
 * StopListeningForLocation are looked up by "name.signature" strings in the static _members table
 * and forwarded to the Java object. The static n_* methods, handed out by the Get*Handler
 * factories named in the Register attributes, carry calls made from Java back into managed
 * overrides. For the listener, the Invoker wraps a Java listener object so managed code can call
 * it. The Implementor is a Java-visible object that turns each Java callback into a C# delegate
 * call, and the two EventArgs classes carry each callback's argument.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class, so no Java wrapper class is
	/// produced for it and instances always refer to objects of that Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationManager", DoNotGenerateAcw=true)]
	public class MeridianLocationManager : global::Java.Lang.Object {
		/// <summary>
		/// The third Register argument names ILocationUpdateListenerInvoker as the type used
		/// whenever a Java object implementing this interface must be surfaced to managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener", "", "Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker")]
		public interface ILocationUpdateListener : global::Android.Runtime.IJavaObject, System.IDisposable
		{

			/// <summary>
			/// Each connector string names a static factory in the invoker that returns the native
			/// callback delegate, which is how a Java call reaches a managed implementation of this
			/// method.
			/// </summary>
			[global::Android.Runtime.Register ("onEnableBluetoothRequest", "()V", "GetOnEnableBluetoothRequestHandler:Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker, MeridianClassLibrary")]
			void OnEnableBluetoothRequest ();

			[global::Android.Runtime.Register ("onEnableGPSRequest", "()V", "GetOnEnableGPSRequestHandler:Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker, MeridianClassLibrary")]
			void OnEnableGPSRequest ();

			[global::Android.Runtime.Register ("onEnableWiFiRequest", "()V", "GetOnEnableWiFiRequestHandler:Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker, MeridianClassLibrary")]
			void OnEnableWiFiRequest ();

			/// <summary>
			/// The Throwable is forwarded as received from Java and may be null if Java passed
			/// null.
			/// </summary>
			[global::Android.Runtime.Register ("onLocationError", "(Ljava/lang/Throwable;)V", "GetOnLocationError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker, MeridianClassLibrary")]
			void OnLocationError (global::Java.Lang.Throwable p0);

			[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler:Com.Sysanex.Meridian.Location.MeridianLocationManager/ILocationUpdateListenerInvoker, MeridianClassLibrary")]
			void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so that calls on the C#
		/// interface become JNI calls on that object.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener", DoNotGenerateAcw=true)]
		internal class ILocationUpdateListenerInvoker : global::Java.Lang.Object, ILocationUpdateListener {

			/// <summary>
			/// The class reference of the interface itself, taken from _members and used only by
			/// Validate; class_ref below is instead the concrete class of the wrapped instance.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Per-instance value: returns the wrapped object's own class rather than the interface
			/// class, so it is valid only between the constructor and Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global JNI reference to the concrete Java class of the wrapped object. Every method
			/// ID below is looked up against it, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject; it returns the existing managed peer for the handle, or an
			/// invoker when no managed peer exists.
			/// </summary>
			public static new ILocationUpdateListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILocationUpdateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base(...) argument, so a handle whose object does not
			/// implement the interface throws InvalidCastException before the base class adopts the
			/// handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.location.MeridianLocationManager.LocationUpdateListener"));
				return handle;
			}

			/// <summary>
			/// Setting class_ref to zero after the delete means a repeated Dispose call skips the
			/// DeleteGlobalRef instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is applied to the handle before base construction, and the class lookup
			/// below runs only after Handle is set.
			/// </summary>
			public ILocationUpdateListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, valid only in the current JNI frame. It
				// is promoted to a global reference so later calls can use it, then the local one
				// is freed to release its slot.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Native callback delegate, created on the first call to the factory and reused
			/// afterwards. Holding it in a static field keeps it reachable while native code may
			/// still call it.
			/// </summary>
			static Delegate cb_onEnableBluetoothRequest;
			#pragma warning disable 0169
			static Delegate GetOnEnableBluetoothRequestHandler ()
			{
				if (cb_onEnableBluetoothRequest == null)
					cb_onEnableBluetoothRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableBluetoothRequest);
				return cb_onEnableBluetoothRequest;
			}

			/// <summary>
			/// Entry point for Java calling onEnableBluetoothRequest on an object with a managed
			/// peer. It finds that peer without taking ownership of the handle and dispatches
			/// through the interface.
			/// </summary>
			static void n_OnEnableBluetoothRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnEnableBluetoothRequest ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance after the first call. It is resolved against
			/// class_ref, so it matches the wrapped object's concrete class.
			/// </summary>
			IntPtr id_onEnableBluetoothRequest;
			/// <summary>
			/// Calls the Java method on the wrapped object. Any Java exception surfaces through the
			/// JNIEnv call.
			/// </summary>
			public unsafe void OnEnableBluetoothRequest ()
			{
				if (id_onEnableBluetoothRequest == IntPtr.Zero)
					id_onEnableBluetoothRequest = JNIEnv.GetMethodID (class_ref, "onEnableBluetoothRequest", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEnableBluetoothRequest);
			}

			/// <summary>
			/// Same lazy, cached delegate pattern as the Bluetooth callback above.
			/// </summary>
			static Delegate cb_onEnableGPSRequest;
			#pragma warning disable 0169
			static Delegate GetOnEnableGPSRequestHandler ()
			{
				if (cb_onEnableGPSRequest == null)
					cb_onEnableGPSRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableGPSRequest);
				return cb_onEnableGPSRequest;
			}

			/// <summary>
			/// Maps a Java onEnableGPSRequest call onto the managed peer without transferring
			/// handle ownership.
			/// </summary>
			static void n_OnEnableGPSRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnEnableGPSRequest ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved once against class_ref, then reused for every later call on this instance.
			/// </summary>
			IntPtr id_onEnableGPSRequest;
			public unsafe void OnEnableGPSRequest ()
			{
				if (id_onEnableGPSRequest == IntPtr.Zero)
					id_onEnableGPSRequest = JNIEnv.GetMethodID (class_ref, "onEnableGPSRequest", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEnableGPSRequest);
			}

			/// <summary>
			/// Same lazy delegate cache for the WiFi callback.
			/// </summary>
			static Delegate cb_onEnableWiFiRequest;
			#pragma warning disable 0169
			static Delegate GetOnEnableWiFiRequestHandler ()
			{
				if (cb_onEnableWiFiRequest == null)
					cb_onEnableWiFiRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableWiFiRequest);
				return cb_onEnableWiFiRequest;
			}

			/// <summary>
			/// Maps a Java onEnableWiFiRequest call onto the managed peer.
			/// </summary>
			static void n_OnEnableWiFiRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnEnableWiFiRequest ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cached method ID for onEnableWiFiRequest.
			/// </summary>
			IntPtr id_onEnableWiFiRequest;
			public unsafe void OnEnableWiFiRequest ()
			{
				if (id_onEnableWiFiRequest == IntPtr.Zero)
					id_onEnableWiFiRequest = JNIEnv.GetMethodID (class_ref, "onEnableWiFiRequest", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEnableWiFiRequest);
			}

			/// <summary>
			/// The field name encodes the Java parameter type, keeping it distinct from any
			/// overload with other parameters.
			/// </summary>
			static Delegate cb_onLocationError_Ljava_lang_Throwable_;

			/// <summary>
			/// The delegate takes three IntPtr values: the JNI env, the receiver, and the Throwable
			/// handle.
			/// </summary>
			static Delegate GetOnLocationError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onLocationError_Ljava_lang_Throwable_ == null)
					cb_onLocationError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationError_Ljava_lang_Throwable_);
				return cb_onLocationError_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// The Throwable handle is also wrapped with DoNotTransfer, because the local reference
			/// belongs to the calling Java frame.
			/// </summary>
			static void n_OnLocationError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnLocationError (p0);
			}

			IntPtr id_onLocationError_Ljava_lang_Throwable_;
			/// <summary>
			/// The argument array is built on the stack and exists only for this call.
			/// </summary>
			public unsafe void OnLocationError (global::Java.Lang.Throwable p0)
			{
				if (id_onLocationError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onLocationError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onLocationError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				// A null managed Throwable becomes a zero handle, so Java receives null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLocationError_Ljava_lang_Throwable_, __args);
			}

			/// <summary>
			/// Lazy delegate cache for the location-update callback.
			/// </summary>
			static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;

			static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
			{
				if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
					cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_);
				return cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
			}

			/// <summary>
			/// Wraps both the receiver and the location handle without taking ownership, then
			/// passes the location to the managed implementation.
			/// </summary>
			static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnLocationUpdate (p0);
			}

			IntPtr id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
			/// <summary>
			/// Mirrors OnLocationError: the method ID is looked up once and a single
			/// stack-allocated argument carries the location handle.
			/// </summary>
			public unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				if (id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == IntPtr.Zero)
					id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V");
				JValue* __args = stackalloc JValue [1];
				// A null location is sent to Java as a zero handle, i.e. Java null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_, __args);
			}

			/// <summary>
			/// Peer-member table keyed by the interface's Java name. It supplies java_class_ref and
			/// ThresholdType for the invoker.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener", typeof (ILocationUpdateListenerInvoker));
		}

		/// <summary>
		/// Backed by a Java class under the mono/ package that implements the listener interface
		/// and routes each Java callback into this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/location/MeridianLocationManager_LocationUpdateListenerImplementor")]
		internal sealed class ILocationUpdateListenerImplementor : global::Java.Lang.Object, IJavaObject, ILocationUpdateListener {
			/// <summary>
			/// Object passed as sender to every handler. __CreateILocationUpdateListenerImplementor
			/// sets it to the owning manager.
			/// </summary>
			object sender;

			/// <summary>
			/// Two-phase creation: StartCreateInstance allocates the Java object and returns a
			/// local reference, which the base constructor takes ownership of through
			/// TransferLocalRef.
			/// </summary>
			public ILocationUpdateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/location/MeridianLocationManager_LocationUpdateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java constructor runs only here, after this managed object already holds the
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A plain public delegate field, so callers combine handlers with += on the field
			/// itself.
			/// </summary>
			public EventHandler OnEnableBluetoothRequestHandler;
			public void OnEnableBluetoothRequest ()
			{
				// Copying the field to a local before the null check means a handler removed
				// between the check and the call cannot cause a null invocation.
				var __h = OnEnableBluetoothRequestHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Same copy-then-check pattern for the GPS request. With no handler set, the callback
			/// does nothing.
			/// </summary>
			public EventHandler OnEnableGPSRequestHandler;
			public void OnEnableGPSRequest ()
			{
				var __h = OnEnableGPSRequestHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Same copy-then-check pattern for the WiFi request.
			/// </summary>
			public EventHandler OnEnableWiFiRequestHandler;
			public void OnEnableWiFiRequest ()
			{
				var __h = OnEnableWiFiRequestHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// Handler for error callbacks. Each call builds a new LocationErrorEventArgs around
			/// the Throwable.
			/// </summary>
			public EventHandler<LocationErrorEventArgs> OnLocationErrorHandler;
			public void OnLocationError (global::Java.Lang.Throwable p0)
			{
				var __h = OnLocationErrorHandler;
				if (__h != null)
					__h (sender, new LocationErrorEventArgs (p0));
			}

			/// <summary>
			/// Handler for location callbacks. Each call wraps the received location in a new
			/// LocationUpdateEventArgs.
			/// </summary>
			public EventHandler<LocationUpdateEventArgs> OnLocationUpdateHandler;
			public void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				var __h = OnLocationUpdateHandler;
				if (__h != null)
					__h (sender, new LocationUpdateEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all five handler fields are null, meaning no callback has any
			/// subscriber left.
			/// </summary>
			internal static bool __IsEmpty (ILocationUpdateListenerImplementor value)
			{
				return value.OnEnableBluetoothRequestHandler == null && value.OnEnableGPSRequestHandler == null && value.OnEnableWiFiRequestHandler == null && value.OnLocationErrorHandler == null && value.OnLocationUpdateHandler == null;
			}
		}
		/// <summary>
		/// Carries the Throwable from one onLocationError callback. It is set once in the
		/// constructor and exposed read-only through P0.
		/// </summary>
		public class LocationErrorEventArgs : global::System.EventArgs {
			public LocationErrorEventArgs (global::Java.Lang.Throwable p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Throwable p0;
			public global::Java.Lang.Throwable P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the location from one onLocationUpdate callback, read-only through P0.
		/// </summary>
		public class LocationUpdateEventArgs : global::System.EventArgs {
			public LocationUpdateEventArgs (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Location.MeridianLocation p0;
			public global::Com.Sysanex.Meridian.Location.MeridianLocation P0 {
				get { return p0; }
			}
		}

			/// <summary>
			/// Peer-member table for the manager's Java class. Every instance call below is
			/// resolved and invoked through its InstanceMethods using "name.signature" keys.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/MeridianLocationManager", typeof (MeridianLocationManager));

			/// <summary>
			/// The Java class handle shared by all instances, read from the peer-member table on
			/// each access.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the invoker, every instance reports the same class here, that of the bound
			/// Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping an existing Java object. transfer states whether this wrapper
			/// takes ownership of javaReference.
			/// </summary>
			protected MeridianLocationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)V", "")]
			public unsafe MeridianLocationManager (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor signature key used to find the Java constructor taking two
				// arguments.
				const string __id = "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)V";

				// A non-zero Handle means a Java object already backs this peer, so creating a
				// second Java instance is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Null managed arguments are passed as zero handles, i.e. Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// Passing the runtime type lets a managed subclass create an instance of its own
				// Java class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The local reference from StartCreateInstance is adopted here, before
				// FinishCreateInstance runs the Java constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the arguments reachable until the JNI calls that read their handles have
				// returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener;)V", "")]
			public unsafe MeridianLocationManager (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same creation sequence as the two-argument constructor, with the listener passed
				// to Java as a third argument.
				const string __id = "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The listener's handle goes to Java directly. An implementor or invoker both
				// qualify, since both derive from Java.Lang.Object.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				// Keeps the listener alive until the Java constructor has received its handle.
				GC.KeepAlive (p2);
			}

			static Delegate cb_setListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate Java uses to reach a managed override of
			/// setListener.
			/// </summary>
			static Delegate GetSetListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_Handler ()
			{
				if (cb_setListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_ == null)
					cb_setListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_);
				return cb_setListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_;
			}

			/// <summary>
			/// The listener handle is wrapped as ILocationUpdateListener. A Java object without a
			/// managed peer comes back through the invoker named on the interface.
			/// </summary>
			static void n_SetListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.SetListener (p0);
			}
#pragma warning restore 0169

			static Delegate cb_getLastLocation;
#pragma warning disable 0169
			static Delegate GetGetLastLocationHandler ()
			{
				if (cb_getLastLocation == null)
					cb_getLastLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastLocation);
				return cb_getLastLocation;
			}

			/// <summary>
			/// Returns a new local JNI handle for the managed result, so the Java caller receives a
			/// reference it owns.
			/// </summary>
			static IntPtr n_GetLastLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LastLocation);
			}
#pragma warning restore 0169

			public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation LastLocation {
				[global::Android.Runtime.Register ("getLastLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetLastLocationHandler")]
				get {
					const string __id = "getLastLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
					// The InvokeVirtual* helpers choose a virtual or non-virtual Java call
					// depending on whether this object's type is the bound type. A managed
					// override that calls base therefore reaches the Java implementation instead
					// of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("setListener", "(Lcom/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener;)V", "GetSetListener_Lcom_sysanex_meridian_location_MeridianLocationManager_LocationUpdateListener_Handler")]
			public virtual unsafe void SetListener (global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener p0)
			{
				// The key string combines the Java method name and its JNI signature.
				const string __id = "setListener.(Lcom/sysanex/meridian/location/MeridianLocationManager$LocationUpdateListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle. What Java does with null is decided by
				// the Java class.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Prevents the listener from being collected while Java is still receiving its
				// handle.
				GC.KeepAlive (p0);
			}

			static Delegate cb_startListeningForLocation;
#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java calls into a managed override of startListeningForLocation.
			/// </summary>
			static Delegate GetStartListeningForLocationHandler ()
			{
				if (cb_startListeningForLocation == null)
					cb_startListeningForLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartListeningForLocation);
				return cb_startListeningForLocation;
			}

			/// <summary>
			/// The managed bool result is handed straight back to Java.
			/// </summary>
			static bool n_StartListeningForLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.StartListeningForLocation ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("startListeningForLocation", "()Z", "GetStartListeningForLocationHandler")]
			public virtual unsafe bool StartListeningForLocation ()
			{
				const string __id = "startListeningForLocation.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			static Delegate cb_stopListeningForLocation;
#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java calls into a managed override of stopListeningForLocation.
			/// </summary>
			static Delegate GetStopListeningForLocationHandler ()
			{
				if (cb_stopListeningForLocation == null)
					cb_stopListeningForLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListeningForLocation);
				return cb_stopListeningForLocation;
			}

			/// <summary>
			/// Maps a Java stopListeningForLocation call onto the managed peer.
			/// </summary>
			static void n_StopListeningForLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.StopListeningForLocation ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("stopListeningForLocation", "()V", "GetStopListeningForLocationHandler")]
			public virtual unsafe void StopListeningForLocation ()
			{
				const string __id = "stopListeningForLocation.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Builds a listener implementor whose handlers receive this manager as sender.
			/// </summary>
			private ILocationUpdateListenerImplementor __CreateILocationUpdateListenerImplementor()
			{
				return new ILocationUpdateListenerImplementor(this);
			}
	}
}
