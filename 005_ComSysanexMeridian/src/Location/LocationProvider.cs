/*
 * Exposes a Java location-provider class, its nested listener interface and its nested enum to
 * .NET code over JNI. Most managed members forward to the Java member of the same registered name
 * through the shared _members table, and turn any returned JNI handle into a managed peer. Java
 * can also call into managed code for getLocation, getPriority, getType, bluetoothStateChanged,
 * shutdown, updateWithLocation and wifiStateChanged. For each of these, a static n_ method turns
 * the incoming handles back into managed objects and calls the virtual member, so a managed
 * subclass override is what Java runs. The listener has two sides: an invoker wraps Java-side
 * implementations, and an implementor raises .NET EventHandler delegates carrying the EventArgs
 * classes below. Returned local references are taken over by the new peer, while references
 * arriving in callbacks stay owned by the Java caller.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Sysanex.Meridian.Location;
using Java.Lang;

namespace Com.Sysanex.Meridian.Location
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationProvider", DoNotGenerateAcw=true)]
	public abstract partial class LocationProvider : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation Location {
			// The third argument names the static method that supplies the callback delegate,
			// which is how a Java call to getLocation reaches a managed override of this property.
			[global::Android.Runtime.Register ("getLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetLocationHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature: no parameters,
				// returning a MeridianLocation; _members resolves the Java method from this key.
				const string __id = "getLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
				try {
					// Virtual invocation with a null argument pointer, since getLocation takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the peer, which then
					// owns and releases it; a null Java result yields null here.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='getPriority' and count(parameter)=0]"
		protected virtual unsafe float Priority {
			// Signature "()F" means no parameters and a float return, so no handle conversion is
			// needed on the way back.
			[global::Android.Runtime.Register ("getPriority", "()F", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()F";
				try {
					// The float comes back by value from Java, so there is no reference to own or
					// free.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='getType' and count(parameter)=0]"
		public abstract global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType Type {
			// Abstract here, so every managed subclass must supply Type; the registered handler
			// routes Java's getType call to that override through n_GetType.
			[global::Android.Runtime.Register ("getType", "()Lcom/sysanex/meridian/location/LocationProvider$ProviderType;", "GetGetTypeHandler")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/field[@name='clientLocationData']"
		[global::Android.Runtime.Register ("clientLocationData")]
		protected global::Com.Sysanex.Meridian.Location.ClientLocationData ClientLocationData {
			// Reads the Java instance field itself rather than calling a Java getter, so it sees
			// whatever value Java code last stored.
			get {
				// Field keys use the same name-dot-signature form as method keys, with the field's
				// JNI type after the dot.
				const string __id = "clientLocationData.Lcom/sysanex/meridian/location/ClientLocationData;";
				try {
					// GetObjectValue yields a local reference, which the following line passes to
					// the peer with ownership.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.ClientLocationData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "clientLocationData.Lcom/sysanex/meridian/location/ClientLocationData;";
				// ToLocalJniHandle makes a local reference for the value, or zero for null, which
				// stores a Java null into the field.
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					// The temporary local reference is freed even if SetValue throws; once stored,
					// the Java field keeps the object reachable on its own.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/field[@name='listener']"
		[global::Android.Runtime.Register ("listener")]
		protected global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener Listener {
			// Same direct field access as ClientLocationData, typed as the listener interface, so
			// the returned peer may be the invoker wrapping a Java implementation.
			get {
				const string __id = "listener.Lcom/sysanex/meridian/location/LocationProvider$LocationProviderListener;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "listener.Lcom/sysanex/meridian/location/LocationProvider$LocationProviderListener;";
				// A null listener becomes a zero handle, clearing the Java field.
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					// Frees the local reference on every path, as in the ClientLocationData
					// setter.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the runtime at the shared member table used for every field and method lookup in
		/// this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JniPeerMembers invoke calls compare an instance's type with this class and type to
		/// choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members; instances of any other type count as managed
		/// subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LocationProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/constructor[@name='LocationProvider' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.location.ClientLocationData'] and parameter[2][@type='com.sysanex.meridian.location.LocationProvider.LocationProviderListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/sysanex/meridian/location/ClientLocationData;Lcom/sysanex/meridian/location/LocationProvider$LocationProviderListener;)V", "")]
		public unsafe LocationProvider (global::Com.Sysanex.Meridian.Location.ClientLocationData p0, global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, a Java object for this peer exists, and returning
			// early avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor key: the two parameter types of the Java constructor and a void return.
			const string __id = "(Lcom/sysanex/meridian/location/ClientLocationData;Lcom/sysanex/meridian/location/LocationProvider$LocationProviderListener;)V";
			// Two JNI argument slots on the stack; a null argument is passed as a zero handle, so
			// Java receives null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing GetType() lets a managed subclass create an instance of its own Java
			// counterpart class instead of this abstract one; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound to this peer before the Java constructor runs, so Java callbacks
			// made during construction can find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated by StartCreateInstance, with the
			// same arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the callback delegate; the static field keeps it reachable for as long as Java
		/// may call through it.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Location; creates the wrapper around n_GetLocation on
		/// the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Entry point when Java calls getLocation on an object with a managed peer; the this
		/// reference belongs to the Java caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result, or zero for null, as the Java
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getPriority callback, filled on first request by the method
		/// below.
		/// </summary>
		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Java-side getPriority calls land here and read the managed, possibly overridden,
		/// Priority; the float needs no conversion.
		/// </summary>
		static float n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getType callback, used by managed subclasses that implement Type.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum value from the managed Type override is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the bluetoothStateChanged callback.
		/// </summary>
		static Delegate cb_bluetoothStateChanged_I;
#pragma warning disable 0169
		static Delegate GetBluetoothStateChanged_IHandler ()
		{
			if (cb_bluetoothStateChanged_I == null)
				cb_bluetoothStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BluetoothStateChanged_I);
			return cb_bluetoothStateChanged_I;
		}

		/// <summary>
		/// Forwards Java's int argument unchanged to the managed virtual method.
		/// </summary>
		static void n_BluetoothStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BluetoothStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='bluetoothStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bluetoothStateChanged", "(I)V", "GetBluetoothStateChanged_IHandler")]
		protected virtual unsafe void BluetoothStateChanged (int p0)
		{
			// Signature "(I)V" means one int parameter and no return value.
			const string __id = "bluetoothStateChanged.(I)V";
			try {
				// A single argument slot is enough for the one int parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// For a managed subclass the call goes non-virtually to the Java base
				// implementation, so an override that calls base does not re-enter itself through
				// n_BluetoothStateChanged_I.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the shutdown callback.
		/// </summary>
		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Java's shutdown call on a managed subclass reaches the managed Shutdown override through
		/// here.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
		protected virtual unsafe void Shutdown ()
		{
			// No-argument void method, so null is passed for the argument pointer.
			const string __id = "shutdown.()V";
			try {
				// Same virtual/non-virtual choice as BluetoothStateChanged, so base.Shutdown()
				// from an override runs the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the updateWithLocation callback.
		/// </summary>
		static Delegate cb_updateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
		static Delegate GetUpdateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_updateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_updateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_updateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		/// <summary>
		/// The MeridianLocation argument arrives as a handle owned by the Java caller.
		/// </summary>
		static void n_UpdateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields a null location, so overrides must accept null.
			global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWithLocation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='updateWithLocation' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[global::Android.Runtime.Register ("updateWithLocation", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetUpdateWithLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		protected virtual unsafe void UpdateWithLocation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
		{
			// One MeridianLocation parameter and a void return.
			const string __id = "updateWithLocation.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the wifiStateChanged callback.
		/// </summary>
		static Delegate cb_wifiStateChanged_I;
#pragma warning disable 0169
		static Delegate GetWifiStateChanged_IHandler ()
		{
			if (cb_wifiStateChanged_I == null)
				cb_wifiStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WifiStateChanged_I);
			return cb_wifiStateChanged_I;
		}

		/// <summary>
		/// Same shape as the Bluetooth callback: the int passes through unchanged to the managed
		/// virtual method.
		/// </summary>
		static void n_WifiStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Location.LocationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WifiStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider']/method[@name='wifiStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("wifiStateChanged", "(I)V", "GetWifiStateChanged_IHandler")]
		protected virtual unsafe void WifiStateChanged (int p0)
		{
			// One int parameter and a void return, as for bluetoothStateChanged.
			const string __id = "wifiStateChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Java dispatch, or a non-virtual base call for managed subclasses, per the
				// threshold rule.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for this class; every member above resolves its Java field or method
		/// through it using the JNI class name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/LocationProvider", typeof (LocationProvider));
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationProvider.LocationProviderListener']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationProvider$LocationProviderListener", "", "Com.Sysanex.Meridian.Location.LocationProvider/ILocationProviderListenerInvoker")]
		public partial interface ILocationProviderListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationProvider.LocationProviderListener']/method[@name='onLocationError' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider'] and parameter[2][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("onLocationError", "(Lcom/sysanex/meridian/location/LocationProvider;Ljava/lang/Throwable;)V", "GetOnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Location.LocationProvider/ILocationProviderListenerInvoker, MeridianClassLibrary")]
			void OnLocationError (global::Com.Sysanex.Meridian.Location.LocationProvider p0, Throwable p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationProvider.LocationProviderListener']/method[@name='onLocationUpdate' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider'] and parameter[2][@type='com.sysanex.meridian.location.MeridianLocation']]"
			[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/LocationProvider;Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_Handler:Com.Sysanex.Meridian.Location.LocationProvider/ILocationProviderListenerInvoker, MeridianClassLibrary")]
			void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Com.Sysanex.Meridian.Location.MeridianLocation p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationProvider.LocationProviderListener']/method[@name='onNeedBluetoothEnabled' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider']]"
			[global::Android.Runtime.Register ("onNeedBluetoothEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V", "GetOnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler:Com.Sysanex.Meridian.Location.LocationProvider/ILocationProviderListenerInvoker, MeridianClassLibrary")]
			void OnNeedBluetoothEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationProvider.LocationProviderListener']/method[@name='onNeedWifiEnabled' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider']]"
			[global::Android.Runtime.Register ("onNeedWifiEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V", "GetOnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_Handler:Com.Sysanex.Meridian.Location.LocationProvider/ILocationProviderListenerInvoker, MeridianClassLibrary")]
			void OnNeedWifiEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so .NET code can call it;
		/// the interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationProvider$LocationProviderListener", DoNotGenerateAcw=true)]
		internal class ILocationProviderListenerInvoker : global::Java.Lang.Object, ILocationProviderListener {
			/// <summary>
			/// Member table keyed to the listener interface rather than to a concrete implementing
			/// class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/location/LocationProvider$LocationProviderListener", typeof (ILocationProviderListenerInvoker));

			/// <summary>
			/// Handle of the interface class itself, used only by Validate to check an incoming
			/// object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class; method IDs are looked up on
			/// it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Method IDs are per instance and zero until first use, because each is looked up on
			/// that instance's concrete class.
			/// </summary>
			IntPtr id_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_;
			IntPtr id_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_;
			IntPtr id_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
			IntPtr id_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_;
			/// <summary>
			/// Returns an existing peer for the handle, or creates one, using the given ownership
			/// rule.
			/// </summary>
			public static new ILocationProviderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILocationProviderListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so an object that does not
			/// implement the interface fails at once with InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.location.LocationProvider.LocationProviderListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference, then zeroes it so a second Dispose does not
			/// delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is applied inside the base call, so no peer is ever built around an object
			/// of the wrong type.
			/// </summary>
			public ILocationProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only in the current JNI frame,
				// so it is promoted to a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the case where Java calls onLocationError on an object backed by
			/// a managed implementation.
			/// </summary>
			static Delegate cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_;
#pragma warning disable 0169
			static Delegate GetOnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ == null)
					cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_);
				return cb_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Rebuilds the managed listener and both arguments from handles owned by the Java
			/// caller, then calls the managed method.
			/// </summary>
			static void n_OnLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java implementation; the method ID is looked up on the first call and
			/// reused afterwards.
			/// </summary>
			public unsafe void OnLocationError (global::Com.Sysanex.Meridian.Location.LocationProvider p0, Throwable p1)
			{
				if (id_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onLocationError", "(Lcom/sysanex/meridian/location/LocationProvider;Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [2];
				// Each argument goes into a JValue slot holding its JNI handle.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Non-virtual lookup is not needed because the ID comes from the object's own
				// class.
				JNIEnv.CallVoidMethod (Handle, id_onLocationError_Lcom_sysanex_meridian_location_LocationProvider_Ljava_lang_Throwable_, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to onLocationUpdate on a managed implementation.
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
			/// Wraps the provider and location handles without taking ownership, then dispatches to
			/// the managed listener.
			/// </summary>
			static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocation p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationUpdate (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily resolves the onLocationUpdate ID on the concrete class, then calls it with
			/// both arguments.
			/// </summary>
			public unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Com.Sysanex.Meridian.Location.MeridianLocation p1)
			{
				if (id_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ == IntPtr.Zero)
					id_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/sysanex/meridian/location/LocationProvider;Lcom/sysanex/meridian/location/MeridianLocation;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onLocationUpdate_Lcom_sysanex_meridian_location_LocationProvider_Lcom_sysanex_meridian_location_MeridianLocation_, __args);
			}

			/// <summary>
			/// Delegate cache for the onNeedBluetoothEnabled callback.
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
			/// Single-argument form of the same callback pattern.
			/// </summary>
			static void n_OnNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNeedBluetoothEnabled (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolves the onNeedBluetoothEnabled ID on first use and calls it with the provider.
			/// </summary>
			public unsafe void OnNeedBluetoothEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				if (id_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ == IntPtr.Zero)
					id_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_ = JNIEnv.GetMethodID (class_ref, "onNeedBluetoothEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onNeedBluetoothEnabled_Lcom_sysanex_meridian_location_LocationProvider_, __args);
			}

			/// <summary>
			/// Delegate cache for the onNeedWifiEnabled callback.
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
			/// Converts the provider handle and forwards to the managed onNeedWifiEnabled.
			/// </summary>
			static void n_OnNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNeedWifiEnabled (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolves the onNeedWifiEnabled ID on first use and calls it with the provider.
			/// </summary>
			public unsafe void OnNeedWifiEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				if (id_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ == IntPtr.Zero)
					id_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_ = JNIEnv.GetMethodID (class_ref, "onNeedWifiEnabled", "(Lcom/sysanex/meridian/location/LocationProvider;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onNeedWifiEnabled_Lcom_sysanex_meridian_location_LocationProvider_, __args);
			}

		}
		public partial class LocationErrorEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the listener's two onLocationError arguments unchanged: P0 is the provider,
			/// P1 the Java throwable.
			/// </summary>
			public LocationErrorEventArgs (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Java.Lang.Throwable p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Sysanex.Meridian.Location.LocationProvider p0;
			public global::Com.Sysanex.Meridian.Location.LocationProvider P0 {
				get { return p0; }
			}

			global::Java.Lang.Throwable p1;
			public global::Java.Lang.Throwable P1 {
				get { return p1; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/location/LocationProvider_LocationProviderListenerImplementor")]
		internal sealed partial class ILocationProviderListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Com.Sysanex.Meridian.Location.LocationProvider.ILocationProviderListener {

			/// <summary>
			/// Passed as the sender to every handler this implementor raises.
			/// </summary>
			object sender;
			/// <summary>
			/// Builds the Java object of the registered class named above with its no-argument
			/// constructor; the handle is owned here before the constructor runs.
			/// </summary>
			public ILocationProviderListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/location/LocationProvider_LocationProviderListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction, then records the sender that the handlers will
				// receive.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields; any of them may be null, and a call then does nothing.
			/// </summary>
			public global::System.EventHandler<global::Com.Sysanex.Meridian.Location.LocationProvider.LocationErrorEventArgs> OnLocationErrorHandler;
			public void OnLocationError (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Java.Lang.Throwable p1)
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = OnLocationErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.LocationProvider.LocationErrorEventArgs (p0, p1));
			}

			/// <summary>
			/// Raised for onLocationUpdate with the provider and new location wrapped in
			/// LocationUpdateEventArgs.
			/// </summary>
			public global::System.EventHandler<global::Com.Sysanex.Meridian.Location.LocationProvider.LocationUpdateEventArgs> OnLocationUpdateHandler;
			public void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Com.Sysanex.Meridian.Location.MeridianLocation p1)
			{
				var __h = OnLocationUpdateHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.LocationProvider.LocationUpdateEventArgs (p0, p1));
			}

			/// <summary>
			/// Raised for onNeedBluetoothEnabled; the args carry only the provider.
			/// </summary>
			public global::System.EventHandler<global::Com.Sysanex.Meridian.Location.LocationProvider.NeedBluetoothEnabledEventArgs> OnNeedBluetoothEnabledHandler;
			public void OnNeedBluetoothEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				var __h = OnNeedBluetoothEnabledHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.LocationProvider.NeedBluetoothEnabledEventArgs (p0));
			}

			/// <summary>
			/// Raised for onNeedWifiEnabled; the args carry only the provider.
			/// </summary>
			public global::System.EventHandler<global::Com.Sysanex.Meridian.Location.LocationProvider.NeedWifiEnabledEventArgs> OnNeedWifiEnabledHandler;
			public void OnNeedWifiEnabled (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				var __h = OnNeedWifiEnabledHandler;
				if (__h != null)
					__h (sender, new global::Com.Sysanex.Meridian.Location.LocationProvider.NeedWifiEnabledEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null, so a caller can tell that no
			/// subscription remains.
			/// </summary>
			internal static bool __IsEmpty (ILocationProviderListenerImplementor value)
			{
				return value.OnLocationErrorHandler == null && value.OnLocationUpdateHandler == null && value.OnNeedBluetoothEnabledHandler == null && value.OnNeedWifiEnabledHandler == null;
			}
		}
		public partial class LocationUpdateEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the provider and the MeridianLocation from onLocationUpdate, exposed read-only
			/// as P0 and P1.
			/// </summary>
			public LocationUpdateEventArgs (global::Com.Sysanex.Meridian.Location.LocationProvider p0, global::Com.Sysanex.Meridian.Location.MeridianLocation p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Sysanex.Meridian.Location.LocationProvider p0;
			public global::Com.Sysanex.Meridian.Location.LocationProvider P0 {
				get { return p0; }
			}

			global::Com.Sysanex.Meridian.Location.MeridianLocation p1;
			public global::Com.Sysanex.Meridian.Location.MeridianLocation P1 {
				get { return p1; }
			}
		}

		public partial class NeedBluetoothEnabledEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds only the provider that asked for Bluetooth.
			/// </summary>
			public NeedBluetoothEnabledEventArgs (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Location.LocationProvider p0;
			public global::Com.Sysanex.Meridian.Location.LocationProvider P0 {
				get { return p0; }
			}
		}

		public partial class NeedWifiEnabledEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds only the provider that asked for Wi-Fi.
			/// </summary>
			public NeedWifiEnabledEventArgs (global::Com.Sysanex.Meridian.Location.LocationProvider p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Location.LocationProvider p0;
			public global::Com.Sysanex.Meridian.Location.LocationProvider P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationProvider$ProviderType", DoNotGenerateAcw=true)]
		public sealed partial class ProviderType : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']/field[@name='SYSTEM_PROVIDER']"
			[Register ("SYSTEM_PROVIDER")]
			public static global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType SystemProvider {
				// Each read fetches the Java static field again and maps its handle to a peer; it
				// does not cache a managed copy.
				get {
					const string __id = "SYSTEM_PROVIDER.Lcom/sysanex/meridian/location/LocationProvider$ProviderType;";
					try {
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']/field[@name='BEACON_PROVIDER']"
			[Register ("BEACON_PROVIDER")]
			public static global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType BeaconProvider {
				// Same static-field read for the beacon constant.
				get {
					const string __id = "BEACON_PROVIDER.Lcom/sysanex/meridian/location/LocationProvider$ProviderType;";
					try {
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']/field[@name='SIMULATED_PROVIDER']"
			[Register ("SIMULATED_PROVIDER")]
			public static global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType SimulatedProvider {
				// Same static-field read for the simulated constant.
				get {
					const string __id = "SIMULATED_PROVIDER.Lcom/sysanex/meridian/location/LocationProvider$ProviderType;";
					try {
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Handle of the enum's Java class, from the enum's own member table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so enum peers come only from Java handles, through the properties and
			/// methods above.
			/// </summary>
			internal ProviderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/location/LocationProvider$ProviderType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType ValueOf (string p0)
			{
				// Takes a string and returns one enum value; an unknown name makes the Java
				// valueOf call throw.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/location/LocationProvider$ProviderType;";
				// NewString creates a Java string local reference for the name; the finally block
				// frees it whether or not the call succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationProvider.ProviderType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sysanex/meridian/location/LocationProvider$ProviderType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType[] Values ()
			{
				// GetArray copies the returned Java array into a managed array of peers and takes
				// over the array's local reference; the order is the Java declaration order.
				const string __id = "values.()[Lcom/sysanex/meridian/location/LocationProvider$ProviderType;";
				try {
					return (global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Location.LocationProvider.ProviderType));
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested enum, separate from the outer class's table because it
			/// names a different Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/LocationProvider$ProviderType", typeof (ProviderType));
		}
	}
}
