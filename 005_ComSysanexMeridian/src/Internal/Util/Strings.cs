/*
 * Exposes a Java string-utility class to managed code through JNI. The two instance methods,
 * contains and equals, are virtual and have inbound callbacks so a managed subclass override runs
 * when Java calls them; the three static methods call straight into Java with no callback path.
 * Each managed string argument is copied into a new Java string local reference that is deleted in
 * a finally block, and each Java result is converted back to a bool, a managed string or a
 * wrapper. All calls share the static _members table keyed by method name and JNI signature.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Internal.Util;

namespace Com.Sysanex.Meridian.Internal.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']"
	[global::Android.Runtime.Register("com/sysanex/meridian/internal/util/Strings", DoNotGenerateAcw=true)]
	public class Strings : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-class JNI table for the Java class; each method below looks itself up in it by name
		/// and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/Strings", typeof (Strings));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell a plain wrapper of this class from
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected Strings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Strings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if already bound, so no second Java object is made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance so callbacks from the Java constructor
			// can reach this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Cached delegate for Java calls to contains on a managed subclass peer, made on first
		/// use.
		/// </summary>
		static Delegate cb_contains_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public unsafe virtual bool Contains (string p0)
		{
			// Z in the signature is a Java boolean return, read back with
			// InvokeVirtualBooleanMethod.
			const string __id = "contains.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A primitive result needs no reference cleanup; only the argument's local
				// reference is freed below.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed wrapper without taking the JNI caller's reference, then runs the
			// virtual Contains so overrides apply.
			global::Com.Sysanex.Meridian.Internal.Util.Strings __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.Strings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}

		static Delegate cb_equals_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("equals", "(Ljava/lang/String;)Z", "GetEquals_Ljava_lang_String_Handler")]
		public unsafe virtual bool Equals (string p0)
		{
			// This overload binds only for string-typed arguments, so x.Equals("a") calls into
			// Java, while x.Equals((object)"a") goes to the inherited Equals instead.
			const string __id = "equals.(Ljava/lang/String;)Z";

			// The Java equality check receives a copy of p0 as a new Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetEquals_Ljava_lang_String_Handler ()
		{
			if (cb_equals_Ljava_lang_String_ == null)
				cb_equals_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_String_);
			return cb_equals_Ljava_lang_String_;
		}

		static bool n_Equals_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.Strings __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.Strings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrEmpty (string p0)
		{
			// Static, so it has no handler or cached delegate; the Java method decides what counts
			// as empty, and each call costs one JNI round trip, unlike string.IsNullOrEmpty.
			const string __id = "isNullOrEmpty.(Ljava/lang/String;)Z";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call: goes through StaticMethods and needs no instance.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']/method[@name='jsonArrayToCommaSeparatedString' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("jsonArrayToCommaSeparatedString", "(Lorg/json/JSONArray;)Ljava/lang/String;", "")]
		public static unsafe string JsonArrayToCommaSeparatedString (global::Org.Json.JSONArray p0)
		{
			// Uses the JSONArray wrapper's existing handle rather than a new reference, so there
			// is nothing to delete afterward.
			const string __id = "jsonArrayToCommaSeparatedString.(Lorg/json/JSONArray;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null array is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts the returned Java string to a managed string and frees its local reference.
			var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the JSONArray wrapper alive until after the call that used its handle.
			GC.KeepAlive (p0);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Strings']/method[@name='string' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("string", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/Strings;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.Strings String (string p0)
		{
			// A static factory: returns a wrapper around the Strings object Java produces for p0,
			// not a managed string.
			const string __id = "string.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/Strings;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the new wrapper, which owns it.
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.Strings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
