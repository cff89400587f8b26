/*
 * Exposes a Java Android service, its nested binder, and its listener interface to managed code.
 * Calls go both ways. Managed calls such as OnLocationUpdate build a JNI argument array and invoke
 * the Java method named by an __id string, through the class's shared member table or a per-object
 * method ID. Java calls arrive through static n_ methods, which the runtime finds through the
 * cached delegates that the Get…Handler methods return; these wrap the raw handles and call the
 * virtual managed member, so a managed override runs. Java listener objects are wrapped by
 * ILocationServiceListenerInvoker. ILocationServiceListenerImplementor goes the other way and
 * turns Java listener callbacks into managed EventHandler calls.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location
{
	/// <summary>
	/// <para>Manages location sampling and reporting.</para>
	/// </summary>
	/// <java-name>
	/// com/sysanex/meridian/location/MeridianLocationService
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationService", DoNotGenerateAcw=true)]
	public class MeridianLocationService : global::Android.App.Service, global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener {
		/// <summary>
		/// Ties the Java class path to this managed type. Every static and instance __id string
		/// below is resolved through this one shared table, so the path and each
		/// name-plus-signature string must match the Java class exactly or the method lookup fails
		/// at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/MeridianLocationService", typeof (MeridianLocationService));

		/// <summary>
		/// Handle of the Java class reference held by the member table. Reading it does not create
		/// a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object machinery resolve
		/// members against this Java class rather than the inherited Service table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the Java class that corresponds to this exact managed
		/// type. The binding layer compares against it to decide whether a call from a managed
		/// subclass should be dispatched non-virtually to this class's Java implementation instead
		/// of re-entering the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; a runtime type other than this one means
		/// the instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object. The transfer argument says
		/// whether this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected MeridianLocationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor, then binds it to
		/// this managed object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MeridianLocationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero Handle here means the object is already bound to a Java instance, so
			// creating a second Java object would orphan the first; the constructor stops instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing the runtime type rather than typeof(MeridianLocationService) lets a managed
			// subclass get its own matching Java class. Null arguments fit the "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the local reference returned by StartCreateInstance.
			// It must be bound before FinishCreateInstance so the Java constructor's work already
			// sees this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same __id. Start, SetHandle, Finish must stay in
			// this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java onBind entry point. It stays null until the runtime first
		/// asks for it through the handler method below.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBind; the runtime calls it by that name when
		/// hooking Java onBind to managed code, so renaming it breaks the link.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			// Creates the native-callable delegate once and reuses it for later requests.
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry from Java for onBind. Both handles are only borrowed (DoNotTransfer) because Java
		/// still owns them. The call goes through the virtual OnBind, so a managed override is what
		/// runs.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java expects a fresh local reference as the return value, so the managed IBinder is
			// converted to a new local handle rather than returning the wrapper's own handle.
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getIntent
		/// </java-name>
		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context p0)
		{
			// Static Java method taking a Context and returning an Intent; the descriptor string
			// doubles as the lookup key in the static-method table.
			const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";
		try {
			// A one-slot argument array on the stack matches the single Context parameter; it
			// lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference is handed to the wrapper (TransferLocalRef), so no
			// separate release is needed here.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the context wrapper reachable until the JNI call has returned, since only its
			// raw handle was copied into the argument array.
			global::System.GC.KeepAlive (p0);
		}
		}

		/// <summary>
		/// Cached delegate for the provider listener's onLocationError, filled by the handler below
		/// on first request.
		/// </summary>
		static Delegate cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnLocationError. The Action has four IntPtr slots:
		/// JNI env, Java this, provider, and throwable.
		/// </summary>
		static Delegate GetOnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ == null)
				cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_);
			return cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java-side error callback: wraps the service, provider and throwable as borrowed
		/// references, then calls the virtual OnLocationError so a managed override handles the
		/// error.
		/// </summary>
		static void n_OnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the provider listener's onLocationUpdate.
		/// </summary>
		static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		/// <summary>
		/// Java-side update callback: the MeridianLocation handle is wrapped without taking
		/// ownership, then passed to the virtual OnLocationUpdate.
		/// </summary>
		static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianLocation p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onNeedBluetoothEnabled, a one-argument callback, hence the
		/// three-slot Action below.
		/// </summary>
		static Delegate cb_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
#pragma warning disable 0169
		static Delegate GetOnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler ()
		{
			if (cb_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ == null)
				cb_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_);
			return cb_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
		}

		/// <summary>
		/// Forwards Java's bluetooth request callback, with the provider as borrowed wrapper, to
		/// the virtual OnNeedBluetoothEnabled.
		/// </summary>
		static void n_OnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNeedBluetoothEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onNeedWifiEnabled, same shape as the bluetooth callback.
		/// </summary>
		static Delegate cb_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
#pragma warning disable 0169
		static Delegate GetOnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler ()
		{
			if (cb_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ == null)
				cb_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_);
			return cb_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
		}

		/// <summary>
		/// Forwards Java's wifi request callback to the virtual OnNeedWifiEnabled.
		/// </summary>
		static void n_OnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNeedWifiEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			// The Java descriptor for onBind, used both as lookup key and to select the
			// IBinder-returning overload.
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual invocation: for a plain instance the Java override runs; for a managed
			// subclass the threshold check lets the base Java implementation run instead of
			// looping back through n_OnBind.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is wrapped as IBinder and owned by that wrapper;
			// GetObject picks or creates the managed peer for the handle.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService']/method[@name='onLocationError' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onLocationError", "(Lcom/sysanex/meridian/location/LocationProvider;Ljava/lang/Throwable;)V", "GetOnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnLocationError (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Java.Lang.Throwable p1)
		{
			// Two-argument descriptor: provider then throwable, in the same order as the argument
			// array below.
			const string __id = "onLocationError.(Lcom/sysanex/meridian/location/LocationProvider;Ljava/lang/Throwable;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Java.Lang.Throwable derives from System.Exception, not Java.Lang.Object, so its
			// Handle is reached through a Throwable cast instead of the Object cast used for p0.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Both wrappers stay reachable until the Java call returns; otherwise either handle
			// could be released while Java still reads it.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService']/method[@name='onLocationUpdate' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider'] and parameter[2][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/LocationProvider;Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Com.Sysanex.Meridian.Location.MeridianLocation p1)
		{
			// Descriptor for the update callback; the argument array must list the provider first
			// and the location second.
			const string __id = "onLocationUpdate.(Lcom/sysanex/meridian/location/LocationProvider;Lcom/sysanex/meridian/location/MeridianLocation;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// No return value, so the void invoke is used; any Java exception raised here surfaces
			// from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService']/method[@name='onNeedBluetoothEnabled' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider']]"
		[global::Android.Runtime.Register ("onNeedBluetoothEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V", "GetOnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler")]
		public virtual unsafe void OnNeedBluetoothEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
		{
			// Descriptor for the one-argument bluetooth request; a null provider is sent as Java
			// null.
			const string __id = "onNeedBluetoothEnabled.(Lcom/sysanex/meridian/location/LocationProvider;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService']/method[@name='onNeedWifiEnabled' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider']]"
		[global::Android.Runtime.Register ("onNeedWifiEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V", "GetOnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler")]
		public virtual unsafe void OnNeedWifiEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
		{
			// Descriptor for the one-argument wifi request, built the same way as the bluetooth
			// one.
			const string __id = "onNeedWifiEnabled.(Lcom/sysanex/meridian/location/LocationProvider;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		/// <java-name>
		/// com/sysanex/meridian/location/MeridianLocationService$LocationManagerBinder
		/// </java-name>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationService$LocationManagerBinder", DoNotGenerateAcw=true)]
		public class LocationManagerBinder : global::Android.OS.Binder {
			/// <summary>
			/// Hides Binder's own member table with one for the nested Java class, whose path uses
			/// "$" to join outer and inner class names.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/MeridianLocationService$LocationManagerBinder", typeof (LocationManagerBinder));

			/// <summary>
			/// Class handle for the nested Java binder class; the new modifier keeps it separate
			/// from the inherited Binder value.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points base machinery at the binder's own table so its __id lookups resolve against
			/// the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold pair for the binder, used the same way as the outer class's pair to choose
			/// virtual or non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java binder; ownership of the reference follows the transfer
			/// argument.
			/// </summary>
			protected LocationManagerBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java binder is an inner class, so its constructor takes the enclosing service as
			/// its only parameter, and that service must be supplied here.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/sysanex/meridian/location/MeridianLocationService;)V", "")]
			public unsafe LocationManagerBinder (global::Com.Sysanex.Meridian.Location.MeridianLocationService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The descriptor is built at run time from the declaring type's JNI name. For this
				// class it becomes "(Lcom/sysanex/meridian/location/MeridianLocationService;)V",
				// matching the Register attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Already bound to a Java binder, so no new Java object is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enclosing service's handle is the single constructor argument; a null
				// service is passed as Java null.
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Runtime type is passed so a managed subclass of the binder gets its matching
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the service wrapper alive until Java construction has finished with its
				// handle.
				global::System.GC.KeepAlive (__self);
			}
			}

		/// <summary>
		/// Cached delegate for Java getLastKnownLocation, which the LastKnownLocation getter is
		/// registered against.
		/// </summary>
		static Delegate cb_getLastKnownLocation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the LastKnownLocation getter; the two-slot Func is
		/// env, this, with a handle returned.
		/// </summary>
		static Delegate GetGetLastKnownLocationHandler ()
		{
			if (cb_getLastKnownLocation == null)
				cb_getLastKnownLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastKnownLocation);
			return cb_getLastKnownLocation;
		}

		/// <summary>
		/// Entry from Java: reads the virtual LastKnownLocation property and returns it as a new
		/// local reference. Per the property's documentation the location may be null before any
		/// fix is available.
		/// </summary>
		static IntPtr n_GetLastKnownLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastKnownLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java registerListener on the binder.
		/// </summary>
		static Delegate cb_registerListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_Handler ()
		{
			if (cb_registerListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ == null)
				cb_registerListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_);
			return cb_registerListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_;
		}

		/// <summary>
		/// Wraps the incoming Java listener as ILocationServiceListener; a Java object with no
		/// managed peer is wrapped through the invoker named in the interface's Register attribute.
		/// </summary>
		static void n_RegisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java setAppKey, which takes an EditorKey.
		/// </summary>
		static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Entry from Java: wraps the EditorKey handle as borrowed and calls the virtual SetAppKey.
		/// </summary>
		static void n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java unregisterListener.
		/// </summary>
		static Delegate cb_unregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ == null)
				cb_unregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_);
			return cb_unregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_;
		}

		/// <summary>
		/// Wraps the Java listener the same way as registration does, then calls the virtual
		/// UnregisterListener.
		/// </summary>
		static void n_UnregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationManagerBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener (p0);
		}
#pragma warning restore 0169

			/// <summary>
			/// <para>Get the last detected location, if any.</para>
			/// </summary>
			/// <returns>
			/// <para>the last detected location; could be null if no location is available yet.</para>
			/// </returns>
			/// <java-name>
			/// getLastKnownLocation
			/// </java-name>
			public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation LastKnownLocation {
				// The Register attribute sits on the getter because the Java side has a method,
				// getLastKnownLocation, which the managed side exposes as a read-only property.
				[global::Android.Runtime.Register ("getLastKnownLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetLastKnownLocationHandler")]
				get {
				const string __id = "getLastKnownLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
					// No parameters, so the argument pointer is null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference and takes ownership of it; a null Java
					// result gives a null property value.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationManagerBinder']/method[@name='registerListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocationService.LocationServiceListener']]"
			[global::Android.Runtime.Register ("registerListener", "(Lcom/sysanex/meridian/location/MeridianLocationService$LocationServiceListener;)V", "GetRegisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_Handler")]
			public virtual unsafe void RegisterListener (global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener p0)
			{
				// Descriptor uses "$" because the listener interface is nested in the service's
				// Java class.
				const string __id = "registerListener.(Lcom/sysanex/meridian/location/MeridianLocationService$LocationServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A listener must be a Java.Lang.Object to have a Handle. A managed class that
				// implements ILocationServiceListener without deriving from Java.Lang.Object fails
				// this cast with InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive through the call; whether the Java side keeps
				// its own reference afterwards is decided in the Java method.
				global::System.GC.KeepAlive (p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationManagerBinder']/method[@name='setAppKey' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
			[global::Android.Runtime.Register ("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe void SetAppKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				// Passes the EditorKey's handle, or Java null, to Java setAppKey.
				const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationManagerBinder']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocationService.LocationServiceListener']]"
			[global::Android.Runtime.Register ("unregisterListener", "(Lcom/sysanex/meridian/location/MeridianLocationService$LocationServiceListener;)V", "GetUnregisterListener_Lcom_sysanex_meridian_location_MeridianLocationService_LocationServiceListener_Handler")]
			public virtual unsafe void UnregisterListener (global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener p0)
			{
				// Same argument rules as registerListener; the object passed should be the same
				// listener that was registered.
				const string __id = "unregisterListener.(Lcom/sysanex/meridian/location/MeridianLocationService$LocationServiceListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call it
		/// through ILocationServiceListener. The interface's Register attribute names this type for
		/// that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationService$LocationServiceListener", DoNotGenerateAcw=true)]
		internal class ILocationServiceListenerInvoker : global::Java.Lang.Object, ILocationServiceListener {
			/// <summary>
			/// Member table for the interface itself, used only for its class handle in Validate.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/location/MeridianLocationService$LocationServiceListener", typeof (ILocationServiceListenerInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. Method IDs are looked up on it, and it must be released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, creating an invoker when the Java object has
			/// none.
			/// </summary>
			public static global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer) {
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle of the wrong Java type is
			/// rejected before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the actual Java class of the handle and the expected
				// interface, which makes a wrong-object bug traceable.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
								JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.location.MeridianLocationService.LocationServiceListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference exactly once; zeroing the field makes a second
			/// Dispose skip the delete. Then base cleanup releases the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// A zero class_ref means the reference was never created or was already released.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILocationServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it stays valid for later callbacks on other
				// frames and threads.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global copy exists; deleting it
				// frees a local-reference slot.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The interface's class handle, used only by Validate for the IsInstanceOf check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other classes, the threshold class is the wrapped object's own concrete
			/// class, taken from the per-instance class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Cached delegate for Java onLocationError on the listener. The interface's Register
			/// attribute names this handler together with this type and its assembly, so the
			/// handler name must not change.
			/// </summary>
			static Delegate cb_onLocationError_Ljava_lang_Throwable_;
#pragma warning disable 0169
			static Delegate GetOnLocationError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onLocationError_Ljava_lang_Throwable_ == null)
					cb_onLocationError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationError_Ljava_lang_Throwable_);
				return cb_onLocationError_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Entry from Java into a managed listener: wraps the borrowed throwable and calls
			/// OnLocationError on the managed peer, whichever class implements the interface.
			/// </summary>
			static void n_OnLocationError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance because it is looked up on this object's own
			/// class_ref. Zero means not yet looked up.
			/// </summary>
			IntPtr id_onLocationError_Ljava_lang_Throwable_;
			public unsafe void OnLocationError (global::Java.Lang.Throwable p0)
			{
				// First call resolves the method ID on the concrete class; later calls reuse it.
				if (id_onLocationError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onLocationError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onLocationError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				// One JValue built from the throwable wrapper, matching the single-parameter
				// signature.
				__args [0] = new JValue (p0);
				// Calls the Java listener method on the wrapped object; a Java exception raised
				// there comes back from this call.
				JNIEnv.CallVoidMethod (Handle, id_onLocationError_Ljava_lang_Throwable_, __args);
			}

			/// <summary>
			/// Cached delegate for Java onLocationUpdate on the listener.
			/// </summary>
			static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
			static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
			{
				if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
					cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_);
				return cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
			}

			/// <summary>
			/// Entry from Java: wraps the location as borrowed and passes it to the managed
			/// listener's OnLocationUpdate.
			/// </summary>
			static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onLocationUpdate, zero until the first call.
			/// </summary>
			IntPtr id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
			public unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				// Looked up with the MeridianLocation-taking signature; a different Java signature
				// would not resolve.
				if (id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == IntPtr.Zero)
					id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Forwards the location to the wrapped Java listener.
				JNIEnv.CallVoidMethod (Handle, id_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_, __args);
			}

			/// <summary>
			/// Cached delegate for the no-argument onRequestBluetooth callback.
			/// </summary>
			static Delegate cb_onRequestBluetooth;
#pragma warning disable 0169
			static Delegate GetOnRequestBluetoothHandler ()
			{
				if (cb_onRequestBluetooth == null)
					cb_onRequestBluetooth = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestBluetooth);
				return cb_onRequestBluetooth;
			}

			/// <summary>
			/// Entry from Java with no arguments beyond env and this; calls the managed listener's
			/// OnRequestBluetooth.
			/// </summary>
			static void n_OnRequestBluetooth (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestBluetooth ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRequestBluetooth.
			/// </summary>
			IntPtr id_onRequestBluetooth;
			public void OnRequestBluetooth ()
			{
				if (id_onRequestBluetooth == IntPtr.Zero)
					id_onRequestBluetooth = JNIEnv.GetMethodID (class_ref, "onRequestBluetooth", "()V");
				// No arguments, so no JValue array is built.
				JNIEnv.CallVoidMethod (Handle, id_onRequestBluetooth);
			}

			/// <summary>
			/// Cached delegate for the no-argument onRequestGPS callback.
			/// </summary>
			static Delegate cb_onRequestGPS;
#pragma warning disable 0169
			static Delegate GetOnRequestGPSHandler ()
			{
				if (cb_onRequestGPS == null)
					cb_onRequestGPS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestGPS);
				return cb_onRequestGPS;
			}

			/// <summary>
			/// Forwards Java's onRequestGPS to the managed listener.
			/// </summary>
			static void n_OnRequestGPS (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestGPS ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRequestGPS, resolved lazily against class_ref.
			/// </summary>
			IntPtr id_onRequestGPS;
			public void OnRequestGPS ()
			{
				if (id_onRequestGPS == IntPtr.Zero)
					id_onRequestGPS = JNIEnv.GetMethodID (class_ref, "onRequestGPS", "()V");
				// Calls onRequestGPS on the wrapped Java listener with no arguments.
				JNIEnv.CallVoidMethod (Handle, id_onRequestGPS);
			}

			/// <summary>
			/// Cached delegate for the no-argument onRequestWiFi callback.
			/// </summary>
			static Delegate cb_onRequestWiFi;
#pragma warning disable 0169
			static Delegate GetOnRequestWiFiHandler ()
			{
				if (cb_onRequestWiFi == null)
					cb_onRequestWiFi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestWiFi);
				return cb_onRequestWiFi;
			}

			/// <summary>
			/// Forwards Java's onRequestWiFi to the managed listener.
			/// </summary>
			static void n_OnRequestWiFi (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocationService.ILocationServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRequestWiFi ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onRequestWiFi.
			/// </summary>
			IntPtr id_onRequestWiFi;
			public void OnRequestWiFi ()
			{
				if (id_onRequestWiFi == IntPtr.Zero)
					id_onRequestWiFi = JNIEnv.GetMethodID (class_ref, "onRequestWiFi", "()V");
				// Calls onRequestWiFi on the wrapped Java listener with no arguments.
				JNIEnv.CallVoidMethod (Handle, id_onRequestWiFi);
			}

		}

		/// <summary>
		/// <para>An interface for providing location updates.</para>
		/// </summary>
		/// <java-name>
		/// com/sysanex/meridian/location/MeridianLocationService$LocationServiceListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianLocationService$LocationServiceListener", "", "Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker")]
		public interface ILocationServiceListener : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationServiceListener']/method[@name='onLocationError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onLocationError", "(Ljava/lang/Throwable;)V", "GetOnLocationError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker, MeridianClassLibrary")]
			void OnLocationError (global::Java.Lang.Throwable p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationServiceListener']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
			[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler:Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker, MeridianClassLibrary")]
			void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationServiceListener']/method[@name='onRequestBluetooth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestBluetooth", "()V", "GetOnRequestBluetoothHandler:Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker, MeridianClassLibrary")]
			void OnRequestBluetooth ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationServiceListener']/method[@name='onRequestGPS' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestGPS", "()V", "GetOnRequestGPSHandler:Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker, MeridianClassLibrary")]
			void OnRequestGPS ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocationService$LocationServiceListener']/method[@name='onRequestWiFi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRequestWiFi", "()V", "GetOnRequestWiFiHandler:Com.Sysanex.Meridian.Location.MeridianLocationService/ILocationServiceListenerInvoker, MeridianClassLibrary")]
			void OnRequestWiFi ();
		}

		/// <summary>
		/// Carries the throwable from an onLocationError callback to EventHandler subscribers; P0
		/// is read-only after construction.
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
		/// Carries the location from an onLocationUpdate callback to EventHandler subscribers; P0
		/// is read-only and may hold whatever the Java side passed, including null.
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

		// Implementation of the LocationServiceListener interface.
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/location/MeridianLocationService_LocationServiceListenerImplementor")]
		internal sealed class ILocationServiceListenerImplementor : global::Java.Lang.Object, ILocationServiceListener {
			/// <summary>
			/// Object passed as the sender to every handler; fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates an instance of the Java class registered above, which implements the
			/// listener interface and routes each callback to this managed object.
			/// </summary>
			public ILocationServiceListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/location/MeridianLocationService_LocationServiceListenerImplementor", "()V"), 
						JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor after the base wrapper owns the new
				// reference. The sender is stored afterwards, so handlers fired during
				// construction would see a null sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field rather than an event, so callers combine or remove handlers on
			/// it directly. When it is null, the Java callback is ignored.
			/// </summary>
			public EventHandler<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationErrorEventArgs> OnLocationErrorHandler;
			public void OnLocationError (global::Java.Lang.Throwable p0)
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a NullReferenceException.
				var __h = OnLocationErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationErrorEventArgs (p0));
			}

			/// <summary>
			/// Handler list for location updates; each callback wraps the location in a new
			/// LocationUpdateEventArgs.
			/// </summary>
			public EventHandler<global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationUpdateEventArgs> OnLocationUpdateHandler;
			public void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				// Same copy-then-check pattern as the error handler.
				var __h = OnLocationUpdateHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.MeridianLocationService.LocationUpdateEventArgs (p0));
			}

			/// <summary>
			/// Plain EventHandler because the Java callback has no arguments; a new empty EventArgs
			/// is passed each time.
			/// </summary>
			public EventHandler OnRequestBluetoothHandler;
			public void OnRequestBluetooth ()
			{
				var __h = OnRequestBluetoothHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Handler list for the GPS request callback, which carries no data.
			/// </summary>
			public EventHandler OnRequestGPSHandler;
			public void OnRequestGPS ()
			{
				var __h = OnRequestGPSHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Handler list for the WiFi request callback, which carries no data.
			/// </summary>
			public EventHandler OnRequestWiFiHandler;
			public void OnRequestWiFi ()
			{
				var __h = OnRequestWiFiHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when all five handler fields are null, so a caller can tell whether any
			/// subscriber remains. A null value throws NullReferenceException, since the fields are
			/// read without a check.
			/// </summary>
			internal static bool __IsEmpty (ILocationServiceListenerImplementor value)
			{
				return value.OnLocationErrorHandler == null && value.OnLocationUpdateHandler == null && value.OnRequestBluetoothHandler == null && value.OnRequestGPSHandler == null && value.OnRequestWiFiHandler == null;
			}
		}
	}
}
