/*
 * Wraps a Java location object so managed code can read and set its accuracy, age, point,
 * provider, units per meter and map key, read its validity and timestamp, and measure distance to
 * another location. Each property and method finds its Java method through the shared _members
 * table by a "name.signature" id and calls it over JNI on this object's handle. Each Java method
 * also has a static n_ callback and a handler that caches its delegate. These let Java code
 * calling that method on a managed subclass reach the managed override. Object arguments become
 * Java null when null and are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']"
	[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/location/MeridianLocation", DoNotGenerateAcw=true)]
	public class MeridianLocation : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Shared lookup table for the Java class named in the Register attribute; every member
		/// below resolves its Java method or constructor through it by id, so the class name here
		/// must match the attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/MeridianLocation", typeof (MeridianLocation));

		/// <summary>
		/// Raw JNI handle of the Java class behind this wrapper, read from the same peer type that
		/// _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table, so lookups in base-class code use this
		/// class's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle at which this binding sits; together with ThresholdType it marks the
		/// boundary between this binding type and any managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was built for, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MeridianLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/constructor[@name='MeridianLocation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MeridianLocation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no parameters, returning void.
			const string __id = "()V";

			// A handle already attached means the Java peer exists, so no second Java instance is
			// created for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type, not MeridianLocation, so a managed subclass gets its
				// own Java peer class created rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the new local reference, making it this wrapper's handle
				// before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated above; the handle must
				// already be set by this point.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/constructor[@name='MeridianLocation' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[Register (".ctor", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "")]
		public unsafe MeridianLocation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the copy-style constructor that takes one location of the same Java
			// class.
			const string __id = "(Lcom/sysanex/meridian/location/MeridianLocation;)V";

			// Same early return as the parameterless constructor: an attached handle means the
			// peer already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; it only lives for this constructor call, which
				// is all JNI needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source location becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the source wrapper from being collected, and its handle released, while
				// Java still reads from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAccuracy; null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_getAccuracy;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the getter's Register attribute; builds the wrapped delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAccuracy);
			return cb_getAccuracy;
		}

		/// <summary>
		/// Runs when Java calls getAccuracy on a peer; finds the managed wrapper for the Java
		/// object and reads the virtual property, so a subclass override supplies the value.
		/// </summary>
		static double n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the JNI caller and must not
			// be freed here.
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Accuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setAccuracy.
		/// </summary>
		static Delegate cb_setAccuracy_D;
#pragma warning disable 0169
		static Delegate GetSetAccuracy_DHandler ()
		{
			if (cb_setAccuracy_D == null)
				cb_setAccuracy_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAccuracy_D);
			return cb_setAccuracy_D;
		}

		/// <summary>
		/// Java-side setAccuracy lands here and stores the value through the virtual setter, so
		/// overrides see it.
		/// </summary>
		static void n_SetAccuracy_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Accuracy = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getAccuracy' and count(parameter)=0]"
		public virtual unsafe double Accuracy {
			// Ties the getter to Java getAccuracy with signature ()D, a double with no arguments,
			// and names the handler that supplies its callback.
			[Register ("getAccuracy", "()D", "GetGetAccuracyHandler")]
			get {
				// Id is method name, a dot, then the JNI signature; _members uses it as the lookup
				// key.
				const string __id = "getAccuracy.()D";
			try {
					// Virtual dispatch, so a Java subclass of this class answers with its own
					// override.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setAccuracy' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setAccuracy", "(D)V", "GetSetAccuracy_DHandler")]
			set {
				// (D)V: takes one double, returns nothing.
				const string __id = "setAccuracy.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Doubles go into the slot by value; no reference needs keeping alive.
				__args [0] = new JniArgumentValue (value);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAgeMillis.
		/// </summary>
		static Delegate cb_getAgeMillis;
#pragma warning disable 0169
		static Delegate GetGetAgeMillisHandler ()
		{
			if (cb_getAgeMillis == null)
				cb_getAgeMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAgeMillis);
			return cb_getAgeMillis;
		}

		static long n_GetAgeMillis (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper and reads AgeMillis, so a managed override answers the
			// Java call.
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AgeMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setAgeMillis, which takes a long.
		/// </summary>
		static Delegate cb_setAgeMillis_J;
#pragma warning disable 0169
		static Delegate GetSetAgeMillis_JHandler ()
		{
			if (cb_setAgeMillis_J == null)
				cb_setAgeMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAgeMillis_J);
			return cb_setAgeMillis_J;
		}

		static void n_SetAgeMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AgeMillis = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getAgeMillis' and count(parameter)=0]"
		public virtual unsafe long AgeMillis {
			// J in the signature is the JNI code for a 64-bit long, matching the C# long.
			[Register ("getAgeMillis", "()J", "GetGetAgeMillisHandler")]
			get {
				const string __id = "getAgeMillis.()J";
			try {
					// Int64 call matches the J return type; a mismatched call kind would fail at
					// the JNI level.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setAgeMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAgeMillis", "(J)V", "GetSetAgeMillis_JHandler")]
			set {
				// (J)V: one long argument, no return value.
				const string __id = "setAgeMillis.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isInvalid.
		/// </summary>
		static Delegate cb_isInvalid;
#pragma warning disable 0169
		static Delegate GetIsInvalidHandler ()
		{
			if (cb_isInvalid == null)
				cb_isInvalid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInvalid);
			return cb_isInvalid;
		}

		static bool n_IsInvalid (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual IsInvalid, so an override decides what Java sees.
			return __this.IsInvalid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='isInvalid' and count(parameter)=0]"
		public virtual unsafe bool IsInvalid {
			// Read-only on this side: only a Java getter with signature ()Z, a boolean, is bound.
			[Register ("isInvalid", "()Z", "GetIsInvalidHandler")]
			get {
				const string __id = "isInvalid.()Z";
			try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getMapKey.
		/// </summary>
		static Delegate cb_getMapKey;
#pragma warning disable 0169
		static Delegate GetGetMapKeyHandler ()
		{
			if (cb_getMapKey == null)
				cb_getMapKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapKey);
			return cb_getMapKey;
		}

		static IntPtr n_GetMapKey (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object results go back to Java as a new local reference made from the managed
			// wrapper's handle.
			return JNIEnv.ToLocalJniHandle (__this.MapKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getMapKey' and count(parameter)=0]"
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapKey {
			// MapKey has a getter only; the map is set through SetMap below.
			[Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapKeyHandler")]
			get {
				const string __id = "getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
			try {
					// TransferLocalRef lets the wrapper own, and later free, the local reference
					// Java returned; GetObject hands back an existing wrapper for that Java object
					// if there is one, and null when Java returned null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getPoint.
		/// </summary>
		static Delegate cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoint);
			return cb_getPoint;
		}

		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed point to a local reference Java can use as its return value.
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setPoint.
		/// </summary>
		static Delegate cb_setPoint_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetPoint_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setPoint_Landroid_graphics_PointF_ == null)
				cb_setPoint_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoint_Landroid_graphics_PointF_);
			return cb_setPoint_Landroid_graphics_PointF_;
		}

		static void n_SetPoint_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The point argument's reference belongs to the JNI caller, so it is wrapped without
			// taking ownership.
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Point = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getPoint' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF Point {
			// Point is an Android PointF wrapper, so getter and setter exchange Java objects, not
			// a managed struct.
			[Register ("getPoint", "()Landroid/graphics/PointF;", "GetGetPointHandler")]
			get {
				const string __id = "getPoint.()Landroid/graphics/PointF;";
			try {
					// The wrapper takes over the returned local reference; a null Java point gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setPoint' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setPoint", "(Landroid/graphics/PointF;)V", "GetSetPoint_Landroid_graphics_PointF_Handler")]
			set {
				const string __id = "setPoint.(Landroid/graphics/PointF;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Setting null clears the point on the Java side by passing a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The point wrapper must stay alive until Java has taken its handle; without
					// this the collector could release it mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getProvider.
		/// </summary>
		static Delegate cb_getProvider;
#pragma warning disable 0169
		static Delegate GetGetProviderHandler ()
		{
			if (cb_getProvider == null)
				cb_getProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvider);
			return cb_getProvider;
		}

		static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Provider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setProvider.
		/// </summary>
		static Delegate cb_setProvider_Lcom_sysanex_meridian_location_LocationProvider_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Lcom_sysanex_meridian_location_LocationProvider_Handler ()
		{
			if (cb_setProvider_Lcom_sysanex_meridian_location_LocationProvider_ == null)
				cb_setProvider_Lcom_sysanex_meridian_location_LocationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProvider_Lcom_sysanex_meridian_location_LocationProvider_);
			return cb_setProvider_Lcom_sysanex_meridian_location_LocationProvider_;
		}

		static void n_SetProvider_Lcom_sysanex_meridian_location_LocationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming provider reference without owning it; the Java caller keeps
			// ownership.
			global::Com.Sysanex.Meridian.Location.LocationProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Provider = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getProvider' and count(parameter)=0]"
		public virtual unsafe global::Com.Sysanex.Meridian.Location.LocationProvider Provider {
			// Provider is read and written as a LocationProvider Java object; its values come from
			// that type, not from this class.
			[Register ("getProvider", "()Lcom/sysanex/meridian/location/LocationProvider;", "GetGetProviderHandler")]
			get {
				const string __id = "getProvider.()Lcom/sysanex/meridian/location/LocationProvider;";
			try {
					// Takes ownership of the returned reference; null from Java becomes null here.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationProvider> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setProvider' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.LocationProvider']]"
			[Register ("setProvider", "(Lcom/sysanex/meridian/location/LocationProvider;)V", "GetSetProvider_Lcom_sysanex_meridian_location_LocationProvider_Handler")]
			set {
				const string __id = "setProvider.(Lcom/sysanex/meridian/location/LocationProvider;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null provider maps to a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the provider wrapper reachable for the duration of the Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getTimestamp.
		/// </summary>
		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Date's handle to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Timestamp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date Timestamp {
			// Read-only and typed as a Java Date wrapper, so callers convert it themselves if they
			// need a managed DateTime.
			[Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/util/Date;";
			try {
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getUnitsPerMeter.
		/// </summary>
		static Delegate cb_getUnitsPerMeter;
#pragma warning disable 0169
		static Delegate GetGetUnitsPerMeterHandler ()
		{
			if (cb_getUnitsPerMeter == null)
				cb_getUnitsPerMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetUnitsPerMeter);
			return cb_getUnitsPerMeter;
		}

		static double n_GetUnitsPerMeter (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual UnitsPerMeter so a managed override supplies the Java result.
			return __this.UnitsPerMeter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setUnitsPerMeter.
		/// </summary>
		static Delegate cb_setUnitsPerMeter_D;
#pragma warning disable 0169
		static Delegate GetSetUnitsPerMeter_DHandler ()
		{
			if (cb_setUnitsPerMeter_D == null)
				cb_setUnitsPerMeter_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetUnitsPerMeter_D);
			return cb_setUnitsPerMeter_D;
		}

		static void n_SetUnitsPerMeter_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the Java-supplied double through the virtual setter.
			__this.UnitsPerMeter = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='getUnitsPerMeter' and count(parameter)=0]"
		public virtual unsafe double UnitsPerMeter {
			// Bound to getUnitsPerMeter with signature ()D, so the value crosses JNI as a double.
			[Register ("getUnitsPerMeter", "()D", "GetGetUnitsPerMeterHandler")]
			get {
				const string __id = "getUnitsPerMeter.()D";
			try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setUnitsPerMeter' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setUnitsPerMeter", "(D)V", "GetSetUnitsPerMeter_DHandler")]
			set {
				const string __id = "setUnitsPerMeter.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is copied into the argument slot as is; no conversion or range check
				// happens here.
				__args [0] = new JniArgumentValue (value);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of distanceTo.
		/// </summary>
		static Delegate cb_distanceTo_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning disable 0169
		static Delegate GetDistanceTo_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			if (cb_distanceTo_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_distanceTo_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_DistanceTo_Lcom_sysanex_meridian_location_MeridianLocation_);
			return cb_distanceTo_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		/// <summary>
		/// Java calls land here; both this and the other location are wrapped without ownership,
		/// then the virtual DistanceTo runs so overrides compute the result.
		/// </summary>
		static double n_DistanceTo_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.DistanceTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='distanceTo' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.MeridianLocation']]"
		[Register ("distanceTo", "(Lcom/sysanex/meridian/location/MeridianLocation;)D", "GetDistanceTo_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
		public virtual unsafe double DistanceTo (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
		{
			// Signature takes one location of this same class and returns a double.
			const string __id = "distanceTo.(Lcom/sysanex/meridian/location/MeridianLocation;)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null other location reaches Java as null; what happens then is up to the Java
			// method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
					// The distance is computed on the Java side, on this object and the argument,
					// and returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
					return __rm;
			} finally {
				// The argument must outlive the call, or its handle could be released while Java
				// measures from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setMap.
		/// </summary>
		static Delegate cb_setMap_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetSetMap_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setMap_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setMap_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMap_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setMap_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		static void n_SetMap_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Location.MeridianLocation __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.MeridianLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the key to the virtual SetMap, so a managed override receives Java's call.
			__this.SetMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianLocation']/method[@name='setMap' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("setMap", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMap_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public virtual unsafe void SetMap (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			// setMap takes an EditorKey and returns void; MapKey above reads the same kind of key
			// back.
			const string __id = "setMap.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null key becomes a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the key wrapper alive until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}
	}
}
