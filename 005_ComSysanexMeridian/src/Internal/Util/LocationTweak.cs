/*
 * Exposes a Java settings object to C# through JNI: three integer properties, three mode selectors
 * typed by nested Java enums, and a static Shared accessor that hands back a Java-side instance.
 * Each managed member finds its Java counterpart in the class-wide _members table by a
 * "name.signature" key and calls it on the wrapped Java object, so every setting value lives in
 * Java and none is stored in C#. The static Get...Handler methods, n_ methods and cb_ delegate
 * fields carry calls the other way, from Java into managed code, so a managed subclass that
 * overrides a member is reached from Java too. The nested enum classes wrap the Java constants and
 * their valueOf and values methods, and their instances are what the mode getters return and the
 * mode setters accept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Internal.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/util/LocationTweak", DoNotGenerateAcw=true)]
	public class LocationTweak : global::Java.Lang.Object {

		/// <summary>
		/// JNI binding table for the Java class; every method call in this class goes through it.
		/// Lookups are keyed by strings of the form "name.signature", so a key must match the Java
		/// method's name and JNI signature exactly or the call fails at run time rather than at
		/// build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/LocationTweak", typeof (LocationTweak));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/field[@name='OrientationRangeDegrees']"
		public virtual unsafe int OrientationRangeDegrees {
			// Registered under the Java getter name with signature "()I", meaning no arguments and
			// an int result; the third argument is the name of the handler factory further down,
			// which the runtime looks up by that exact string when a managed subclass overrides
			// this property.
			[global::Android.Runtime.Register ("getOrientationRangeDegrees", "()I", "GetGetOrientationRangeDegreesHandler")] get {
				const string __id = "getOrientationRangeDegrees.()I";
				// Calls the Java getter with no argument array and returns the int unchanged, so
				// any range or default for this value is decided on the Java side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Signature "(I)V" means one int argument and no result, matching the single slot
			// filled below.
			[global::Android.Runtime.Register ("setOrientationRangeDegrees", "(I)V", "GetSetOrientationRangeDegrees_IHandler")] set {
				const string __id = "setOrientationRangeDegrees.(I)V";
				// Argument storage lives on the stack and is released when the accessor returns,
				// which is fine because the JNI call finishes before that.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The virtual form chooses between a normal Java virtual call and a call pinned to
				// this class, depending on the object's managed type, so a base call made from a
				// managed override does not bounce back into that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/field[@name='RightOrientationDelay']"
		public virtual unsafe int RightOrientationDelay {
			// Same shape as OrientationRangeDegrees: a Java getter and setter pair with "()I" and
			// "(I)V" signatures, each wired to its own handler factory.
			[global::Android.Runtime.Register ("getRightOrientationDelay", "()I", "GetGetRightOrientationDelayHandler")] get {
				const string __id = "getRightOrientationDelay.()I";
				// The returned int comes straight from Java; no unit or bound is applied in C#.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("setRightOrientationDelay", "(I)V", "GetSetRightOrientationDelay_IHandler")] set {
				const string __id = "setRightOrientationDelay.(I)V";
				// One int argument slot; the value is copied into the slot, so later changes to
				// the caller's variable have no effect.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Writes through to the Java object at once; a later read of the getter returns
				// whatever Java stored, which need not be the exact value passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/field[@name='Shared']"
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak Shared {
			// Static and read-only, registered under getShared; the signature returns an object of
			// this Java class rather than a primitive.
			[global::Android.Runtime.Register ("getShared", "()Lcom/sysanex/meridian/internal/util/LocationTweak;", "GetGetSharedHandler")] get {
				const string __id = "getShared.()Lcom/sysanex/meridian/internal/util/LocationTweak;";
				// A static call, so no instance is passed. TransferLocalRef hands the returned
				// local reference to the wrapper, which owns and later releases it, so calling
				// code must not delete it; a null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/field[@name='WrongOrientationDelay']"
		public virtual unsafe int WrongOrientationDelay {
			// Third integer setting, following the same getter and setter pattern as
			// RightOrientationDelay.
			[global::Android.Runtime.Register ("getWrongOrientationDelay", "()I", "GetGetWrongOrientationDelayHandler")] get {
				const string __id = "getWrongOrientationDelay.()I";
				// Passes the Java int through unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[global::Android.Runtime.Register ("setWrongOrientationDelay", "(I)V", "GetSetWrongOrientationDelay_IHandler")] set {
				const string __id = "setWrongOrientationDelay.(I)V";
				// Single stack slot holding the int for the "(I)V" setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value is stored in Java; nothing is cached on the managed side, so the next
				// get makes a fresh JNI call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='getFloorSelectionMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFloorSelectionMode", "()Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;", "GetGetFloorSelectionModeHandler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode GetFloorSelectionMode ()
		{
			// The key's return part names the nested Java enum with "$", the JNI form for a nested
			// class.
			const string __id = "getFloorSelectionMode.()Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;";
			try {
				// Wraps the returned enum constant; the wrapper takes ownership of the local
				// reference. If the Java field holding the mode is null, the result is null, so
				// callers comparing modes should allow for it.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='getLocationGenerationMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLocationGenerationMode", "()Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;", "GetGetLocationGenerationModeHandler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode GetLocationGenerationMode ()
		{
			// Key for the getter returning the location generation enum.
			const string __id = "getLocationGenerationMode.()Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;";
			try {
				// Same ownership rule as the floor selection getter: TransferLocalRef means the
				// wrapper releases the reference, and a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='getSmoothingMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSmoothingMode", "()Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;", "GetGetSmoothingModeHandler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode GetSmoothingMode ()
		{
			// Key for the getter returning the smoothing enum.
			const string __id = "getSmoothingMode.()Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;";
			try {
				// Returns one of the SmoothingMode constants as a wrapper, or null if Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='setFloorSelectionMode' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.internal.util.LocationTweak.FloorSelectionMode']]"
		[global::Android.Runtime.Register ("setFloorSelectionMode", "(Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;)V", "GetSetFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_Handler")]
		public virtual unsafe void SetFloorSelectionMode (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode p0)
		{
			// Signature takes one FloorSelectionMode object and returns void.
			const string __id = "setFloorSelectionMode.(Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as IntPtr.Zero, which Java sees as null; whether that is
			// accepted is decided by the Java setter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The handle in the slot is only valid while p0 is alive, which the next line
			// guarantees.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 reachable until after the JNI call, so the garbage collector cannot
			// finalize the wrapper and release its Java reference while Java is still using the
			// handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='setLocationGenerationMode' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.internal.util.LocationTweak.LocationGenerationMode']]"
		[global::Android.Runtime.Register ("setLocationGenerationMode", "(Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;)V", "GetSetLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_Handler")]
		public virtual unsafe void SetLocationGenerationMode (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode p0)
		{
			// Key for the setter taking a LocationGenerationMode.
			const string __id = "setLocationGenerationMode.(Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null maps to a Java null; otherwise the enum wrapper's underlying handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Same keep-alive as the floor selection setter, holding the handle valid through the
			// call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/method[@name='setSmoothingMode' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.internal.util.LocationTweak.SmoothingMode']]"
		[global::Android.Runtime.Register ("setSmoothingMode", "(Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;)V", "GetSetSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_Handler")]
		public virtual unsafe void SetSmoothingMode (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode p0)
		{
			// Key for the setter taking a SmoothingMode.
			const string __id = "setSmoothingMode.(Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null maps to IntPtr.Zero; any constant from SmoothingMode passes its Java handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Prevents early collection of p0 while its handle is in use by Java.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached marshaling delegates, one per overridable member, each created on first request
		/// by its Get...Handler method. Static fields keep them reachable for the life of the
		/// process, which matters because native code holds a pointer to each delegate once it is
		/// registered.
		/// </summary>
		static Delegate cb_getOrientationRangeDegrees;
		static Delegate cb_setOrientationRangeDegrees_I;
		static Delegate cb_getRightOrientationDelay;
		static Delegate cb_setRightOrientationDelay_I;
		static Delegate cb_getWrongOrientationDelay;
		static Delegate cb_setWrongOrientationDelay_I;
		/// <summary>
		/// The three mode getters use a delegate returning IntPtr, because enum constants cross JNI
		/// as object handles rather than ints.
		/// </summary>
		static Delegate cb_getFloorSelectionMode;
		static Delegate cb_getLocationGenerationMode;
		static Delegate cb_getSmoothingMode;
		/// <summary>
		/// The name suffix encodes the parameter type: _I for an int, _L...; for an object of the
		/// named Java class, matching the handler factory names in the Register attributes.
		/// </summary>
		static Delegate cb_setFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_;
		static Delegate cb_setLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_;
		static Delegate cb_setSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the getter's Register attribute; the runtime calls it by that
		/// name to get the delegate bound to the Java native method when a managed subclass
		/// overrides OrientationRangeDegrees.
		/// </summary>
		static Delegate GetGetOrientationRangeDegreesHandler ()
		{
			// Lazily creates the delegate once; later calls return the same instance.
			// CreateDelegate wraps the target so a managed exception is passed back to Java rather
			// than crossing the native boundary unhandled.
			if (cb_getOrientationRangeDegrees == null)
				cb_getOrientationRangeDegrees = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientationRangeDegrees);
			return cb_getOrientationRangeDegrees;
		}

		/// <summary>
		/// Entry point Java calls: jnienv is the JNI environment and native__this is the Java
		/// object. DoNotTransfer because that reference belongs to the Java caller and must not be
		/// released by the wrapper.
		/// </summary>
		static int n_GetOrientationRangeDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed virtual property, so a subclass override runs here instead of the
			// Java method.
			return __this.OrientationRangeDegrees;
		}

		/// <summary>
		/// Factory for the setter's delegate; its Action signature mirrors "(I)V": environment,
		/// object, int, no result.
		/// </summary>
		static Delegate GetSetOrientationRangeDegrees_IHandler ()
		{
			if (cb_setOrientationRangeDegrees_I == null)
				cb_setOrientationRangeDegrees_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientationRangeDegrees_I);
			return cb_setOrientationRangeDegrees_I;
		}

		/// <summary>
		/// Java passes the new value as p0 alongside the object reference.
		/// </summary>
		static void n_SetOrientationRangeDegrees_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed override of the setter receives
			// the value.
			__this.OrientationRangeDegrees = p0;
		}

		/// <summary>
		/// Handler factory for the RightOrientationDelay getter, same lazy caching as above.
		/// </summary>
		static Delegate GetGetRightOrientationDelayHandler ()
		{
			if (cb_getRightOrientationDelay == null)
				cb_getRightOrientationDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightOrientationDelay);
			return cb_getRightOrientationDelay;
		}

		/// <summary>
		/// Finds or creates the managed wrapper for the Java object without taking over its
		/// reference.
		/// </summary>
		static int n_GetRightOrientationDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property value, which goes back to Java as a plain int.
			return __this.RightOrientationDelay;
		}

		/// <summary>
		/// Handler factory for the RightOrientationDelay setter.
		/// </summary>
		static Delegate GetSetRightOrientationDelay_IHandler ()
		{
			if (cb_setRightOrientationDelay_I == null)
				cb_setRightOrientationDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightOrientationDelay_I);
			return cb_setRightOrientationDelay_I;
		}

		/// <summary>
		/// Java-to-managed entry for the setter; p0 is the int Java passed.
		/// </summary>
		static void n_SetRightOrientationDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the value into the managed property, reaching any override.
			__this.RightOrientationDelay = p0;
		}

		/// <summary>
		/// Handler factory for the WrongOrientationDelay getter.
		/// </summary>
		static Delegate GetGetWrongOrientationDelayHandler ()
		{
			if (cb_getWrongOrientationDelay == null)
				cb_getWrongOrientationDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWrongOrientationDelay);
			return cb_getWrongOrientationDelay;
		}

		/// <summary>
		/// Same pattern as the other int getters: wrap the caller's object without ownership, then
		/// read the property.
		/// </summary>
		static int n_GetWrongOrientationDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WrongOrientationDelay;
		}

		/// <summary>
		/// Handler factory for the WrongOrientationDelay setter.
		/// </summary>
		static Delegate GetSetWrongOrientationDelay_IHandler ()
		{
			if (cb_setWrongOrientationDelay_I == null)
				cb_setWrongOrientationDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWrongOrientationDelay_I);
			return cb_setWrongOrientationDelay_I;
		}

		/// <summary>
		/// Receives the int from Java and forwards it to the managed setter below.
		/// </summary>
		static void n_SetWrongOrientationDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WrongOrientationDelay = p0;
		}

		/// <summary>
		/// Handler factory for getFloorSelectionMode; the Func returns IntPtr because the result is
		/// a Java object.
		/// </summary>
		static Delegate GetGetFloorSelectionModeHandler ()
		{
			if (cb_getFloorSelectionMode == null)
				cb_getFloorSelectionMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFloorSelectionMode);
			return cb_getFloorSelectionMode;
		}

		/// <summary>
		/// Java-to-managed entry for the floor selection getter.
		/// </summary>
		static IntPtr n_GetFloorSelectionMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned constant, which
			// Java then owns; a null result from the managed method becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetFloorSelectionMode ());
		}

		/// <summary>
		/// Handler factory for getLocationGenerationMode.
		/// </summary>
		static Delegate GetGetLocationGenerationModeHandler ()
		{
			if (cb_getLocationGenerationMode == null)
				cb_getLocationGenerationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationGenerationMode);
			return cb_getLocationGenerationMode;
		}

		static IntPtr n_GetLocationGenerationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed enum wrapper back to a Java reference for the caller, with null
			// becoming a Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetLocationGenerationMode ());
		}

		/// <summary>
		/// Handler factory for getSmoothingMode.
		/// </summary>
		static Delegate GetGetSmoothingModeHandler ()
		{
			if (cb_getSmoothingMode == null)
				cb_getSmoothingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmoothingMode);
			return cb_getSmoothingMode;
		}

		static IntPtr n_GetSmoothingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed method's result to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSmoothingMode ());
		}

		/// <summary>
		/// Handler factory for setFloorSelectionMode; the Action takes the object reference of the
		/// enum argument as its third IntPtr.
		/// </summary>
		static Delegate GetSetFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_Handler ()
		{
			if (cb_setFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_ == null)
				cb_setFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_);
			return cb_setFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_;
		}

		/// <summary>
		/// native_p0 is the Java reference to the enum constant passed by the Java caller.
		/// </summary>
		static void n_SetFloorSelectionMode_Lcom_sysanex_meridian_internal_util_LocationTweak_FloorSelectionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Also DoNotTransfer, since the argument reference belongs to the caller; a Java null
			// arrives as IntPtr.Zero and becomes a null p0.
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method so an override receives the wrapped constant.
			__this.SetFloorSelectionMode (p0);
		}

		/// <summary>
		/// Handler factory for setLocationGenerationMode.
		/// </summary>
		static Delegate GetSetLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_Handler ()
		{
			if (cb_setLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_ == null)
				cb_setLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_);
			return cb_setLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_;
		}

		static void n_SetLocationGenerationMode_Lcom_sysanex_meridian_internal_util_LocationTweak_LocationGenerationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java enum argument without taking its reference; null stays null.
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed setter, which for the base class calls back into Java.
			__this.SetLocationGenerationMode (p0);
		}

		/// <summary>
		/// Handler factory for setSmoothingMode.
		/// </summary>
		static Delegate GetSetSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_Handler ()
		{
			if (cb_setSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_ == null)
				cb_setSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_);
			return cb_setSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_;
		}

		static void n_SetSmoothingMode_Lcom_sysanex_meridian_internal_util_LocationTweak_SmoothingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming SmoothingMode reference; ownership stays with the Java caller.
			global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual setter, reaching any override.
			__this.SetSmoothingMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class_ref with this class's Java class handle, taken from the binding
		/// table.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's table, so base operations use the right
		/// Java class for lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class compares against when deciding between a plain virtual
		/// call and a call pinned to this class for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; an object whose runtime type differs is
		/// treated as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor here: it wraps an existing Java reference, with transfer saying
		/// whether the wrapper takes ownership. Instances therefore come from wrapping Java
		/// objects, such as the one returned by Shared, not from new in C#.
		/// </summary>
		protected LocationTweak (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak.FloorSelectionMode']"
		[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode", DoNotGenerateAcw=true)]
		public sealed class FloorSelectionMode : Java.Lang.Enum {

			/// <summary>
			/// Binding table for the nested Java enum; "$" is how JNI names a class nested inside
			/// LocationTweak.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode", typeof (FloorSelectionMode));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='FloorSelectionMode']/field[@name='LOUDEST_BEACON']"
			[global::Android.Runtime.Register ("LOUDEST_BEACON")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode LoudestBeacon {
				get {
					// Reads the Java static field on every access rather than caching it; the key
					// joins the field name and its type descriptor. The wrapper owns the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode> (_members.StaticFields.GetObjectValue ("LOUDEST_BEACON.Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='FloorSelectionMode']/field[@name='LOUDEST_FLOOR']"
			[global::Android.Runtime.Register ("LOUDEST_FLOOR")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode LoudestFloor {
				get {
					// Same as LoudestBeacon but for the LOUDEST_FLOOR field. Pass either result to
					// SetFloorSelectionMode to choose the mode.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode> (_members.StaticFields.GetObjectValue ("LOUDEST_FLOOR.Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java class handle for the nested enum, hiding the inherited one.
			/// </summary>
			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ties base enum behaviour to this nested class's binding table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle used by the base class for its dispatch choice; the enum is sealed, so
			/// no managed subclass exists.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create constants and gets them only
			/// from the static properties, ValueOf, Values or the mode getters.
			/// </summary>
			internal FloorSelectionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='FloorSelectionMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode ValueOf (string p0)
			{
				// Creates a Java string local reference from p0; a null p0 gives a null handle,
				// and Java's Enum.valueOf rejects a null name with an exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Matches against the Java constant names: ValueOf("LOUDEST_FLOOR") returns
					// the LoudestFloor constant, while ValueOf("LoudestFloor") makes Java throw
					// IllegalArgumentException, which surfaces in C# as a Java exception.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;", __args);
					// Wraps the result and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally so the string reference is freed whether valueOf returns
					// or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='FloorSelectionMode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode[] Values ()
			{
				// Key for the static values method, whose signature returns an array of the enum.
				const string __id = "values.()[Lcom/sysanex/meridian/internal/util/LocationTweak$FloorSelectionMode;";
				try {
					// GetArray copies the Java array into a managed array of wrappers and releases
					// the array reference. Java builds a new array on each call, so changing the
					// result does not affect later calls; here it holds the two constants.
					return (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.FloorSelectionMode));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak.LocationGenerationMode']"
		[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode", DoNotGenerateAcw=true)]
		public sealed class LocationGenerationMode : Java.Lang.Enum {

			/// <summary>
			/// Binding table for the nested location generation enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode", typeof (LocationGenerationMode));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='LocationGenerationMode']/field[@name='TRIANGULATION']"
			[global::Android.Runtime.Register ("TRIANGULATION")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode Triangulation {
				get {
					// Reads TRIANGULATION from Java on each access; the wrapper owns the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (_members.StaticFields.GetObjectValue ("TRIANGULATION.Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='LocationGenerationMode']/field[@name='TRILATERATION']"
			[global::Android.Runtime.Register ("TRILATERATION")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode Trilateration {
				get {
					// Reads the TRILATERATION constant, the same way as Triangulation.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (_members.StaticFields.GetObjectValue ("TRILATERATION.Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='LocationGenerationMode']/field[@name='WEIGHTED']"
			[global::Android.Runtime.Register ("WEIGHTED")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode Weighted {
				get {
					// Reads the WEIGHTED constant. The three constants of this enum are what
					// SetLocationGenerationMode accepts.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (_members.StaticFields.GetObjectValue ("WEIGHTED.Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for this nested enum, hiding the inherited one.
			/// </summary>
			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binding table override for base-class operations on this enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle the base class uses when choosing how to dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; no constants can be created from outside this
			/// assembly.
			/// </summary>
			internal LocationGenerationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='LocationGenerationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode ValueOf (string p0)
			{
				// Java string for the constant name; null p0 yields a null handle and an exception
				// from Java.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Looks the name up in Java: "WEIGHTED" returns the Weighted constant, while
					// "Weighted" or an unknown name makes Java throw IllegalArgumentException.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string reference on both success and exception.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='LocationGenerationMode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode[] Values ()
			{
				const string __id = "values.()[Lcom/sysanex/meridian/internal/util/LocationTweak$LocationGenerationMode;";
				try {
					// Converts the returned Java array, three elements for this enum, into a new
					// managed array in Java's declaration order, releasing the array reference.
					return (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.LocationGenerationMode));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak.SmoothingMode']"
		[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/internal/util/LocationTweak$SmoothingMode", DoNotGenerateAcw=true)]
		public sealed class SmoothingMode : Java.Lang.Enum {

			/// <summary>
			/// Binding table for the nested smoothing enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/LocationTweak$SmoothingMode", typeof (SmoothingMode));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_KALMAN_A']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_KALMAN_A")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeKalmanA {
				get {
					// Reads SMOOTHING_MODE_KALMAN_A from Java on each access; the wrapper owns the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_KALMAN_A.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_KALMAN_B']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_KALMAN_B")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeKalmanB {
				get {
					// Reads the SMOOTHING_MODE_KALMAN_B constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_KALMAN_B.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_LOWPASS']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_LOWPASS")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeLowpass {
				get {
					// Reads the SMOOTHING_MODE_LOWPASS constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_LOWPASS.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_LOWPASS_TIME']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_LOWPASS_TIME")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeLowpassTime {
				get {
					// Reads the SMOOTHING_MODE_LOWPASS_TIME constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_LOWPASS_TIME.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_LOWPASS_TIME_PATHLOSS']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_LOWPASS_TIME_PATHLOSS")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeLowpassTimePathloss {
				get {
					// Reads the SMOOTHING_MODE_LOWPASS_TIME_PATHLOSS constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_LOWPASS_TIME_PATHLOSS.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_RAW']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_RAW")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeRaw {
				get {
					// Reads the SMOOTHING_MODE_RAW constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_RAW.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/field[@name='SMOOTHING_MODE_ROLLING_AVERAGE']"
			[global::Android.Runtime.Register ("SMOOTHING_MODE_ROLLING_AVERAGE")]
			public static global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode SmoothingModeRollingAverage {
				get {
					// Reads SMOOTHING_MODE_ROLLING_AVERAGE; any of these seven constants can be
					// passed to SetSmoothingMode.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (_members.StaticFields.GetObjectValue ("SMOOTHING_MODE_ROLLING_AVERAGE.Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the smoothing enum, hiding the inherited one.
			/// </summary>
			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binding table override so base enum operations use this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle the base class uses for its dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; constants come only from Java.
			/// </summary>
			internal SmoothingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode ValueOf (string p0)
			{
				// Java string for the requested constant name; a null p0 leads to an exception
				// from Java.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The name must carry the full prefix: "SMOOTHING_MODE_RAW" returns the
					// SmoothingModeRaw constant, but "RAW" makes Java throw
					// IllegalArgumentException.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary name string whether or not valueOf succeeds.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='LocationTweak']/class[@name='SmoothingMode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode[] Values ()
			{
				// Key for the static values method of the smoothing enum.
				const string __id = "values.()[Lcom/sysanex/meridian/internal/util/LocationTweak$SmoothingMode;";
				try {
					// Returns a new managed array of the seven constants in Java's declaration
					// order, which may differ from the order of the properties above; the Java
					// array reference is released by the conversion.
					return (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Internal.Util.LocationTweak.SmoothingMode));
				} finally {
				}
			}
		}

	}
}
