/*
 * Wraps a Java class as a managed peer so C# code can create, read and change its instances
 * through JNI, and so Java can call back into managed overrides. Each managed member names its
 * Java method with a "name.signature" string, packs arguments into a stack-allocated
 * JniArgumentValue array, invokes through the shared static _members table, and wraps any returned
 * reference with GetObject. Each virtual member also has a static Delegate field, a lazily filled
 * Get...Handler accessor named in its Register attribute, and an n_ function that turns raw JNI
 * pointers back into managed objects before calling the public member. float[] values cross as
 * copies, with changes copied back after the call. A nested Java enum peer exposes two constants,
 * valueOf and values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/OverlayMarkerOptions", DoNotGenerateAcw=true)]
	public class OverlayMarkerOptions : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Per-class peer table shared by every instance, keyed by the Java class name; each __id
		/// string below is resolved against it, so a name or signature that does not match the Java
		/// class fails at call time, not at compile time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/OverlayMarkerOptions", typeof (OverlayMarkerOptions));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table as ThresholdClass; it stays
		/// valid only while _members holds its class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes the base Java.Lang.Object resolve members against this
		/// Java class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this handle and ThresholdType below to tell instances of this exact
		/// class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over the
		/// caller's local or global reference or only copies it.
		/// </summary>
		protected OverlayMarkerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Copy-style constructor: builds a new Java instance from another peer's Java object,
		/// passed by handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/sysanex/meridian/maps/OverlayMarkerOptions;)V", "")]
		public unsafe OverlayMarkerOptions (global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and is binding
			// this managed peer to it; creating a second Java object here would replace that
			// binding.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/sysanex/meridian/maps/OverlayMarkerOptions;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null managed argument becomes a null Java reference rather than throwing on the
			// cast.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// counterpart class instead of this base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference becomes the peer's handle, and this object takes ownership
			// of it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Splitting creation into Start and Finish lets the Java constructor run after
			// SetHandle, so a virtual call made from that constructor back into managed code finds
			// this peer already bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 reachable until the JNI call returns, so a finalizer cannot release its
			// Java reference while the call still uses the raw handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Five-argument constructor: an int, two floats, a coordinate-type enum constant and a
		/// float array, passed to Java in that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IFFLcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;[F)V", "")]
		public unsafe OverlayMarkerOptions (int p0, float p1, float p2, global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType p3, float[] p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IFFLcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;[F)V";
			// Copies p4 into a new Java float array; the resulting local reference must be deleted
			// in the finally block, whether or not construction throws.
			var native_p4 = JNIEnv.NewArray (p4);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The enum argument goes over as its Java handle, or as a null reference when p3
				// is null.
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only a non-null array has a Java copy to read back and release.
				if (p4 != null) {
					// Copies the Java array back into p4, so any changes the Java constructor made
					// to the elements show up in the caller's managed array.
					JNIEnv.CopyArray (native_p4, p4);
					// Releases the local reference now, because the local-reference table is
					// limited and would otherwise hold it until control returns to Java.
					JNIEnv.DeleteLocalRef (native_p4);
					GC.KeepAlive (p3);
					GC.KeepAlive (p4);
				}
			}
		}

		/// <summary>
		/// Holds the delegate built for Java callbacks so it is created once and then reused on
		/// later registrations.
		/// </summary>
		static Delegate cb_getMaxZoomLevel;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when it registers native
		/// methods for a managed subclass, and it returns the cached wrapper around
		/// n_GetMaxZoomLevel.
		/// </summary>
		static Delegate GetGetMaxZoomLevelHandler ()
		{
			if (cb_getMaxZoomLevel == null)
				cb_getMaxZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxZoomLevel);
			return cb_getMaxZoomLevel;
		}

		/// <summary>
		/// Entry point for calls from Java: DoNotTransfer looks up the peer without taking
		/// ownership of native__this, which still belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetMaxZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local JNI reference, which is what Java
			// expects for an object return value.
			return JNIEnv.ToLocalJniHandle (__this.MaxZoomLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual dispatch on the Java side means a Java subclass override of getMaxZoomLevel also
		/// answers this getter.
		/// </summary>
		public unsafe virtual global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel MaxZoomLevel {
			[global::Android.Runtime.Register ("getMaxZoomLevel", "()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "GetGetMaxZoomLevelHandler")]
			get {
				const string __id = "getMaxZoomLevel.()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper own and release the returned local reference;
				// a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getMinZoomLevel, filled on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getMinZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetMinZoomLevelHandler ()
		{
			if (cb_getMinZoomLevel == null)
				cb_getMinZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinZoomLevel);
			return cb_getMinZoomLevel;
		}

		/// <summary>
		/// Same route as n_GetMaxZoomLevel: borrow the peer, read the virtual property, and return
		/// a fresh local reference to its value.
		/// </summary>
		static IntPtr n_GetMinZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinZoomLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here: getMinZoomLevel is the only Java method registered for this property, so
		/// there is no setter callback.
		/// </summary>
		public unsafe virtual global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel MinZoomLevel {
			[global::Android.Runtime.Register ("getMinZoomLevel", "()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "GetGetMinZoomLevelHandler")]
			get {
				const string __id = "getMinZoomLevel.()Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getOverlayColor; the int return needs no reference
		/// handling.
		/// </summary>
		static Delegate cb_getOverlayColor;
#pragma warning disable 0169
		static Delegate GetGetOverlayColorHandler ()
		{
			if (cb_getOverlayColor == null)
				cb_getOverlayColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverlayColor);
			return cb_getOverlayColor;
		}

		/// <summary>
		/// Java int maps straight to C# int, so the value goes back unchanged with no wrapping.
		/// </summary>
		static int n_GetOverlayColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setOverlayColor(int).
		/// </summary>
		static Delegate cb_setOverlayColor_I;
#pragma warning disable 0169
		static Delegate GetSetOverlayColor_IHandler ()
		{
			if (cb_setOverlayColor_I == null)
				cb_setOverlayColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverlayColor_I);
			return cb_setOverlayColor_I;
		}

		/// <summary>
		/// Lets Java's setOverlayColor reach a managed override of the OverlayColor setter.
		/// </summary>
		static void n_SetOverlayColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverlayColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to two separate Java methods, each with its own handler, so a
		/// subclass override of either accessor is reachable from Java; the int goes over as is,
		/// with no colour conversion in this code.
		/// </summary>
		public unsafe virtual int OverlayColor {
			[global::Android.Runtime.Register ("getOverlayColor", "()I", "GetGetOverlayColorHandler")]
			get  {
				const string __id = "getOverlayColor.()I";
		
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setOverlayColor", "(I)V", "GetSetOverlayColor_IHandler")]
			set  {
				const string __id = "setOverlayColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A void call: the value is passed as the single argument and nothing comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getOverlayFillColor.
		/// </summary>
		static Delegate cb_getOverlayFillColor;
#pragma warning disable 0169
		static Delegate GetGetOverlayFillColorHandler ()
		{
			if (cb_getOverlayFillColor == null)
				cb_getOverlayFillColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverlayFillColor);
			return cb_getOverlayFillColor;
		}

		/// <summary>
		/// Borrows the peer and returns its OverlayFillColor int unchanged.
		/// </summary>
		static int n_GetOverlayFillColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayFillColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setOverlayFillColor(int).
		/// </summary>
		static Delegate cb_setOverlayFillColor_I;
#pragma warning disable 0169
		static Delegate GetSetOverlayFillColor_IHandler ()
		{
			if (cb_setOverlayFillColor_I == null)
				cb_setOverlayFillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverlayFillColor_I);
			return cb_setOverlayFillColor_I;
		}

		/// <summary>
		/// Forwards a Java setOverlayFillColor call to the managed setter, which may be an
		/// override.
		/// </summary>
		static void n_SetOverlayFillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverlayFillColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works exactly like OverlayColor but maps to the getOverlayFillColor and
		/// setOverlayFillColor pair.
		/// </summary>
		public unsafe virtual int OverlayFillColor {
			[global::Android.Runtime.Register ("getOverlayFillColor", "()I", "GetGetOverlayFillColorHandler")]
			get  {
				const string __id = "getOverlayFillColor.()I";
		
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setOverlayFillColor", "(I)V", "GetSetOverlayFillColor_IHandler")]
			set  {
				const string __id = "setOverlayFillColor.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getOverlayType.
		/// </summary>
		static Delegate cb_getOverlayType;
#pragma warning disable 0169
		static Delegate GetGetOverlayTypeHandler ()
		{
			if (cb_getOverlayType == null)
				cb_getOverlayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverlayType);
			return cb_getOverlayType;
		}

		/// <summary>
		/// Returns the raw int from the managed getter; this layer checks no range.
		/// </summary>
		static int n_GetOverlayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setOverlayType(int).
		/// </summary>
		static Delegate cb_setOverlayType_I;
#pragma warning disable 0169
		static Delegate GetSetOverlayType_IHandler ()
		{
			if (cb_setOverlayType_I == null)
				cb_setOverlayType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverlayType_I);
			return cb_setOverlayType_I;
		}

		/// <summary>
		/// Forwards a Java setOverlayType call to the managed setter.
		/// </summary>
		static void n_SetOverlayType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverlayType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int property mapped to the getOverlayType and setOverlayType pair; any int is
		/// passed through, with no check against the enum type declared below.
		/// </summary>
		public unsafe virtual int OverlayType {
			[global::Android.Runtime.Register ("getOverlayType", "()I", "GetGetOverlayTypeHandler")]
			get  {
				const string __id = "getOverlayType.()I";
		
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setOverlayType", "(I)V", "GetSetOverlayType_IHandler")]
			set  {
				const string __id = "setOverlayType.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getOverlayWidth.
		/// </summary>
		static Delegate cb_getOverlayWidth;
#pragma warning disable 0169
		static Delegate GetGetOverlayWidthHandler ()
		{
			if (cb_getOverlayWidth == null)
				cb_getOverlayWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOverlayWidth);
			return cb_getOverlayWidth;
		}

		/// <summary>
		/// Java float maps to System.Single, so the value goes back without conversion.
		/// </summary>
		static float n_GetOverlayWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setOverlayWidth(float).
		/// </summary>
		static Delegate cb_setOverlayWidth_F;
#pragma warning disable 0169
		static Delegate GetSetOverlayWidth_FHandler ()
		{
			if (cb_setOverlayWidth_F == null)
				cb_setOverlayWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetOverlayWidth_F);
			return cb_setOverlayWidth_F;
		}

		/// <summary>
		/// Forwards a Java setOverlayWidth call to the managed setter.
		/// </summary>
		static void n_SetOverlayWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverlayWidth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property; its getter uses the Single invoke variant because a JNI float is a
		/// 32-bit System.Single.
		/// </summary>
		public unsafe virtual float OverlayWidth {
			[global::Android.Runtime.Register ("getOverlayWidth", "()F", "GetGetOverlayWidthHandler")]
			get  {
				const string __id = "getOverlayWidth.()F";
		
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setOverlayWidth", "(F)V", "GetSetOverlayWidth_FHandler")]
			set  {
				const string __id = "setOverlayWidth.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPlacemark.
		/// </summary>
		static Delegate cb_getPlacemark;
#pragma warning disable 0169
		static Delegate GetGetPlacemarkHandler ()
		{
			if (cb_getPlacemark == null)
				cb_getPlacemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemark);
			return cb_getPlacemark;
		}

		/// <summary>
		/// Returns a new local reference to the managed Placemark, or a null reference when the
		/// property is null.
		/// </summary>
		static IntPtr n_GetPlacemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placemark);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only object property; each read calls into Java and wraps the returned reference.
		/// </summary>
		public unsafe virtual global::Com.Sysanex.Meridian.Editor.Placemark Placemark {
			[global::Android.Runtime.Register ("getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;", "GetGetPlacemarkHandler")]
			get {
				const string __id = "getPlacemark.()Lcom/sysanex/meridian/editor/Placemark;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/method[@name='fromCircle' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("fromCircle", "(FFF)Lcom/sysanex/meridian/maps/OverlayMarkerOptions;", "")]
		public unsafe static global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions FromCircle (float p0, float p1, float p2)
		{
			// Static factory: no instance is involved, so it uses StaticMethods and passes its
			// three floats in order.
			const string __id = "fromCircle.(FFF)Lcom/sysanex/meridian/maps/OverlayMarkerOptions;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result wraps the returned Java object, or is null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getPoints.
		/// </summary>
		static Delegate cb_getPoints;
#pragma warning disable 0169
		static Delegate GetGetPointsHandler ()
		{
			if (cb_getPoints == null)
				cb_getPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoints);
			return cb_getPoints;
		}

		/// <summary>
		/// Gives Java a new Java float array copied from the managed result; later Java writes to
		/// that array do not reach the managed one.
		/// </summary>
		static IntPtr n_GetPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPoints ());
		}
#pragma warning restore 0169

		/// <summary>
		/// getPoints returns a Java float array that is copied into a managed one below.
		/// </summary>
		[global::Android.Runtime.Register ("getPoints", "()[F", "GetGetPointsHandler")]
		public unsafe virtual float[] GetPoints ()
		{
			const string __id = "getPoints.()[F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java elements into a new managed float[], so changing the
			// returned array does not change the Java object; a null Java array comes back as
			// null.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/method[@name='fromPlacemark' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.Placemark']]"
		[global::Android.Runtime.Register ("fromPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/OverlayMarkerOptions;", "")]
		public unsafe static global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions FromPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0)
		{
			// Static factory taking one Placemark; a null argument goes over as a null Java
			// reference.
			const string __id = "fromPlacemark.(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/OverlayMarkerOptions;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Kept alive until after the result is wrapped, so the argument's Java reference is
			// not released while the call uses it.
			GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Cached callback delegate for getX.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Borrows the peer and returns its managed GetX result as a JNI float.
		/// </summary>
		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetX ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for getY.
		/// </summary>
		static Delegate cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetY);
			return cb_getY;
		}

		/// <summary>
		/// Borrows the peer and returns its managed GetY result as a JNI float.
		/// </summary>
		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetY ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the X value through a virtual Java call; pairs with SetX below.
		/// </summary>
		[global::Android.Runtime.Register ("getX", "()F", "GetGetXHandler")]
		public unsafe virtual float GetX ()
		{
			const string __id = "getX.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Reads the Y value through a virtual Java call; pairs with SetY below.
		/// </summary>
		[global::Android.Runtime.Register ("getY", "()F", "GetGetYHandler")]
		public unsafe virtual float GetY ()
		{
			const string __id = "getY.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached callback delegate for setPoints(float[], coordinate type); the long name carries
		/// the JNI signature so overloads stay apart.
		/// </summary>
		static Delegate cb_setPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_;
#pragma warning disable 0169
		static Delegate GetSetPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_Handler ()
		{
			if (cb_setPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_ == null)
				cb_setPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_);
			return cb_setPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_;
		}

		/// <summary>
		/// Java passes both arguments as borrowed references, so neither conversion below takes
		/// ownership of them.
		/// </summary>
		static void n_SetPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed float[] before the managed call.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType p1 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetPoints (p0, p1);
			// Copies the managed elements back into the caller's Java array, so changes made by a
			// managed override are visible to Java; a null array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a float array together with an OverlayMarkerCoordinateType constant (Absolute or
		/// Relative) to Java's setPoints.
		/// </summary>
		[global::Android.Runtime.Register ("setPoints", "([FLcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;)V", "GetSetPoints_arrayFLcom_sysanex_meridian_maps_OverlayMarkerOptions_OverlayMarkerCoordinateType_Handler")]
		public unsafe virtual void SetPoints (float[] p0, global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType p1)
		{
			const string __id = "setPoints.([FLcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;)V";
			// Makes a Java copy of p0; the try/finally below releases it even if the Java method
			// throws.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The coordinate type goes over as its Java handle, or as a null reference.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Writes any changes Java made back into p0, then frees the local reference
					// for the temporary array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for setX(float).
		/// </summary>
		static Delegate cb_setX_F;
#pragma warning disable 0169
		static Delegate GetSetX_FHandler ()
		{
			if (cb_setX_F == null)
				cb_setX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetX_F);
			return cb_setX_F;
		}

		/// <summary>
		/// Forwards a Java setX call to the managed SetX, which may be an override.
		/// </summary>
		static void n_SetX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetX (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setY(float).
		/// </summary>
		static Delegate cb_setY_F;
#pragma warning disable 0169
		static Delegate GetSetY_FHandler ()
		{
			if (cb_setY_F == null)
				cb_setY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetY_F);
			return cb_setY_F;
		}

		/// <summary>
		/// Forwards a Java setY call to the managed SetY, which may be an override.
		/// </summary>
		static void n_SetY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetY (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes X through a virtual Java call; the float is passed unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setX", "(F)V", "GetSetX_FHandler")]
		public unsafe virtual void SetX (float p0)
		{
			const string __id = "setX.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Writes Y through a virtual Java call; the float is passed unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setY", "(F)V", "GetSetY_FHandler")]
		public unsafe virtual void SetY (float p0)
		{
			const string __id = "setY.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for updateFromPlacemark(Placemark).
		/// </summary>
		static Delegate cb_updateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
#pragma warning disable 0169
		static Delegate GetUpdateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler ()
		{
			if (cb_updateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_ == null)
				cb_updateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_);
			return cb_updateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_;
		}

		/// <summary>
		/// Wraps the borrowed Placemark reference, which is null when Java passed null, and calls
		/// the managed, possibly overridden, method.
		/// </summary>
		static void n_UpdateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.Placemark p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFromPlacemark (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one Placemark to Java's updateFromPlacemark; what gets updated is decided on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("updateFromPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)V", "GetUpdateFromPlacemark_Lcom_sysanex_meridian_editor_Placemark_Handler")]
		public unsafe virtual void UpdateFromPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0)
		{
			const string __id = "updateFromPlacemark.(Lcom/sysanex/meridian/editor/Placemark;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument alive until the void call has returned.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/class[@name='OverlayMarkerCoordinateType']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType", DoNotGenerateAcw=true)]
		public sealed class OverlayMarkerCoordinateType : global::Java.Lang.Enum {

			/// <summary>
			/// The nested enum has its own peer table keyed by its binary name with '$', separate
			/// from the outer class's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType", typeof (OverlayMarkerCoordinateType));
			/// <summary>
			/// Hides the inherited class_ref so code in this type gets the enum class's handle.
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
			/// Internal constructor: managed code gets constants only by wrapping existing Java
			/// objects, never by creating new ones.
			/// </summary>
			internal OverlayMarkerCoordinateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/class[@name='OverlayMarkerCoordinateType']/field[@name='ABSOLUTE']"
			[Register ("ABSOLUTE")]
			public static global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType Absolute {
				// Each read fetches the static Java field through JNI and wraps the reference it
				// returns.
				get {
					const string __id = "ABSOLUTE.Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/class[@name='OverlayMarkerCoordinateType']/field[@name='RELATIVE']"
			[Register ("RELATIVE")]
			public static global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType Relative {
				// Same lookup as Absolute, but for the RELATIVE field.
				get {
					const string __id = "RELATIVE.Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/class[@name='OverlayMarkerCoordinateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;";
				// Creates a temporary Java string for the name; the finally block deletes it
				// whether or not valueOf throws, and a name matching no constant makes Java's
				// valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='OverlayMarkerOptions']/class[@name='OverlayMarkerCoordinateType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType[] Values ()
			{
				// Java's values() returns an array of every constant in declaration order;
				// GetArray converts it into a managed array of peers.
				const string __id = "values.()[Lcom/sysanex/meridian/maps/OverlayMarkerOptions$OverlayMarkerCoordinateType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.OverlayMarkerOptions.OverlayMarkerCoordinateType));
			}

		}

	}
}
