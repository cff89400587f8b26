/*
 * Exposes a Java map-marker class to managed code, so C# can read and set its display properties,
 * handle taps and subclass it. Each Java method has two routes. Managed calls go out through the
 * shared _members table using "name.signature" ids. Java calls on a managed subclass come back in
 * through a lazily built delegate from a Get…Handler method and a static n_… method, which finds
 * the managed peer and calls the virtual member. The nested types cover the tap-listener
 * interface: an invoker for Java implementations, an implementor that raises a managed
 * EventHandler, and an event-args class. A wrapper for the Java CollisionType enum is nested here
 * as well.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']"
[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Marker", DoNotGenerateAcw=true)]
public abstract class Marker : global::Com.Sysanex.Meridian.Maprender.TextureProvider {
	/// <summary>
	/// Shared JNI lookup table for the Java Marker class, used by every instance call in this
	/// class. It caches the class reference and each method ID by its "name.signature" string. Any
	/// id string that does not match the Java class exactly fails at its first call, not at load
	/// time.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/Marker", typeof (Marker));

	/// <summary>
	/// Raw handle of the Java Marker class, resolved through the shared member table rather than
	/// looked up separately.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime the Marker-specific lookup table, so inherited invocation helpers resolve
	/// ids against this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, names Marker's Java class and managed type as the point the
	/// base Java.Lang.Object compares against when it decides how a call on a subclass instance is
	/// dispatched.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type registered for the Java Marker class; a subclass instance still reports Marker
	/// here, not its own type.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java object already exists and only a managed peer is needed; transfer says
	/// whether this peer takes over the given reference or copies it.
	/// </summary>
	protected Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Constructor bound to the Java (float, float) constructor. It passes a zero handle to the
	/// base so that the Java object is created below, with the arguments, instead of by the base
	/// class.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
	protected unsafe Marker (float p0, float p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Constructor signature in JNI form; the same string has to reach both the start and
		// finish calls so that they refer to one Java constructor.
		const string __id = "(FF)V";

		// When Java created the object first and the runtime is only building its managed peer,
		// Handle is already set. Returning here avoids creating a second Java object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Arguments live on the stack for this call only; two slots match the two F entries in the
		// signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		// Starts Java construction for the actual runtime type, so a managed subclass gets an
		// instance of its own Java class and not a plain Marker.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		// The peer takes over the local reference returned by the start step, so nothing here
		// deletes it. Setting it before the finish step lets Java callbacks made during
		// construction find this instance.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes the Java constructor with the same id and arguments used to start it.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Four-float overload of the same construction pattern, bound to the Java (FFFF)V constructor;
	/// p0 to p3 pass through in order.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(FFFF)V", "")]
	protected unsafe Marker (float p0, float p1, float p2, float p3)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(FFFF)V";

		// Same early exit as the two-float constructor: an already attached Java object means no
		// new one is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (p3);
		// The start and finish steps use the four-argument id; the number of stack slots must
		// match the signature or the Java side reads the wrong values.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Five-float overload bound to the Java (FFFFF)V constructor, built the same way as the two
	/// smaller ones.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(FFFFF)V", "")]
	protected unsafe Marker (float p0, float p1, float p2, float p3, float p4)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(FFFFF)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Five slots for the five F entries; the order p0 to p4 is the Java parameter order.
		JniArgumentValue* __args = stackalloc JniArgumentValue [5];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		__args [2] = new JniArgumentValue (p2);
		__args [3] = new JniArgumentValue (p3);
		__args [4] = new JniArgumentValue (p4);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Cached delegate that Java calls for getAlpha on a managed subclass; it stays null until the
	/// handler below is first asked for.
	/// </summary>
	static Delegate cb_getAlpha;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on the Alpha getter. The runtime calls it when registering a
	/// managed subclass's native methods with Java.
	/// </summary>
	static Delegate GetGetAlphaHandler ()
	{
		// Built once and then reused. JNINativeWrapper.CreateDelegate wraps n_GetAlpha so that
		// managed exceptions are handled before they reach Java.
		if (cb_getAlpha == null)
			cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAlpha);
		return cb_getAlpha;
	}

	/// <summary>
	/// Entry point Java uses for getAlpha on a managed subclass. It finds the managed peer and
	/// reads the virtual Alpha, so a C# override supplies the value.
	/// </summary>
	static float n_GetAlpha (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference belongs to the JNI call in progress and Java frees
		// it when the call returns.
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Alpha;
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for the setAlpha callback, filled the same lazy way as the getter's.
	/// </summary>
	static Delegate cb_setAlpha_F;
#pragma warning disable 0169
	static Delegate GetSetAlpha_FHandler ()
	{
		if (cb_setAlpha_F == null)
			cb_setAlpha_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAlpha_F);
		return cb_setAlpha_F;
	}

	/// <summary>
	/// Java-to-managed path for setAlpha: the float arrives by value and is assigned through the
	/// virtual setter.
	/// </summary>
	static void n_SetAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Alpha = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Alpha as a float, read and written through the Java getAlpha and setAlpha methods. A managed
	/// override of this property is what n_GetAlpha and n_SetAlpha reach.
	/// </summary>
	public virtual unsafe float Alpha {
		[global::Android.Runtime.Register ("getAlpha", "()F", "GetGetAlphaHandler")]
		get {
			const string __id = "getAlpha.()F";
			// Null arguments because getAlpha takes none; the helper chooses virtual or
			// non-virtual dispatch from the object's managed type.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler")]
		set {
			const string __id = "setAlpha.(F)V";
			// One stack slot holds the float being set; nothing needs freeing afterwards because
			// floats pass by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Delegate cache for the getCalloutDetails callback; there is no setter pair because the Java
	/// class only exposes a getter.
	/// </summary>
	static Delegate cb_getCalloutDetails;
#pragma warning disable 0169
	static Delegate GetGetCalloutDetailsHandler ()
	{
		if (cb_getCalloutDetails == null)
			cb_getCalloutDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalloutDetails);
		return cb_getCalloutDetails;
	}

	/// <summary>
	/// Java-to-managed path for getCalloutDetails on a managed subclass.
	/// </summary>
	static IntPtr n_GetCalloutDetails (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed string to a new Java string and returns it as a local reference,
		// which Java frees after the native call. A null result becomes a Java null.
		return JNIEnv.NewString (__this.CalloutDetails);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only string from the Java getCalloutDetails method, converted to a managed string on
	/// every read.
	/// </summary>
	public virtual unsafe string CalloutDetails {
		[global::Android.Runtime.Register ("getCalloutDetails", "()Ljava/lang/String;", "GetGetCalloutDetailsHandler")]
		get {
			const string __id = "getCalloutDetails.()Ljava/lang/String;";
			// TransferLocalRef makes GetString free the returned Java reference after copying it;
			// a Java null comes back as a managed null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getCalloutTitle;
#pragma warning disable 0169
	static Delegate GetGetCalloutTitleHandler ()
	{
		if (cb_getCalloutTitle == null)
			cb_getCalloutTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalloutTitle);
		return cb_getCalloutTitle;
	}

	/// <summary>
	/// Java-to-managed path for getCalloutTitle, returning the virtual CalloutTitle as a new Java
	/// string.
	/// </summary>
	static IntPtr n_GetCalloutTitle (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.CalloutTitle);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only string from getCalloutTitle, built the same way as CalloutDetails.
	/// </summary>
	public virtual unsafe string CalloutTitle {
		[global::Android.Runtime.Register ("getCalloutTitle", "()Ljava/lang/String;", "GetGetCalloutTitleHandler")]
		get {
			const string __id = "getCalloutTitle.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getCollision;
#pragma warning disable 0169
	static Delegate GetGetCollisionHandler ()
	{
		if (cb_getCollision == null)
			cb_getCollision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCollision);
		return cb_getCollision;
	}

	/// <summary>
	/// Java-to-managed path for getCollision: finds the peer and returns its virtual Collision
	/// flag.
	/// </summary>
	static bool n_GetCollision (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Collision;
	}
#pragma warning restore 0169

	static Delegate cb_setCollision_Z;
#pragma warning disable 0169
	static Delegate GetSetCollision_ZHandler ()
	{
		if (cb_setCollision_Z == null)
			cb_setCollision_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCollision_Z);
		return cb_setCollision_Z;
	}

	/// <summary>
	/// Java-to-managed path for setCollision, assigning the incoming boolean through the virtual
	/// setter.
	/// </summary>
	static void n_SetCollision_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Collision = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boolean behind the Java getCollision and setCollision pair, passed by value in both
	/// directions.
	/// </summary>
	public virtual unsafe bool Collision {
		[global::Android.Runtime.Register ("getCollision", "()Z", "GetGetCollisionHandler")]
		get {
			const string __id = "getCollision.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setCollision", "(Z)V", "GetSetCollision_ZHandler")]
		set {
			const string __id = "setCollision.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getCollisionCondition;
#pragma warning disable 0169
	static Delegate GetGetCollisionConditionHandler ()
	{
		if (cb_getCollisionCondition == null)
			cb_getCollisionCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCollisionCondition);
		return cb_getCollisionCondition;
	}

	/// <summary>
	/// Java-to-managed path for getCollisionCondition on a managed subclass.
	/// </summary>
	static IntPtr n_GetCollisionCondition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Hands Java a new local reference to the enum value; a null value gives a zero handle,
		// which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.CollisionCondition);
	}
#pragma warning restore 0169

	static Delegate cb_setCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_;
#pragma warning disable 0169
	static Delegate GetSetCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_Handler ()
	{
		if (cb_setCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_ == null)
			cb_setCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_);
		return cb_setCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_;
	}

	/// <summary>
	/// Java-to-managed path for setCollisionCondition: the enum arrives as a raw reference and is
	/// wrapped before assignment.
	/// </summary>
	static void n_SetCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Turns the incoming Java enum reference into its managed wrapper without taking
		// ownership, because the reference belongs to the call.
		global::Com.Sysanex.Meridian.Maps.Marker.CollisionType p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.CollisionType> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.CollisionCondition = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// CollisionType enum setting read and written through the Java getter and setter pair.
	/// </summary>
	public virtual unsafe global::Com.Sysanex.Meridian.Maps.Marker.CollisionType CollisionCondition {
		[global::Android.Runtime.Register ("getCollisionCondition", "()Lcom/sysanex/meridian/maps/Marker$CollisionType;", "GetGetCollisionConditionHandler")]
		get {
			const string __id = "getCollisionCondition.()Lcom/sysanex/meridian/maps/Marker$CollisionType;";
			// Wraps the returned local reference; TransferLocalRef lets the wrapper take over that
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.CollisionType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setCollisionCondition", "(Lcom/sysanex/meridian/maps/Marker$CollisionType;)V", "GetSetCollisionCondition_Lcom_sysanex_meridian_maps_Marker_CollisionType_Handler")]
		set {
			const string __id = "setCollisionCondition.(Lcom/sysanex/meridian/maps/Marker$CollisionType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value is sent as a zero handle, that is as Java null. Any other value must be
			// a Java.Lang.Object, which every CollisionType is.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getDetails;
#pragma warning disable 0169
	static Delegate GetGetDetailsHandler ()
	{
		if (cb_getDetails == null)
			cb_getDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetails);
		return cb_getDetails;
	}

	/// <summary>
	/// Java-to-managed path for getDetails, returning the virtual Details as a new Java string.
	/// </summary>
	static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Details);
	}
#pragma warning restore 0169

	static Delegate cb_setDetails_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetDetails_Ljava_lang_String_Handler ()
	{
		if (cb_setDetails_Ljava_lang_String_ == null)
			cb_setDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDetails_Ljava_lang_String_);
		return cb_setDetails_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for setDetails: the Java string is copied into a managed string before
	/// assignment.
	/// </summary>
	static void n_SetDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer leaves the argument reference to the JNI call frame; a Java null becomes a
		// managed null.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Details = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Details string, the one read-write counterpart to the two read-only callout strings.
	/// </summary>
	public virtual unsafe string Details {
		[global::Android.Runtime.Register ("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler")]
		get {
			const string __id = "getDetails.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setDetails", "(Ljava/lang/String;)V", "GetSetDetails_Ljava_lang_String_Handler")]
		set {
			const string __id = "setDetails.(Ljava/lang/String;)V";
			// Creates a Java copy of the value as a local reference; a null value gives a zero
			// handle, so Java receives null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even when the Java call throws, so repeated sets do
				// not use up the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate cb_getMaxZoomLevel;
#pragma warning disable 0169
	static Delegate GetGetMaxZoomLevelHandler ()
	{
		if (cb_getMaxZoomLevel == null)
			cb_getMaxZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxZoomLevel);
		return cb_getMaxZoomLevel;
	}

	/// <summary>
	/// Java-to-managed path for getMaxZoomLevel, returning a local reference to the peer's
	/// ZoomLevel.
	/// </summary>
	static IntPtr n_GetMaxZoomLevel (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.MaxZoomLevel);
	}
#pragma warning restore 0169

	static Delegate cb_setMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
#pragma warning disable 0169
	static Delegate GetSetMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler ()
	{
		if (cb_setMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ == null)
			cb_setMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_);
		return cb_setMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
	}

	static void n_SetMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the incoming ZoomLevel reference without ownership before it is assigned.
		global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.MaxZoomLevel = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Upper ZoomLevel bound read and written through the Java getMaxZoomLevel and setMaxZoomLevel
	/// methods.
	/// </summary>
	public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel MaxZoomLevel {
		[global::Android.Runtime.Register ("getMaxZoomLevel", "()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "GetGetMaxZoomLevelHandler")]
		get {
			const string __id = "getMaxZoomLevel.()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setMaxZoomLevel", "(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)V", "GetSetMaxZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler")]
		set {
			const string __id = "setMaxZoomLevel.(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with CollisionCondition, null goes to Java as a zero handle; a non-null ZoomLevel
			// is passed by its handle.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getMinZoomLevel;
#pragma warning disable 0169
	static Delegate GetGetMinZoomLevelHandler ()
	{
		if (cb_getMinZoomLevel == null)
			cb_getMinZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinZoomLevel);
		return cb_getMinZoomLevel;
	}

	/// <summary>
	/// Java-to-managed path for getMinZoomLevel, mirroring the max-level callback.
	/// </summary>
	static IntPtr n_GetMinZoomLevel (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.MinZoomLevel);
	}
#pragma warning restore 0169

	static Delegate cb_setMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
#pragma warning disable 0169
	static Delegate GetSetMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler ()
	{
		if (cb_setMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ == null)
			cb_setMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_);
		return cb_setMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
	}

	static void n_SetMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.MinZoomLevel = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Lower ZoomLevel bound, the counterpart of MaxZoomLevel. The binding itself does not compare
	/// the two bounds.
	/// </summary>
	public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel MinZoomLevel {
		[global::Android.Runtime.Register ("getMinZoomLevel", "()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "GetGetMinZoomLevelHandler")]
		get {
			const string __id = "getMinZoomLevel.()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setMinZoomLevel", "(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)V", "GetSetMinZoomLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler")]
		set {
			const string __id = "setMinZoomLevel.(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getName;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName == null)
			cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
		return cb_getName;
	}

	/// <summary>
	/// Java-to-managed path for getName, returning the virtual Name as a new Java string.
	/// </summary>
	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetName_Ljava_lang_String_Handler ()
	{
		if (cb_setName_Ljava_lang_String_ == null)
			cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
		return cb_setName_Ljava_lang_String_;
	}

	static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Name = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Name string read and written through Java getName and setName. Its setter uses the same
	/// create, call and free steps as Details.
	/// </summary>
	public virtual unsafe string Name {
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		get {
			const string __id = "getName.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
		set {
			const string __id = "setName.(Ljava/lang/String;)V";
			// The local Java string made here is released in the finally block below, whether or
			// not setName succeeds.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate cb_getRotationFixedToMap;
#pragma warning disable 0169
	static Delegate GetGetRotationFixedToMapHandler ()
	{
		if (cb_getRotationFixedToMap == null)
			cb_getRotationFixedToMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRotationFixedToMap);
		return cb_getRotationFixedToMap;
	}

	/// <summary>
	/// Java-to-managed path for getRotationFixedToMap.
	/// </summary>
	static bool n_GetRotationFixedToMap (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.RotationFixedToMap;
	}
#pragma warning restore 0169

	static Delegate cb_setRotationFixedToMap_Z;
#pragma warning disable 0169
	static Delegate GetSetRotationFixedToMap_ZHandler ()
	{
		if (cb_setRotationFixedToMap_Z == null)
			cb_setRotationFixedToMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRotationFixedToMap_Z);
		return cb_setRotationFixedToMap_Z;
	}

	static void n_SetRotationFixedToMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.RotationFixedToMap = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boolean read and written through Java getRotationFixedToMap and setRotationFixedToMap.
	/// </summary>
	public virtual unsafe bool RotationFixedToMap {
		[global::Android.Runtime.Register ("getRotationFixedToMap", "()Z", "GetGetRotationFixedToMapHandler")]
		get {
			const string __id = "getRotationFixedToMap.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setRotationFixedToMap", "(Z)V", "GetSetRotationFixedToMap_ZHandler")]
		set {
			const string __id = "setRotationFixedToMap.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getScaleFixedToMap;
#pragma warning disable 0169
	static Delegate GetGetScaleFixedToMapHandler ()
	{
		if (cb_getScaleFixedToMap == null)
			cb_getScaleFixedToMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetScaleFixedToMap);
		return cb_getScaleFixedToMap;
	}

	/// <summary>
	/// Java-to-managed path for getScaleFixedToMap.
	/// </summary>
	static bool n_GetScaleFixedToMap (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ScaleFixedToMap;
	}
#pragma warning restore 0169

	static Delegate cb_setScaleFixedToMap_Z;
#pragma warning disable 0169
	static Delegate GetSetScaleFixedToMap_ZHandler ()
	{
		if (cb_setScaleFixedToMap_Z == null)
			cb_setScaleFixedToMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScaleFixedToMap_Z);
		return cb_setScaleFixedToMap_Z;
	}

	static void n_SetScaleFixedToMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.ScaleFixedToMap = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Boolean read and written through Java getScaleFixedToMap and setScaleFixedToMap, with the
	/// same by-value pattern as RotationFixedToMap.
	/// </summary>
	public virtual unsafe bool ScaleFixedToMap {
		[global::Android.Runtime.Register ("getScaleFixedToMap", "()Z", "GetGetScaleFixedToMapHandler")]
		get {
			const string __id = "getScaleFixedToMap.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setScaleFixedToMap", "(Z)V", "GetSetScaleFixedToMap_ZHandler")]
		set {
			const string __id = "setScaleFixedToMap.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getWeight;
#pragma warning disable 0169
	static Delegate GetGetWeightHandler ()
	{
		if (cb_getWeight == null)
			cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWeight);
		return cb_getWeight;
	}

	/// <summary>
	/// Java-to-managed path for getWeight, returning the peer's float.
	/// </summary>
	static float n_GetWeight (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Weight;
	}
#pragma warning restore 0169

	static Delegate cb_setWeight_F;
#pragma warning disable 0169
	static Delegate GetSetWeight_FHandler ()
	{
		if (cb_setWeight_F == null)
			cb_setWeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetWeight_F);
		return cb_setWeight_F;
	}

	static void n_SetWeight_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Weight = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Float read and written through Java getWeight and setWeight. No range check is made on the
	/// managed side.
	/// </summary>
	public virtual unsafe float Weight {
		[global::Android.Runtime.Register ("getWeight", "()F", "GetGetWeightHandler")]
		get {
			const string __id = "getWeight.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setWeight", "(F)V", "GetSetWeight_FHandler")]
		set {
			const string __id = "setWeight.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getXScale;
#pragma warning disable 0169
	static Delegate GetGetXScaleHandler ()
	{
		if (cb_getXScale == null)
			cb_getXScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXScale);
		return cb_getXScale;
	}

	/// <summary>
	/// Java-to-managed path for getXScale.
	/// </summary>
	static float n_GetXScale (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.XScale;
	}
#pragma warning restore 0169

	static Delegate cb_setXScale_F;
#pragma warning disable 0169
	static Delegate GetSetXScale_FHandler ()
	{
		if (cb_setXScale_F == null)
			cb_setXScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetXScale_F);
		return cb_setXScale_F;
	}

	static void n_SetXScale_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.XScale = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Float read and written through Java getXScale and setXScale.
	/// </summary>
	public virtual unsafe float XScale {
		[global::Android.Runtime.Register ("getXScale", "()F", "GetGetXScaleHandler")]
		get {
			const string __id = "getXScale.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setXScale", "(F)V", "GetSetXScale_FHandler")]
		set {
			const string __id = "setXScale.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_getYScale;
#pragma warning disable 0169
	static Delegate GetGetYScaleHandler ()
	{
		if (cb_getYScale == null)
			cb_getYScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYScale);
		return cb_getYScale;
	}

	/// <summary>
	/// Java-to-managed path for getYScale.
	/// </summary>
	static float n_GetYScale (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.YScale;
	}
#pragma warning restore 0169

	static Delegate cb_setYScale_F;
#pragma warning disable 0169
	static Delegate GetSetYScale_FHandler ()
	{
		if (cb_setYScale_F == null)
			cb_setYScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetYScale_F);
		return cb_setYScale_F;
	}

	static void n_SetYScale_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.YScale = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Float read and written through Java getYScale and setYScale, paired with XScale.
	/// </summary>
	public virtual unsafe float YScale {
		[global::Android.Runtime.Register ("getYScale", "()F", "GetGetYScaleHandler")]
		get {
			const string __id = "getYScale.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setYScale", "(F)V", "GetSetYScale_FHandler")]
		set {
			const string __id = "setYScale.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate cb_canBeSelected;
#pragma warning disable 0169
	static Delegate GetCanBeSelectedHandler ()
	{
		if (cb_canBeSelected == null)
			cb_canBeSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanBeSelected);
		return cb_canBeSelected;
	}

	/// <summary>
	/// Java-to-managed path for canBeSelected; it calls the virtual method, so a C# override
	/// decides the answer.
	/// </summary>
	static bool n_CanBeSelected (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.CanBeSelected ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='canBeSelected' and count(parameter)=0]"
	[global::Android.Runtime.Register ("canBeSelected", "()Z", "GetCanBeSelectedHandler")]
	public virtual unsafe bool CanBeSelected ()
	{
		// Bound as a method, not a property, because the Java name has no get prefix. It returns
		// the Java boolean unchanged.
		const string __id = "canBeSelected.()Z";
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	static Delegate cb_getAnchor;
#pragma warning disable 0169
	static Delegate GetGetAnchorHandler ()
	{
		if (cb_getAnchor == null)
			cb_getAnchor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnchor);
		return cb_getAnchor;
	}

	/// <summary>
	/// Java-to-managed path for getAnchor. The managed float array is copied into a new Java float
	/// array.
	/// </summary>
	static IntPtr n_GetAnchor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewArray makes a fresh Java array each time, so later changes to the managed array do
		// not reach Java.
		return JNIEnv.NewArray (__this.GetAnchor ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='getAnchor' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getAnchor", "()[F", "GetGetAnchorHandler")]
	public virtual unsafe float[] GetAnchor ()
	{
		// getAnchor returns a Java float[] and is bound as a method instead of a property.
		const string __id = "getAnchor.()[F";
		// GetArray copies the Java array into a new managed float[] and releases the local
		// reference; changing that copy does not change the marker.
		return (float[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
	}

	static Delegate cb_getPosition;
#pragma warning disable 0169
	static Delegate GetGetPositionHandler ()
	{
		if (cb_getPosition == null)
			cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
		return cb_getPosition;
	}

	/// <summary>
	/// Java-to-managed path for getPosition, copying the managed array out the same way as
	/// n_GetAnchor.
	/// </summary>
	static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetPosition ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='getPosition' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getPosition", "()[F", "GetGetPositionHandler")]
	public virtual unsafe float[] GetPosition ()
	{
		const string __id = "getPosition.()[F";
		// Returns a managed copy of the Java float[]; SetPosition is the way to move the marker.
		return (float[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
	}

	static Delegate cb_invalidate;
#pragma warning disable 0169
	static Delegate GetInvalidateHandler ()
	{
		if (cb_invalidate == null)
			cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
		return cb_invalidate;
	}

	/// <summary>
	/// Java-to-managed path for the parameterless invalidate.
	/// </summary>
	static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Invalidate ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='invalidate' and count(parameter)=0]"
	[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler")]
	public virtual unsafe void Invalidate ()
	{
		// Calls Java invalidate() with no arguments; the boolean overload below is a separate Java
		// method with its own id.
		const string __id = "invalidate.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Separate delegate cache, because the two invalidate overloads need distinct native callbacks
	/// told apart by JNI signature.
	/// </summary>
	static Delegate cb_invalidate_Z;
#pragma warning disable 0169
	static Delegate GetInvalidate_ZHandler ()
	{
		if (cb_invalidate_Z == null)
			cb_invalidate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Invalidate_Z);
		return cb_invalidate_Z;
	}

	/// <summary>
	/// Java-to-managed path for invalidate(boolean), passing the flag through to the managed
	/// overload.
	/// </summary>
	static void n_Invalidate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Invalidate (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='invalidate' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("invalidate", "(Z)V", "GetInvalidate_ZHandler")]
	public virtual unsafe void Invalidate (bool p0)
	{
		// The "(Z)V" id is what sets this overload apart from the parameterless invalidate in the
		// member table.
		const string __id = "invalidate.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate cb_onTapped;
#pragma warning disable 0169
	static Delegate GetOnTappedHandler ()
	{
		if (cb_onTapped == null)
			cb_onTapped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTapped);
		return cb_onTapped;
	}

	/// <summary>
	/// Java-to-managed path for onTapped, so a C# subclass can override OnTapped and react to taps.
	/// </summary>
	static void n_OnTapped (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.OnTapped ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='onTapped' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onTapped", "()V", "GetOnTappedHandler")]
	public virtual unsafe void OnTapped ()
	{
		// Calls the Java onTapped; the helper's dispatch choice lets a managed override that calls
		// base reach the Java code.
		const string __id = "onTapped.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate cb_setAnchor_FF;
#pragma warning disable 0169
	static Delegate GetSetAnchor_FFHandler ()
	{
		if (cb_setAnchor_FF == null)
			cb_setAnchor_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetAnchor_FF);
		return cb_setAnchor_FF;
	}

	/// <summary>
	/// Java-to-managed path for setAnchor, passing both floats through in order.
	/// </summary>
	static void n_SetAnchor_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetAnchor (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='setAnchor' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("setAnchor", "(FF)V", "GetSetAnchor_FFHandler")]
	public virtual unsafe void SetAnchor (float p0, float p1)
	{
		// Two stack slots carry the floats in the order of the Java (FF)V signature.
		const string __id = "setAnchor.(FF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate cb_setListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_;
#pragma warning disable 0169
	static Delegate GetSetListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_Handler ()
	{
		if (cb_setListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_ == null)
			cb_setListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_);
		return cb_setListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_;
	}

	/// <summary>
	/// Java-to-managed path for setListener: the incoming listener reference is wrapped as
	/// IMarkerListener before the call.
	/// </summary>
	static void n_SetListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// GetObject returns the existing managed object if the listener was created from C#;
		// otherwise it builds a wrapper from the interface's invoker type.
		global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker.MarkerListener']]"
	[global::Android.Runtime.Register ("setListener", "(Lcom/sysanex/meridian/maps/Marker$MarkerListener;)V", "GetSetListener_Lcom_sysanex_meridian_maps_Marker_MarkerListener_Handler")]
	public virtual unsafe void SetListener (global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener p0)
	{
		// Hands the listener to Java; Java holds it from then on, and this method keeps no managed
		// reference to it.
		const string __id = "setListener.(Lcom/sysanex/meridian/maps/Marker$MarkerListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Null is sent as Java null. A non-null listener is cast to Java.Lang.Object, so an
		// implementation that is not a Java.Lang.Object makes this cast throw
		// InvalidCastException.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate cb_setPosition_FF;
#pragma warning disable 0169
	static Delegate GetSetPosition_FFHandler ()
	{
		if (cb_setPosition_FF == null)
			cb_setPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetPosition_FF);
		return cb_setPosition_FF;
	}

	/// <summary>
	/// Java-to-managed path for setPosition.
	/// </summary>
	static void n_SetPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetPosition (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
	[global::Android.Runtime.Register ("setPosition", "(FF)V", "GetSetPosition_FFHandler")]
	public virtual unsafe void SetPosition (float p0, float p1)
	{
		// Calls Java setPosition with two floats; GetPosition reads the result back as an array.
		const string __id = "setPosition.(FF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (p0);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate cb_setShowsCallout_Z;
#pragma warning disable 0169
	static Delegate GetSetShowsCallout_ZHandler ()
	{
		if (cb_setShowsCallout_Z == null)
			cb_setShowsCallout_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowsCallout_Z);
		return cb_setShowsCallout_Z;
	}

	/// <summary>
	/// Java-to-managed path for setShowsCallout.
	/// </summary>
	static void n_SetShowsCallout_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetShowsCallout (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='setShowsCallout' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setShowsCallout", "(Z)V", "GetSetShowsCallout_ZHandler")]
	public virtual unsafe void SetShowsCallout (bool p0)
	{
		// Sets the Java callout flag; ShowsCallout below reads it back.
		const string __id = "setShowsCallout.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate cb_showsCallout;
#pragma warning disable 0169
	static Delegate GetShowsCalloutHandler ()
	{
		if (cb_showsCallout == null)
			cb_showsCallout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowsCallout);
		return cb_showsCallout;
	}

	/// <summary>
	/// Java-to-managed path for showsCallout, asking the peer's virtual method.
	/// </summary>
	static bool n_ShowsCallout (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ShowsCallout ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='showsCallout' and count(parameter)=0]"
	[global::Android.Runtime.Register ("showsCallout", "()Z", "GetShowsCalloutHandler")]
	public virtual unsafe bool ShowsCallout ()
	{
		// Bound as a method because the Java name has no get prefix; it returns the flag that
		// SetShowsCallout sets.
		const string __id = "showsCallout.()Z";
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	static Delegate cb_showsPinMarker;
#pragma warning disable 0169
	static Delegate GetShowsPinMarkerHandler ()
	{
		if (cb_showsPinMarker == null)
			cb_showsPinMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowsPinMarker);
		return cb_showsPinMarker;
	}

	/// <summary>
	/// Java-to-managed path for showsPinMarker.
	/// </summary>
	static bool n_ShowsPinMarker (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ShowsPinMarker ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/method[@name='showsPinMarker' and count(parameter)=0]"
	[global::Android.Runtime.Register ("showsPinMarker", "()Z", "GetShowsPinMarkerHandler")]
	public virtual unsafe bool ShowsPinMarker ()
	{
		// Read-only Java flag; no setter for it is bound in this class.
		const string __id = "showsPinMarker.()Z";
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	/// <summary>
	/// Creates an event-raising listener whose sender is this marker, so handlers see the marker
	/// that owns the subscription.
	/// </summary>
	global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListenerImplementor __CreateIMarkerListenerImplementor ()
	{
		return new global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListenerImplementor (this);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker']/interface[@name='MarkerListener']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Marker$MarkerListener", DoNotGenerateAcw=true)]
	internal class IMarkerListenerInvoker : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java listener. It is kept for the
		/// life of the invoker and used for method lookups.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a listener handle to the managed IMarkerListener for that Java object,
		/// honouring the given transfer mode.
		/// </summary>
		public static global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so that a handle not implementing MarkerListener is
		/// rejected before any peer is made. The exception names both the actual Java class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.Marker.MarkerListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal, and zeroes it so that a second
		/// Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object that implements MarkerListener, after Validate has checked
		/// its type.
		/// </summary>
		public IMarkerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class arrives as a local reference. It is promoted to a global one
			// because it outlives this call, and the local copy is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Handle of the MarkerListener interface itself, used by Validate for the instance-of
		/// check; it differs from the per-instance class_ref.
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
		/// Reports the wrapped object's actual class rather than the interface, so base lookups
		/// work against the concrete Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate cache for onMarkerTapped callbacks into managed listeners, found by name
		/// through the connector on IMarkerListener.
		/// </summary>
		static Delegate cb_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerTapped_Lcom_sysanex_meridian_maps_Marker_Handler ()
		{
			if (cb_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_ == null)
				cb_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerTapped_Lcom_sysanex_meridian_maps_Marker_);
			return cb_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_;
		}

		/// <summary>
		/// Java-to-managed path for onMarkerTapped: it resolves both the listener and the tapped
		/// marker to managed objects before the call.
		/// </summary>
		static void n_OnMarkerTapped_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.IMarkerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tapped marker is wrapped without ownership; a Java null becomes a managed null.
			global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerTapped (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It is looked up on this object's own class, so it is not
		/// shared between invokers of different classes.
		/// </summary>
		IntPtr id_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_;
		public unsafe void OnMarkerTapped (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// Looked up only on the first call; later taps reuse the cached ID. A missing method
			// would fail here with a Java error.
			if (id_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_ == IntPtr.Zero)
				id_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerTapped", "(Lcom/sysanex/meridian/maps/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			// A null marker is sent as Java null; otherwise its handle is passed directly.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually, so the concrete Java implementation's
			// onMarkerTapped runs.
			JNIEnv.CallVoidMethod (Handle, id_onMarkerTapped_Lcom_sysanex_meridian_maps_Marker_, __args);
		}

		/// <summary>
		/// Member table for the MarkerListener interface. Its class handle backs java_class_ref and
		/// the Validate check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/Marker$MarkerListener", typeof (IMarkerListenerInvoker));
	}

	/// <summary>
	/// Event payload for a marker tap. P0 is the marker that Java reported as tapped.
	/// </summary>
	public class MarkerEventArgs : global::System.EventArgs {

		public MarkerEventArgs (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Set once by the constructor and exposed read-only through P0.
		/// </summary>
		global::Com.Sysanex.Meridian.Maps.Marker p0;
		public global::Com.Sysanex.Meridian.Maps.Marker P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-visible class name under which the runtime creates the Java side of this implementor.
	/// The constructor passes the same name, so the two must stay equal.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/Marker_MarkerListenerImplementor")]
	internal sealed class IMarkerListenerImplementor : global::Java.Lang.Object, IMarkerListener {
		/// <summary>
		/// Object handed to Handler as the event sender; __CreateIMarkerListenerImplementor passes
		/// the owning marker.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object through its no-argument constructor. The base takes over the
		/// local reference returned by the start call.
		/// </summary>
		public IMarkerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/Marker_MarkerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java construction begun in the base-constructor argument, using the
			// same "()V" signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast handler list. Subscribers add and remove handlers here, and
		/// OnMarkerTapped raises them.
		/// </summary>
		public EventHandler<global::Com.Sysanex.Meridian.Maps.Marker.MarkerEventArgs> Handler;
		public void OnMarkerTapped (global::Com.Sysanex.Meridian.Maps.Marker p0)
		{
			// Copying to a local first means a handler removed on another thread between the check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Sysanex.Meridian.Maps.Marker.MarkerEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached. A null argument throws, because the field is read
		/// without a check.
		/// </summary>
		internal static bool __IsEmpty (IMarkerListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Managed face of the Java MarkerListener interface. The Register attribute names the invoker
	/// type used to wrap Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Marker$MarkerListener", "", "Com.Sysanex.Meridian.Maps.Marker/IMarkerListenerInvoker")]
	public interface IMarkerListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The connector names the static handler getter on the invoker type, so a C#
		/// implementation gets Java onMarkerTapped calls routed through n_OnMarkerTapped.
		/// </summary>
		[global::Android.Runtime.Register ("onMarkerTapped", "(Lcom/sysanex/meridian/maps/Marker;)V", "GetOnMarkerTapped_Lcom_sysanex_meridian_maps_Marker_Handler:Com.Sysanex.Meridian.Maps.Marker/IMarkerListenerInvoker, MeridianClassLibrary")]
		void OnMarkerTapped (global::Com.Sysanex.Meridian.Maps.Marker p0);
	}

	/// <summary>
	/// Managed wrapper for the Java CollisionType enum; CollisionCondition reads and writes its
	/// values.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Marker$CollisionType", DoNotGenerateAcw=true)]
	public sealed class CollisionType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("DEFAULT")]
		public static global::Com.Sysanex.Meridian.Maps.Marker.CollisionType Default {
			get {
				const string __id = "DEFAULT.Lcom/sysanex/meridian/maps/Marker$CollisionType;";
				// Reads the Java static field DEFAULT on every access; nothing is cached on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.CollisionType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MATCHING_WEIGHT")]
		public static global::Com.Sysanex.Meridian.Maps.Marker.CollisionType MatchingWeight {
			get {
				// Reads the Java static field MATCHING_WEIGHT the same way as Default.
				const string __id = "MATCHING_WEIGHT.Lcom/sysanex/meridian/maps/Marker$CollisionType;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.CollisionType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class, taken from this nested type's own member table rather
		/// than Marker's.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Internal, so managed code obtains values only through the static properties, ValueOf or
		/// Values, not by constructing one.
		/// </summary>
		internal CollisionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Integer that the Java getValue method returns for this constant, read fresh on each
		/// access.
		/// </summary>
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker.CollisionType']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// The abstract-invoke helper always dispatches virtually, so a constant whose Java
				// body overrides getValue returns its own result.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker.CollisionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/Marker$CollisionType;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Marker.CollisionType ValueOf (string p0)
		{
			// Local Java copy of the name; it is freed in the finally block even if valueOf
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java Enum.valueOf matches the exact constant name. An unknown name makes the
				// Java side throw, and the error reaches the caller as an exception.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker.CollisionType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/Marker$CollisionType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Marker.CollisionType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/sysanex/meridian/maps/Marker$CollisionType;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Marker.CollisionType[] Values ()
		{
			// Copies the Java array of constants into a new managed array, in Java declaration
			// order; each call returns a separate array.
			return (global::Com.Sysanex.Meridian.Maps.Marker.CollisionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/sysanex/meridian/maps/Marker$CollisionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.Marker.CollisionType));
		}

		/// <summary>
		/// Member table for the enum's static fields and methods. It is initialised with the type,
		/// before any of the statics above can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/Marker$CollisionType", typeof (CollisionType));
	}
}
}
