/*
 * Wraps the abstract Java TextureProvider, which hands out a bitmap, a size and a set of overlay
 * values (colours, widths, point arrays and type codes). Each member forwards through JNI to the
 * Java class. Bitmap is abstract, so a managed subclass must supply it, and Java reaches that
 * override through the GetGetBitmapHandler and n_GetBitmap pair. Every other virtual getter and
 * SetSize has the same kind of pair, so their overrides are reachable from Java too. Id and
 * NativeBitmap cache a method ID in a static field and always call this class's own Java
 * implementation, and OverlayClosed calls a static Java method. The nested OverlayType holds the
 * overlay type codes as short constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maprender {

	/// <summary>
	/// <para>Provides FloorPlan or MapView with a source for the map rendering texture.</para>
	/// </summary>
	/// <remarks>
	/// <para>Provides FloorPlan or MapView with a source for the map rendering texture.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/TextureProvider", DoNotGenerateAcw=true)]
	public abstract class TextureProvider : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for TextureProvider's Java members. TextureProviderFile and
		/// TextureProviderInvoker each declare their own with new, but code in this class always
		/// uses this one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maprender/TextureProvider", typeof (TextureProvider));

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
		/// Used by the runtime, and by TextureProviderFile and TextureProviderInvoker, to wrap a
		/// Java object that already exists. The transfer value decides whether the reference is
		/// taken over.
		/// </summary>
		protected TextureProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each cb_ field caches the delegate that its Get...Handler builds. The JNI registration
		/// then reuses one delegate and keeps it reachable.
		/// </summary>
		static Delegate cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		/// <summary>
		/// Called from Java when a managed subclass implements Bitmap. ToLocalJniHandle turns the
		/// managed bitmap into a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass must return the bitmap. For objects created on the Java
		/// side, TextureProviderInvoker supplies a version that calls the Java method.
		/// </summary>
		public abstract global::Android.Graphics.Bitmap Bitmap {
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get;
		}

		/// <summary>
		/// Method ID cached on first use; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getId;
		public unsafe long Id {
			[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				try {
					// Id is not virtual, so a managed subclass cannot replace it. The non-virtual
					// call also runs TextureProvider's own getId even when a Java subclass
					// overrides it.
					return JNIEnv.CallNonvirtualLongMethod(Handle, class_ref, id_getId);
				} finally {
				}
			}
		}

		static IntPtr id_getNativeBitmap;
		public unsafe global::Android.Graphics.Bitmap NativeBitmap {
			[global::Android.Runtime.Register ("getNativeBitmap", "()Landroid/graphics/Bitmap;", "GetGetNativeBitmapHandler")]
			get {
				if (id_getNativeBitmap == IntPtr.Zero)
					id_getNativeBitmap = JNIEnv.GetMethodID (class_ref, "getNativeBitmap", "()Landroid/graphics/Bitmap;");
				try {
					// The returned local reference is taken over by the Bitmap wrapper. Like Id,
					// this call bypasses any subclass override of getNativeBitmap.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, class_ref, id_getNativeBitmap), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayColor;
#pragma warning disable 0169
		static Delegate GetGetOverlayColorHandler ()
		{
			if (cb_getOverlayColor == null)
				cb_getOverlayColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOverlayColor);
			return cb_getOverlayColor;
		}

		static long n_GetOverlayColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as a 64-bit long, matching the Java signature ()J, not as a 32-bit int.
		/// </summary>
		public virtual unsafe long OverlayColor {
			[global::Android.Runtime.Register ("getOverlayColor", "()J", "GetGetOverlayColorHandler")]
			get {
				const string __id = "getOverlayColor.()J";
				try {
					// InvokeVirtualInt64Method dispatches to the Java object's own override. When
					// the call comes from a managed subclass, it runs this class's Java
					// implementation instead, so a managed override that calls base does not
					// recurse.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayColorInterface;
#pragma warning disable 0169
		static Delegate GetGetOverlayColorInterfaceHandler ()
		{
			if (cb_getOverlayColorInterface == null)
				cb_getOverlayColorInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOverlayColorInterface);
			return cb_getOverlayColorInterface;
		}

		static long n_GetOverlayColorInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayColorInterface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as OverlayColor, but bound to the separate Java method
		/// getOverlayColorInterface, so the two values can differ.
		/// </summary>
		public virtual unsafe long OverlayColorInterface {
			[global::Android.Runtime.Register ("getOverlayColorInterface", "()J", "GetGetOverlayColorInterfaceHandler")]
			get {
				const string __id = "getOverlayColorInterface.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayFillColor;
#pragma warning disable 0169
		static Delegate GetGetOverlayFillColorHandler ()
		{
			if (cb_getOverlayFillColor == null)
				cb_getOverlayFillColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOverlayFillColor);
			return cb_getOverlayFillColor;
		}

		static long n_GetOverlayFillColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayFillColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another 64-bit value read from its own Java getter. An override in a managed subclass is
		/// what Java receives through n_GetOverlayFillColor.
		/// </summary>
		public virtual unsafe long OverlayFillColor {
			[global::Android.Runtime.Register ("getOverlayFillColor", "()J", "GetGetOverlayFillColorHandler")]
			get {
				const string __id = "getOverlayFillColor.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayFillColorInterface;
#pragma warning disable 0169
		static Delegate GetGetOverlayFillColorInterfaceHandler ()
		{
			if (cb_getOverlayFillColorInterface == null)
				cb_getOverlayFillColorInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOverlayFillColorInterface);
			return cb_getOverlayFillColorInterface;
		}

		static long n_GetOverlayFillColorInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayFillColorInterface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired with OverlayFillColor in the same way that OverlayColorInterface is paired with
		/// OverlayColor.
		/// </summary>
		public virtual unsafe long OverlayFillColorInterface {
			[global::Android.Runtime.Register ("getOverlayFillColorInterface", "()J", "GetGetOverlayFillColorInterfaceHandler")]
			get {
				const string __id = "getOverlayFillColorInterface.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayTypeInterface;
#pragma warning disable 0169
		static Delegate GetGetOverlayTypeInterfaceHandler ()
		{
			if (cb_getOverlayTypeInterface == null)
				cb_getOverlayTypeInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverlayTypeInterface);
			return cb_getOverlayTypeInterface;
		}

		static int n_GetOverlayTypeInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayTypeInterface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as an int, while the OverlayType constants are short. C# widens the short for
		/// comparison, so a returned 3 compares equal to OverlayType.Fill.
		/// </summary>
		public virtual unsafe int OverlayTypeInterface {
			[global::Android.Runtime.Register ("getOverlayTypeInterface", "()I", "GetGetOverlayTypeInterfaceHandler")]
			get {
				const string __id = "getOverlayTypeInterface.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayWidth;
#pragma warning disable 0169
		static Delegate GetGetOverlayWidthHandler ()
		{
			if (cb_getOverlayWidth == null)
				cb_getOverlayWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOverlayWidth);
			return cb_getOverlayWidth;
		}

		static float n_GetOverlayWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-precision float, matching the Java signature ()F.
		/// </summary>
		public virtual unsafe float OverlayWidth {
			[global::Android.Runtime.Register ("getOverlayWidth", "()F", "GetGetOverlayWidthHandler")]
			get {
				const string __id = "getOverlayWidth.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayWidthInterface;
#pragma warning disable 0169
		static Delegate GetGetOverlayWidthInterfaceHandler ()
		{
			if (cb_getOverlayWidthInterface == null)
				cb_getOverlayWidthInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOverlayWidthInterface);
			return cb_getOverlayWidthInterface;
		}

		static float n_GetOverlayWidthInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverlayWidthInterface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate Java getter from OverlayWidth, with the same float return.
		/// </summary>
		public virtual unsafe float OverlayWidthInterface {
			[global::Android.Runtime.Register ("getOverlayWidthInterface", "()F", "GetGetOverlayWidthInterfaceHandler")]
			get {
				const string __id = "getOverlayWidthInterface.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getOverlayPoints;
#pragma warning disable 0169
		static Delegate GetGetOverlayPointsHandler ()
		{
			if (cb_getOverlayPoints == null)
				cb_getOverlayPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverlayPoints);
			return cb_getOverlayPoints;
		}

		static IntPtr n_GetOverlayPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java float[] from the managed array and returns its
			// local reference for Java to own.
			return JNIEnv.NewArray (__this.GetOverlayPoints ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getOverlayPoints", "()[F", "GetGetOverlayPointsHandler")]
		public virtual unsafe float[] GetOverlayPoints ()
		{
			const string __id = "getOverlayPoints.()[F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray reads the Java float[] into a managed float[] and frees the local
				// reference. The cast is needed because GetArray returns a plain Array.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		static Delegate cb_getOverlayPointsInterface;
#pragma warning disable 0169
		static Delegate GetGetOverlayPointsInterfaceHandler ()
		{
			if (cb_getOverlayPointsInterface == null)
				cb_getOverlayPointsInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverlayPointsInterface);
			return cb_getOverlayPointsInterface;
		}

		static IntPtr n_GetOverlayPointsInterface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetOverlayPointsInterface ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same conversion as GetOverlayPoints, but bound to the Java method
		/// getOverlayPointsInterface.
		/// </summary>
		[global::Android.Runtime.Register ("getOverlayPointsInterface", "()[F", "GetGetOverlayPointsInterfaceHandler")]
		public virtual unsafe float[] GetOverlayPointsInterface ()
		{
			const string __id = "getOverlayPointsInterface.()[F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		static Delegate cb_getOverlayType;
#pragma warning disable 0169
		static Delegate GetGetOverlayTypeHandler ()
		{
			if (cb_getOverlayType == null)
				cb_getOverlayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOverlayType);
			return cb_getOverlayType;
		}

		static int n_GetOverlayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetOverlayType ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A method rather than a property, unlike OverlayTypeInterface, and bound to a different
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getOverlayType", "()I", "GetGetOverlayTypeHandler")]
		public virtual unsafe int GetOverlayType ()
		{
			const string __id = "getOverlayType.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed int[] from the override into a new Java int[] for Java to
			// receive.
			return JNIEnv.NewArray (__this.GetSize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java int[] into a managed int[]. SetSize sends its two ints in the order
		/// given, p0 then p1.
		/// </summary>
		[global::Android.Runtime.Register ("getSize", "()[I", "GetGetSizeHandler")]
		public virtual unsafe int[] GetSize ()
		{
			const string __id = "getSize.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID, looked up against class_ref on first call; zero means not yet
		/// resolved.
		/// </summary>
		static IntPtr id_overlayClosed_I;
		[global::Android.Runtime.Register ("overlayClosed", "(I)Z", "")]
		public static unsafe bool OverlayClosed (int p0)
		{
			if (id_overlayClosed_I == IntPtr.Zero)
				id_overlayClosed_I = JNIEnv.GetStaticMethodID (class_ref, "overlayClosed", "(I)Z");
			try {
				// The single int argument sits in a stack-allocated JNI argument array that lives
				// only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_overlayClosed_I, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_setSize_II;
#pragma warning disable 0169
		static Delegate GetSetSize_IIHandler ()
		{
			if (cb_setSize_II == null)
				cb_setSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSize_II);
			return cb_setSize_II;
		}

		/// <summary>
		/// Java's two ints are passed unchanged, in the same order, to the managed override.
		/// </summary>
		static void n_SetSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProvider __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSize (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSize", "(II)V", "GetSetSize_IIHandler")]
		public virtual unsafe void SetSize (int p0, int p1)
		{
			const string __id = "setSize.(II)V";
			try {
				// Arguments go in the order p0, p1, matching the Java signature (II)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProvider']/constructor[@name='TextureProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe TextureProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java side created this object, so the Java
			// constructor is not run again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Because the runtime type of this is used, constructing a managed subclass
				// creates a Java instance of that subclass's Java type, not of the abstract
				// TextureProvider.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the overlay type codes as short constants: None 0, OutlineWithFill 1, Outline 2,
		/// Fill 3, OpenPath 4. Being const, they are compiled into the calling code and never read
		/// from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/TextureProvider$OverlayType", DoNotGenerateAcw=true)]
		public class OverlayType : global::Java.Lang.Object {
			/// <java-name>
			/// FILL
			/// </java-name>
			[global::Android.Runtime.Register ("FILL")]
			public const short Fill = (short) 3;

			/// <java-name>
			/// NONE
			/// </java-name>
			[global::Android.Runtime.Register ("NONE")]
			public const short None = (short) 0;

			/// <java-name>
			/// OPEN_PATH
			/// </java-name>
			[global::Android.Runtime.Register ("OPEN_PATH")]
			public const short OpenPath = (short) 4;

			/// <java-name>
			/// OUTLINE
			/// </java-name>
			[global::Android.Runtime.Register ("OUTLINE")]
			public const short Outline = (short) 2;

			/// <java-name>
			/// OUTLINE_WITH_FILL
			/// </java-name>
			[global::Android.Runtime.Register ("OUTLINE_WITH_FILL")]
			public const short OutlineWithFill = (short) 1;

			/// <summary>
			/// Lookup table for the nested Java class, whose JNI name joins the outer and inner
			/// names with $.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maprender/TextureProvider$OverlayType", typeof (OverlayType));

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
			/// Wraps an existing Java OverlayType object according to the given ownership.
			/// </summary>
			protected OverlayType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProvider']/class[@name='OverlayType']/constructor[@name='OverlayType' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maprender.TextureProvider']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/sysanex/meridian/maprender/TextureProvider;)V", "")]
			public unsafe OverlayType (global::Com.Sysanex.Meridian.Maprender.TextureProvider __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor signature is built from the JNI name of the enclosing type,
				// because the Java inner class takes its outer TextureProvider as its constructor
				// argument. For OverlayType itself this gives
				// "(Lcom/sysanex/meridian/maprender/TextureProvider;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer object reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper reachable until the Java constructor has finished
					// using its handle.
					global::System.GC.KeepAlive (__self);
				}
			}

		}
	}
}
