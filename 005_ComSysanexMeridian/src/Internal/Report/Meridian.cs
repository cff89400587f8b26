/*
 * Exposes three Java classes to managed code as peer wrappers: an Activity that holds intent extra
 * key constants, an AppCompat activity with two string callbacks, and a fragment that takes
 * location listener callbacks. Each type keeps one static JniPeerMembers that resolves its Java
 * class by JNI name, and every constructor and method call goes through it. A managed call to a
 * virtual method packs its arguments into a stack-allocated JNI argument array and invokes the
 * Java method by its name-and-signature id. Calls from Java reach the managed override through a
 * cached delegate that looks up the managed peer and calls the virtual method. The default
 * constructors create a Java object only when no handle is set yet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Location;
namespace Com.Sysanex.Meridian.Internal.Report {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.report']/class[@name='ReportActivity']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/report/ReportActivity", DoNotGenerateAcw=true)]
	public class ReportActivity : global::Android.App.Activity {
		
		/// <summary>
		/// Returns the JNI class reference that _members resolved from the registered Java class
		/// name. The static `new` hides the base class's class_ref, so code that uses
		/// ReportActivity.class_ref gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own peer members makes base-class plumbing look up methods on
		/// ReportActivity's Java class rather than on Activity's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type mark where this binding stands in the hierarchy. A managed
		/// subclass has a different runtime type, which lets the runtime tell a subclass call apart
		/// from a call on the bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ReportActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Built once per type from the JNI class name and the managed type. The class_ref,
		/// JniPeerMembers and Threshold members all read it, and so do the constructor and method
		/// calls.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/sysanex/meridian/internal/report/ReportActivity", typeof (ReportActivity));
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.internal.report']/class[@name='ReportActivity']/constructor[@name='ReportActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ReportActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so
			// returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniObjectReference __result;
				// Passes the runtime type and not typeof(ReportActivity), so a derived managed
				// type is taken into account when the Java object is allocated.
				__result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the JNI local reference to the wrapper, which then
				// manages its lifetime. The caller must not delete it afterward.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction by running the no-argument Java constructor, signature
				// "()V", on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
				
		
		/// <summary>
		/// These keys are C# constants, so their values are copied into any assembly that uses
		/// them. If a value changes, the callers must be recompiled. The Register attribute ties
		/// each one to the Java field name given.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_APPID")]
		public const global::System.String ExtraAppid = (global::System.String) "APPID";
		
		
		[global::Android.Runtime.Register ("EXTRA_CURRENT_LOCATION")]
		public const global::System.String ExtraCurrentLocation = (global::System.String) "CURRENT_LOCATION";
		
		
		[global::Android.Runtime.Register ("EXTRA_CURRENT_LOCATION_POINT")]
		public const global::System.String ExtraCurrentLocationPoint = (global::System.String) "CURRENT_LOCATION_POINT";
		
		
		[global::Android.Runtime.Register ("EXTRA_CURRENT_LOCATION_PROVIDER")]
		public const global::System.String ExtraCurrentLocationProvider = (global::System.String) "CURRENT_LOCATION_PROVIDER";
		
		
		[global::Android.Runtime.Register ("EXTRA_MAPID")]
		public const global::System.String ExtraMapid = (global::System.String) "MAPID";
	}
}
namespace Com.Sysanex.Meridian.Internal.Debug {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDebugActivity']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/debug/CampaignDebugActivity", DoNotGenerateAcw=true)]
	public class CampaignDebugActivity : global::Android.Support.V7.App.AppCompatActivity {
		
		/// <summary>
		/// Returns the Java class handle for CampaignDebugActivity, which _members resolved, and
		/// hides the AppCompatActivity member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies CampaignDebugActivity as the bound type, so
		/// calls from a managed subclass can be told apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object has to be seen through a managed wrapper, with no new
		/// Java object made.
		/// </summary>
		protected CampaignDebugActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/sysanex/meridian/internal/debug/CampaignDebugActivity", typeof (CampaignDebugActivity));
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDebugActivity']/constructor[@name='CampaignDebugActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CampaignDebugActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java instance already exists when the handle is set, so the allocation below is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniObjectReference __result;
				// Allocation starts from the object's actual runtime type, so subclasses of this
				// activity are accounted for.
				__result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
				
		
		/// <summary>
		/// The key string equals the Java field name. Like the other constants, it is inlined into
		/// calling code.
		/// </summary>
		[global::Android.Runtime.Register ("EDITOR_KEY_EXTRA")]
		public const global::System.String EditorKeyExtra = (global::System.String) "EDITOR_KEY_EXTRA";
		/// <summary>
		/// Holds the native-callback delegate for onCampaignSelected. It stays null until the
		/// handler getter first asks for it, and then all instances share it.
		/// </summary>
		private static Delegate cb_onCampaignSelected_Ljava_lang_String_;
		
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDebugActivity']/method[@name='onCampaignSelected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onCampaignSelected", "(Ljava/lang/String;)V", "GetOnCampaignSelected_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCampaignSelected (string p0)
		{
			// The method name joined with its JNI signature is the key _members uses to look up
			// and cache the Java method id.
			const string __id = "onCampaignSelected.(Ljava/lang/String;)V";
			
			// Creates a JNI local reference to a Java copy of p0, which must be released once the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single argument slot on the stack that matches the one String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// When a managed subclass override calls this base method, the call is dispatched
				// non-virtually, so it runs the Java implementation and does not loop back into
				// the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		private static Delegate GetOnCampaignSelected_Ljava_lang_String_Handler ()
		{
			// Creates the wrapped delegate on the first request and returns the same one on later
			// calls.
			if (cb_onCampaignSelected_Ljava_lang_String_ == null)
				cb_onCampaignSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCampaignSelected_Ljava_lang_String_);
			return cb_onCampaignSelected_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Entry point for Java calls to onCampaignSelected. It finds the managed peer for the Java
		/// object and calls the virtual method, so a managed override gets the call.
		/// </summary>
		static void n_OnCampaignSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CampaignDebugActivity __this = global::Java.Lang.Object.GetObject<CampaignDebugActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the JNI argument reference with the Java caller. Only a managed
			// copy of the string's text is kept.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCampaignSelected (p0);
		}
		
		
		
		
		[global::Android.Runtime.Register ("NOTIFICATIONS_ACTIVE_EXTRA")]
		public const global::System.String NotificationsActiveExtra = (global::System.String) "NOTIFICATIONS_ACTIVE_EXTRA";
		/// <summary>
		/// Cached callback delegate for onTitleChanged, created lazily and shared by all instances,
		/// in the same way as the onCampaignSelected one.
		/// </summary>
		private static Delegate cb_onTitleChanged_Ljava_lang_String_;
		
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDebugActivity']/method[@name='onTitleChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onTitleChanged", "(Ljava/lang/String;)V", "GetOnTitleChanged_Ljava_lang_String_Handler")]
		public virtual unsafe void OnTitleChanged (string p0)
		{
			// Lookup key for the Java onTitleChanged(String) method.
			const string __id = "onTitleChanged.(Ljava/lang/String;)V";
			
			// The local Java string made here is deleted in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		private static Delegate GetOnTitleChanged_Ljava_lang_String_Handler ()
		{
			// The delegate is built only once. Its Action shape, with the JNI env, the object and
			// one argument, matches the native callback's three IntPtr parameters.
			if (cb_onTitleChanged_Ljava_lang_String_ == null)
				cb_onTitleChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTitleChanged_Ljava_lang_String_);
			return cb_onTitleChanged_Ljava_lang_String_;
		}
		
		static void n_OnTitleChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed CampaignDebugActivity that wraps the Java receiver without
			// taking ownership of its reference.
			CampaignDebugActivity __this = global::Java.Lang.Object.GetObject<CampaignDebugActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTitleChanged (p0);
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/debug/CampaignDetailsFragment", DoNotGenerateAcw=true)]
	public class CampaignDetailsFragment : global::Android.Support.V4.App.Fragment, global::Com.Sysanex.Meridian.Location.MeridianLocationManager.ILocationUpdateListener {
		
		/// <summary>
		/// Class handle for CampaignDetailsFragment. The fragment also implements the location
		/// listener interface, so a Java location manager can call OnLocationUpdate and
		/// OnLocationError on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Binds to an existing Java fragment object. This is how the runtime creates wrappers for
		/// fragments made on the Java side.
		/// </summary>
		protected CampaignDetailsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/sysanex/meridian/internal/debug/CampaignDetailsFragment", typeof (CampaignDetailsFragment));
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/constructor[@name='CampaignDetailsFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CampaignDetailsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation if the fragment already has a Java peer.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniObjectReference __result;
				__result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes over the new object's local reference before the Java
				// constructor runs.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Lazily created delegate through which Java calls to onEnableBluetoothRequest reach
		/// managed code.
		/// </summary>
		private static Delegate cb_onEnableBluetoothRequest;
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/method[@name='onEnableBluetoothRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEnableBluetoothRequest", "()V", "GetOnEnableBluetoothRequestHandler")]
		public virtual unsafe void OnEnableBluetoothRequest ()
		{
			const string __id = "onEnableBluetoothRequest.()V";
			
			try {
				// A zero-length array still supplies a valid pointer for the JNI call, which has
				// no arguments for "()V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		private static Delegate GetOnEnableBluetoothRequestHandler ()
		{
			// Uses a two-parameter Action because the native callback receives only the JNI
			// environment and the receiver.
			if (cb_onEnableBluetoothRequest == null)
				cb_onEnableBluetoothRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableBluetoothRequest);
			return cb_onEnableBluetoothRequest;
		}
		
		static void n_OnEnableBluetoothRequest (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed fragment for the Java receiver and calls the virtual method, so
			// overrides run.
			CampaignDetailsFragment __this = global::Java.Lang.Object.GetObject<CampaignDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnableBluetoothRequest ();
		}
		
		/// <summary>
		/// Cached callback delegate for onEnableGPSRequest, null until first requested.
		/// </summary>
		private static Delegate cb_onEnableGPSRequest;
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/method[@name='onEnableGPSRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEnableGPSRequest", "()V", "GetOnEnableGPSRequestHandler")]
		public virtual unsafe void OnEnableGPSRequest ()
		{
			const string __id = "onEnableGPSRequest.()V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Invokes the Java onEnableGPSRequest with no arguments, using non-virtual
				// dispatch when called from a subclass override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		private static Delegate GetOnEnableGPSRequestHandler ()
		{
			if (cb_onEnableGPSRequest == null)
				cb_onEnableGPSRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableGPSRequest);
			return cb_onEnableGPSRequest;
		}
		
		static void n_OnEnableGPSRequest (IntPtr jnienv, IntPtr native__this)
		{
			CampaignDetailsFragment __this = global::Java.Lang.Object.GetObject<CampaignDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnableGPSRequest ();
		}
		
		/// <summary>
		/// Cached callback delegate for onEnableWiFiRequest.
		/// </summary>
		private static Delegate cb_onEnableWiFiRequest;
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/method[@name='onEnableWiFiRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onEnableWiFiRequest", "()V", "GetOnEnableWiFiRequestHandler")]
		public virtual unsafe void OnEnableWiFiRequest ()
		{
			const string __id = "onEnableWiFiRequest.()V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Same zero-argument dispatch as the other enable requests, keyed by the
				// onEnableWiFiRequest signature id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		private static Delegate GetOnEnableWiFiRequestHandler ()
		{
			if (cb_onEnableWiFiRequest == null)
				cb_onEnableWiFiRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnableWiFiRequest);
			return cb_onEnableWiFiRequest;
		}
		
		static void n_OnEnableWiFiRequest (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference belongs to the Java caller, so DoNotTransfer keeps the
			// wrapper from releasing it.
			CampaignDetailsFragment __this = global::Java.Lang.Object.GetObject<CampaignDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEnableWiFiRequest ();
		}
		/// <summary>
		/// Cached callback delegate for onLocationError.
		/// </summary>
		private static Delegate cb_onLocationError_Ljava_lang_Throwable_;
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/method[@name='onLocationError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onLocationError", "(Ljava/lang/Throwable;)V", "GetOnLocationError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnLocationError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onLocationError.(Ljava/lang/Throwable;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Throwable is passed to Java as a null reference. Otherwise the wrapper's
				// existing handle is passed, with no new reference created.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// during the call. No reference is deleted, because none was created.
				GC.KeepAlive (p0);
			}
		}
		
		private static Delegate GetOnLocationError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onLocationError_Ljava_lang_Throwable_ == null)
				cb_onLocationError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationError_Ljava_lang_Throwable_);
			return cb_onLocationError_Ljava_lang_Throwable_;
		}
		
		static void n_OnLocationError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CampaignDetailsFragment __this = global::Java.Lang.Object.GetObject<CampaignDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Throwable as a managed object without taking ownership of
			// the caller's reference.
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationError (p0);
		}
		/// <summary>
		/// Cached callback delegate for onLocationUpdate.
		/// </summary>
		private static Delegate cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.debug']/class[@name='CampaignDetailsFragment']/method[@name='onLocationUpdate' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe void OnLocationUpdate (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
		{
			const string __id = "onLocationUpdate.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
			
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes a null reference for a null location. Otherwise it passes the handle of
				// the location's Java object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the location wrapper alive across the JNI call so its handle is not
				// collected mid-call.
				GC.KeepAlive (p0);
			}
		}
		
		private static Delegate GetOnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_onLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_;
		}
		
		static void n_OnLocationUpdate_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CampaignDetailsFragment __this = global::Java.Lang.Object.GetObject<CampaignDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java location reference into its managed MeridianLocation wrapper before
			// the virtual OnLocationUpdate is called.
			global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (p0);
		}
	}
}
