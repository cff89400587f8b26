/*
 * Exposes a Java enum to managed code: three constants plus static helpers that choose a constant
 * from the default or a given locale and convert a distance given in meters. Each constant
 * property reads the Java static field through the shared _members table every time it is accessed
 * and wraps the result, with nothing cached. The remaining static methods pass their arguments
 * over JNI and leave all selection and arithmetic to Java; no conversion factor is computed here.
 * The class is sealed and its one constructor is internal, so managed code gets values from Java
 * rather than constructing them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Internal.Util;

namespace Com.Sysanex.Meridian.Internal.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']"
	[global::Android.Runtime.Register("com/sysanex/meridian/internal/util/UnitLocale", DoNotGenerateAcw=true)]
	public sealed class UnitLocale : global::Java.Lang.Enum
	{

		/// <summary>
		/// Each read fetches the Java static field anew; the returned local reference is passed to
		/// the wrapper, which owns it.
		/// </summary>
		[global::Android.Runtime.Register ("Imperial")]
		public static global::Com.Sysanex.Meridian.Internal.Util.UnitLocale Imperial {
			get {
				// Field key: the Java field name plus its type signature, here the enum's own
				// class.
				const string __id = "Imperial.Lcom/sysanex/meridian/internal/util/UnitLocale;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ImperialUS")]
		public static global::Com.Sysanex.Meridian.Internal.Util.UnitLocale ImperialUS {
			get {
				const string __id = "ImperialUS.Lcom/sysanex/meridian/internal/util/UnitLocale;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Metric")]
		public static global::Com.Sysanex.Meridian.Internal.Util.UnitLocale Metric {
			get {
				const string __id = "Metric.Lcom/sysanex/meridian/internal/util/UnitLocale;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constant getters above use this table although they appear earlier in the text; the
		/// static readonly field is initialized before any static member reads it, so order in the
		/// file does not matter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/UnitLocale", typeof (UnitLocale));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type for the
		/// runtime's type checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the only constructor: wrappers are made when a Java enum reference is
		/// returned and wrapped.
		/// </summary>
		internal UnitLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java method getDefault on every read; which constant it picks is
		/// decided in Java.
		/// </summary>
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.UnitLocale Default {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='getDefault' and count(parameter)=0]"
			[Register ("getDefault", "()Lcom/sysanex/meridian/internal/util/UnitLocale;", "GetGetDefaultHandler")]
			get {
				const string __id = "getDefault.()Lcom/sysanex/meridian/internal/util/UnitLocale;";

				// No arguments, so null replaces the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='getFrom' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("getFrom", "(Ljava/util/Locale;)Lcom/sysanex/meridian/internal/util/UnitLocale;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.UnitLocale GetFrom (global::Java.Util.Locale p0)
		{
			const string __id = "getFrom.(Ljava/util/Locale;)Lcom/sysanex/meridian/internal/util/UnitLocale;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null locale is sent as a null Java reference; otherwise the locale wrapper's own
			// handle is used, so nothing is freed afterward.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the locale wrapper alive until the Java call has used its handle.
			GC.KeepAlive (p0);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='metersToDefaultDistanceMeasure' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("metersToDefaultDistanceMeasure", "(D)D", "")]
		public static unsafe double MetersToDefaultDistanceMeasure (double p0)
		{
			// (D)D means one double in and one double out, so no references are created or freed.
			const string __id = "metersToDefaultDistanceMeasure.(D)D";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='metersToDistanceMeasure' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.internal.util.UnitLocale'] and parameter[2][@type='double']]"
		[Register ("metersToDistanceMeasure", "(Lcom/sysanex/meridian/internal/util/UnitLocale;D)D", "")]
		public static unsafe double MetersToDistanceMeasure (global::Com.Sysanex.Meridian.Internal.Util.UnitLocale p0, double p1)
		{
			// Two argument slots, filled in the signature's order: the enum reference first, then
			// the double.
			const string __id = "metersToDistanceMeasure.(Lcom/sysanex/meridian/internal/util/UnitLocale;D)D";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			// Keeps the enum wrapper reachable until Java has read its handle.
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/UnitLocale;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.UnitLocale ValueOf (string p0)
		{
			// Java enum valueOf needs an exact constant name: ValueOf("Metric") yields the same
			// constant as the Metric property, and a name with no match raises an exception from
			// Java.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/UnitLocale;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.UnitLocale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='UnitLocale']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/sysanex/meridian/internal/util/UnitLocale;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.UnitLocale[] Values ()
		{
			// Returns a new managed array on each call; GetArray with TransferLocalRef frees the
			// Java array reference.
			const string __id = "values.()[Lcom/sysanex/meridian/internal/util/UnitLocale;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Elements come back in the Java enum's declaration order, as Java's values() defines.
			return (global::Com.Sysanex.Meridian.Internal.Util.UnitLocale[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Internal.Util.UnitLocale));
		}

	}
}
