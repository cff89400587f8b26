/*
 * Exposes an existing Java Beacon object to managed code through JNI. Each property getter, setter
 * and method looks up a Java method by its name and signature string through the shared _members
 * table and calls it on the wrapped Java instance, converting strings, arrays and objects at the
 * boundary. The paired static cb_ field, Get…Handler method and n_ callback let Java call back
 * into managed code, so a managed subclass that overrides a member is reached when Java invokes
 * that method. The static FromJSON, FromScanData and FromScanJSON methods call Java factory
 * methods and wrap the Beacon they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class com/sysanex/meridian/location/Beacon already
	/// exists, so no Java callable wrapper is produced for this type.
	/// </summary>
	[Register ("com/sysanex/meridian/location/Beacon", DoNotGenerateAcw=true)]
	public class Beacon : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Shared JNI member table for the Java class; every call below passes a "name.signature"
		/// string that it resolves and caches here, so each string must match the Java declaration
		/// exactly or the lookup fails at runtime.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/Beacon", typeof (Beacon));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same member table, so base-class plumbing resolves
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares against this class handle and the ThresholdType below when it
		/// dispatches calls, which lets it tell whether the instance is this exact type or a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members, typeof(Beacon), used alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the local or global reference or leaves it with the caller.
		/// </summary>
		protected Beacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getAddress callback; it stays null until the first call of
		/// GetGetAddressHandler, and the same pattern repeats for every cb_ field below.
		/// </summary>
		static Delegate cb_getAddress;
		/// <summary>
		/// Named as the third argument of the Register attribute on Address, so the runtime can
		/// find it by name when it binds Java's getAddress to managed code; the delegate is built
		/// once and reused after that.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Entry point for Java calling getAddress on a managed subclass: the reference belongs to
		/// the Java caller, so DoNotTransfer leaves it open, and NewString hands back a new local
		/// Java string built from the managed Address value.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address);
		}

		public virtual unsafe string Address {
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAddress.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString take over the local reference to the Java string
				// and release it after copying it into a managed string; a null Java result
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCoordinates;
		static Delegate GetGetCoordinatesHandler ()
		{
			if (cb_getCoordinates == null)
				cb_getCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinates);
			return cb_getCoordinates;
		}

		static IntPtr n_GetCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a local reference to the Location's Java peer for the Java
			// caller, or IntPtr.Zero when Coordinates is null.
			return JNIEnv.ToLocalJniHandle (__this.Coordinates);
		}

		public virtual unsafe global::Android.Locations.Location Coordinates {
			[Register ("getCoordinates", "()Landroid/location/Location;", "GetGetCoordinatesHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCoordinates.()Landroid/location/Location;", this, null);
				// Finds or creates a managed Location wrapper for the returned reference and takes
				// ownership of the local ref, so the caller does not release it.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMajor;
		static Delegate GetGetMajorHandler ()
		{
			if (cb_getMajor == null)
				cb_getMajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajor);
			return cb_getMajor;
		}

		/// <summary>
		/// Primitive results need no conversion: the int from the managed Major goes straight back
		/// to Java.
		/// </summary>
		static int n_GetMajor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Major;
		}

		public virtual unsafe int Major {
			[Register ("getMajor", "()I", "GetGetMajorHandler")] get {
				// The int comes back from Java by value, so no reference has to be released.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMajor.()I", this, null);
			}
		}

		static Delegate cb_getMajorMinorString;
		static Delegate GetGetMajorMinorStringHandler ()
		{
			if (cb_getMajorMinorString == null)
				cb_getMajorMinorString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorMinorString);
			return cb_getMajorMinorString;
		}

		static IntPtr n_GetMajorMinorString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetAddress: the managed string is turned into a new Java string
			// returned as a local reference.
			return JNIEnv.NewString (__this.MajorMinorString);
		}

		public virtual unsafe string MajorMinorString {
			[Register ("getMajorMinorString", "()Ljava/lang/String;", "GetGetMajorMinorStringHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMajorMinorString.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMapKey;
		static Delegate GetGetMapKeyHandler ()
		{
			if (cb_getMapKey == null)
				cb_getMapKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapKey);
			return cb_getMapKey;
		}

		static IntPtr n_GetMapKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapKey);
		}

		static Delegate cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
		static Delegate GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Java-to-managed setter callback: both this and the argument belong to the Java caller,
		/// so both are looked up with DoNotTransfer before the managed MapKey setter runs.
		/// </summary>
		static void n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_p0 gives a null EditorKey, which is then assigned as is.
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapKey = p0;
		}

		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapKey {
			[Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapKeyHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")] set {
				// One JNI argument slot on the stack, so the call allocates nothing on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)V", this, __args);
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// is not released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getMinor;
		static Delegate GetGetMinorHandler ()
		{
			if (cb_getMinor == null)
				cb_getMinor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinor);
			return cb_getMinor;
		}

		static int n_GetMinor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Minor;
		}

		public virtual unsafe int Minor {
			[Register ("getMinor", "()I", "GetGetMinorHandler")] get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinor.()I", this, null);
			}
		}

		static Delegate cb_getProximity;
		static Delegate GetGetProximityHandler ()
		{
			if (cb_getProximity == null)
				cb_getProximity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProximity);
			return cb_getProximity;
		}

		static IntPtr n_GetProximity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Proximity);
		}

		public virtual unsafe global::Com.Sysanex.Meridian.Location.Proximity Proximity {
			[Register ("getProximity", "()Lcom/sysanex/meridian/location/Proximity;", "GetGetProximityHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProximity.()Lcom/sysanex/meridian/location/Proximity;", this, null);
				// The Proximity result is wrapped like any Java object: an existing managed peer
				// is reused or a new one is created, and the local reference is taken over.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Proximity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRssi;
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}

		static Delegate cb_setRssi_I;
		static Delegate GetSetRssi_IHandler ()
		{
			if (cb_setRssi_I == null)
				cb_setRssi_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRssi_I);
			return cb_setRssi_I;
		}

		/// <summary>
		/// Primitive setter callback: the int from Java is passed directly to the managed Rssi
		/// setter.
		/// </summary>
		static void n_SetRssi_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rssi = p0;
		}

		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")] get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRssi.()I", this, null);
			}
			[Register ("setRssi", "(I)V", "GetSetRssi_IHandler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is copied into the argument slot by value, so unlike MapKey nothing
				// needs to be kept alive after the call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRssi.(I)V", this, __args);
			}
		}

		static Delegate cb_getRssiOffset;
		static Delegate GetGetRssiOffsetHandler ()
		{
			if (cb_getRssiOffset == null)
				cb_getRssiOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetRssiOffset);
			return cb_getRssiOffset;
		}

		/// <summary>
		/// Hands the managed RssiOffset double straight back to Java with no conversion.
		/// </summary>
		static double n_GetRssiOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RssiOffset;
		}

		static Delegate cb_setRssiOffset_D;
		static Delegate GetSetRssiOffset_DHandler ()
		{
			if (cb_setRssiOffset_D == null)
				cb_setRssiOffset_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetRssiOffset_D);
			return cb_setRssiOffset_D;
		}

		static void n_SetRssiOffset_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RssiOffset = p0;
		}

		public virtual unsafe double RssiOffset {
			[Register ("getRssiOffset", "()D", "GetGetRssiOffsetHandler")] get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getRssiOffset.()D", this, null);
			}
			[Register ("setRssiOffset", "(D)V", "GetSetRssiOffset_DHandler")] set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is passed by value; whatever the Java setRssiOffset does with it,
				// such as storing or adjusting it, is decided on the Java side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRssiOffset.(D)V", this, __args);
			}
		}

		static Delegate cb_getUUID;
		static Delegate GetGetUUIDHandler ()
		{
			if (cb_getUUID == null)
				cb_getUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUUID);
			return cb_getUUID;
		}

		static IntPtr n_GetUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed UUID value for the Java caller, just as
			// for Address.
			return JNIEnv.NewString (__this.UUID);
		}

		public virtual unsafe string UUID {
			[Register ("getUUID", "()Ljava/lang/String;", "GetGetUUIDHandler")] get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUUID.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_selnoraBeaconDistance;
		static Delegate GetSelnoraBeaconDistanceHandler ()
		{
			if (cb_selnoraBeaconDistance == null)
				cb_selnoraBeaconDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_SelnoraBeaconDistance);
			return cb_selnoraBeaconDistance;
		}

		/// <summary>
		/// Lets Java reach a managed override of SelnoraBeaconDistance; the float result returns
		/// unchanged.
		/// </summary>
		static float n_SelnoraBeaconDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelnoraBeaconDistance ();
		}

		/// <summary>
		/// Returns whatever the Java method selnoraBeaconDistance computes, as a float.
		/// </summary>
		[Register ("selnoraBeaconDistance", "()F", "GetSelnoraBeaconDistanceHandler")]
		public virtual unsafe float SelnoraBeaconDistance ()
		{
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("selnoraBeaconDistance.()F", this, null);
		}

		[Register ("RSSIComparator")]
		public static global::Java.Util.IComparator RSSIComparator {
			get {
				// Reads the Java static field again on every access, so the property reflects the
				// current value of the field rather than a cached one.
				var __v = _members.StaticFields.GetObjectValue ("RSSIComparator.Ljava/util/Comparator;");
				// Wraps the field value as an IComparator, taking over the local reference that
				// GetObjectValue returned.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("fromJSON", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Lcom/sysanex/meridian/location/Beacon;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Location.Beacon FromJSON (string p0, string p1, global::Org.Json.JSONObject p2)
		{
			// Both strings become local Java references before the call; they are created outside
			// the try, so the finally block that deletes them runs only after both exist.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Sysanex.Meridian.Location.Beacon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null JSONObject is passed as Java null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJSON.(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Lcom/sysanex/meridian/location/Beacon;", __args);
				__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both string references even if the Java factory throws, so a failing
				// call does not leave local references behind.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps p2's wrapper alive until after the call so its handle remains valid for the
			// whole Java call.
			GC.KeepAlive (p2);
			return __ret;
		}

		[Register ("fromScanData", "(Landroid/bluetooth/BluetoothDevice;[BI)Lcom/sysanex/meridian/location/Beacon;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Location.Beacon FromScanData (global::Android.Bluetooth.BluetoothDevice p0, byte[] p1, int p2)
		{
			// NewArray copies the managed bytes into a new Java byte[]; for example, a 30-byte p1
			// becomes a 30-element Java array, and a null p1 becomes a null handle.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::Com.Sysanex.Meridian.Location.Beacon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromScanData.(Landroid/bluetooth/BluetoothDevice;[BI)Lcom/sysanex/meridian/location/Beacon;", __args);
				__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The check keeps a null p1 out of the copy-back and delete steps, because no Java
				// array was created for it.
				if (p1 != null) {
					// Copies the Java array's contents back into p1 after the call, so any change
					// the Java factory made to the bytes shows up in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			// p0 and p1 stay reachable until the Java call and the copy-back are complete; p2 is
			// an int passed by value and needs no such step.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		[Register ("fromScanJSON", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/sysanex/meridian/location/Beacon;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Location.Beacon FromScanJSON (string p0, global::Org.Json.JSONObject p1)
		{
			// Same string handling as FromJSON, but with one string argument and a finally block
			// that releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Sysanex.Meridian.Location.Beacon __ret;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromScanJSON.(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/sysanex/meridian/location/Beacon;", __args);
				__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, so the local reference for p0 is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p1);
			return __ret;
		}

		static Delegate cb_toJSONObject;
		static Delegate GetToJSONObjectHandler ()
		{
			if (cb_toJSONObject == null)
				cb_toJSONObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONObject);
			return cb_toJSONObject;
		}

		/// <summary>
		/// Lets Java call a managed override of ToJSONObject, returning a local reference to the
		/// resulting JSONObject, or IntPtr.Zero when it is null.
		/// </summary>
		static IntPtr n_ToJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Location.Beacon __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSONObject ());
		}

		[Register ("toJSONObject", "()Lorg/json/JSONObject;", "GetToJSONObjectHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSONObject ()
		{
			// Calls the Java toJSONObject on this instance; the result is wrapped and its local
			// reference is taken over on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toJSONObject.()Lorg/json/JSONObject;", this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
