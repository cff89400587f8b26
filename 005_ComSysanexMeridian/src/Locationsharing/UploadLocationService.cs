/*
 * Exposes an existing Java Android service class to managed code through JNI, and lets that
 * service receive location updates and errors as the location manager's update listener. Managed
 * calls pack their arguments as JNI handles in a stack array, invoke the Java method through the
 * shared _members table, and wrap any returned reference as a managed peer. Calls in the other
 * direction work in three steps. For each overridable Java method, a static getter lazily builds
 * and caches a delegate to a static n_ trampoline. Java invokes that trampoline, which finds the
 * managed peer for the Java object and calls the virtual managed method. A managed subclass
 * override therefore runs when the Java side calls these methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Locationsharing {
	/// <summary>
	/// The attribute maps this type to the named Java class. DoNotGenerateAcw=true stops a Java
	/// wrapper from being produced, because the Java class itself already provides the
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/UploadLocationService", DoNotGenerateAcw=true)]
	public class UploadLocationService : global::Android.App.Service, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener {
		/// <summary>
		/// Mirrors the Java constant named in the attribute. As a C# const, its value is copied
		/// into calling assemblies at compile time, so an edit reaches only managed code rebuilt
		/// against it.
		/// </summary>
		[global::Android.Runtime.Register ("PREFS_KEY")]
		protected const string PrefsKey = "com.sysanex.meridian.services.locationsharing.SHARED_PREFS_KEY";
		/// <summary>
		/// Same rule as PrefsKey: this mirrors the Java USER_KEY field, and its value is inlined
		/// into managed callers.
		/// </summary>
		[global::Android.Runtime.Register ("USER_KEY")]
		protected const string UserKey = "com.sysanex.meridian.services.locationsharing.USER_KEY";
		/// <summary>
		/// Returns the JNI class handle held by _members. It hides the base member so that class
		/// lookups resolve to this Java class, not the base service class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so method IDs are looked up against this
		/// Java class rather than a base class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType when an InvokeVirtual call decides between a nonvirtual call to
		/// this Java class and ordinary virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Let an instance of exactly this type call the Java implementation directly. An instance
		/// of a managed subclass uses virtual dispatch instead, so its overrides take part in the
		/// call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer argument says
		/// whether this peer takes ownership of the passed reference.
		/// </summary>
		protected UploadLocationService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UploadLocationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when construction started on the Java side for a managed
			// subclass. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets its own Java type instantiated, not
			// the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the Java constructor runs, so
			// FinishCreateInstance has a valid handle to initialise.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor. It must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		public static unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationService']/method[@name='isRunning' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				// Static call with no arguments, so the argument pointer is null. The Java boolean
				// is returned as bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isRunning.()Z", null);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationService']/method[@name='getIntent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[3][@type='com.sysanex.meridian.locationsharing.User']]"
		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/locationsharing/User;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Locationsharing.User p2)
		{
			// The Java method name joined to its JNI signature. It must match the Java declaration
			// exactly or the method lookup fails.
			const string __id = "getIntent.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/locationsharing/User;)Landroid/content/Intent;";
			try {
				// A stack array with one slot per parameter, in declaration order, which avoids a
				// heap allocation for each call.
				var __args = stackalloc JniArgumentValue [3];
				// A null argument reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over and release the local reference that
				// Java returned.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument object reachable until the call ends, so its JNI handle
				// stays valid while Java uses it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}


		/// <summary>
		/// Cached on first request so that every later registration reuses the same delegate
		/// instead of wrapping the trampoline again.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java's onBind arrives here. DoNotTransfer is used because both references belong to the
		/// calling JNI frame, so the peers must not release them.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the returned binder to a fresh local reference, which Java then owns. A
			// null result passes through as a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// When a subclass override calls base.OnBind, the threshold check turns this into
				// a nonvirtual Java call. That avoids bouncing back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Cached trampoline delegate for onEnableBluetoothRequest, built the first time the
		/// handler getter runs.
		/// </summary>
		static Delegate cb_onEnableBluetoothRequest;
#pragma warning disable 0169
		static Delegate GetOnEnableBluetoothRequestHandler ()
		{
			if (cb_onEnableBluetoothRequest == null)
				cb_onEnableBluetoothRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableBluetoothRequest);
			return cb_onEnableBluetoothRequest;
		}

		static void n_OnEnableBluetoothRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual method, so a subclass override receives the Java
			// callback.
			__this.OnEnableBluetoothRequest ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onEnableBluetoothRequest", "()V", "GetOnEnableBluetoothRequestHandler")]
		public virtual unsafe void OnEnableBluetoothRequest ()
		{
			const string __id = "onEnableBluetoothRequest.()V";
			// No arguments, so null is passed; the override and base-call rules are the same as
			// for OnBind.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached trampoline delegate for onEnableGPSRequest, built on first use.
		/// </summary>
		static Delegate cb_onEnableGPSRequest;
#pragma warning disable 0169
		static Delegate GetOnEnableGPSRequestHandler ()
		{
			if (cb_onEnableGPSRequest == null)
				cb_onEnableGPSRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableGPSRequest);
			return cb_onEnableGPSRequest;
		}

		static void n_OnEnableGPSRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnableGPSRequest ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onEnableGPSRequest", "()V", "GetOnEnableGPSRequestHandler")]
		public virtual unsafe void OnEnableGPSRequest ()
		{
			const string __id = "onEnableGPSRequest.()V";
			// Forwards to the Java onEnableGPSRequest with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached trampoline delegate for onEnableWiFiRequest, built on first use.
		/// </summary>
		static Delegate cb_onEnableWiFiRequest;
#pragma warning disable 0169
		static Delegate GetOnEnableWiFiRequestHandler ()
		{
			if (cb_onEnableWiFiRequest == null)
				cb_onEnableWiFiRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableWiFiRequest);
			return cb_onEnableWiFiRequest;
		}

		static void n_OnEnableWiFiRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnableWiFiRequest ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onEnableWiFiRequest", "()V", "GetOnEnableWiFiRequestHandler")]
		public virtual unsafe void OnEnableWiFiRequest ()
		{
			const string __id = "onEnableWiFiRequest.()V";
			// Forwards to the Java onEnableWiFiRequest with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached trampoline for onLocationError, which is part of the location update listener
		/// contract.
		/// </summary>
		static Delegate cb_onLocationError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnLocationError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onLocationError_Ljava_lang_Throwable_ == null)
				cb_onLocationError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationError_Ljava_lang_Throwable_);
			return cb_onLocationError_Ljava_lang_Throwable_;
		}

		static void n_OnLocationError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java throwable without taking ownership, since the reference belongs to
			// the caller's frame.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationService']/method[@name='onLocationError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onLocationError", "(Ljava/lang/Throwable;)V", "GetOnLocationError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnLocationError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onLocationError.(Ljava/lang/Throwable;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The argument is cast to Throwable only to read its handle; a null error is
				// passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Cached trampoline for onLocationUpdate, the listener callback that carries each new
		/// location.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.UploadLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped location to the virtual method, where a managed subclass can
			// handle each update.
			__this.OnLocationUpdate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationService']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
		{
			const string __id = "onLocationUpdate.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards the location to the Java implementation, keeping p0 alive until the
				// call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A single table for the class, keyed by the Java class name and this managed type. It
		/// resolves and caches the method IDs named by the __id strings above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/UploadLocationService", typeof (UploadLocationService));
	}
}
