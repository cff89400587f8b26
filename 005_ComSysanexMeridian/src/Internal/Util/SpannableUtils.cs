/*
 * Wraps a Java text-building class so managed code can call its appending, building and span
 * methods through JNI, and so Java can call back into managed overrides of them. Each outbound
 * method turns its arguments into JNI values, invokes the Java method by name and signature
 * through the shared static _members table, and wraps the returned reference as a managed object.
 * Each inbound n_ method recovers the managed wrapper for the Java object and calls the matching
 * virtual method, so a managed subclass override runs when Java invokes it. The Get...Handler
 * methods build those inbound delegates once and cache them in static fields.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Internal.Util;

namespace Com.Sysanex.Meridian.Internal.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']"
	[global::Android.Runtime.Register("com/sysanex/meridian/internal/util/SpannableUtils", DoNotGenerateAcw=true)]
	public partial class SpannableUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Per-class JNI lookup for the Java class and its method IDs, keyed by the
		/// name-and-signature strings each wrapper passes; every instance and static call in this
		/// class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/SpannableUtils", typeof (SpannableUtils));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the class-wide table so the runtime resolves calls against this Java class
		/// rather than a base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds; it compares them with an instance's real type to tell a plain wrapper
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as a returned
		/// reference; transfer says whether this wrapper takes over and later releases that
		/// reference or leaves it with the caller.
		/// </summary>
		protected SpannableUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this wrapper to
		/// it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpannableUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object, as when Java
			// created the object first, so construction stops instead of making a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for the actual runtime type, which for a
			// managed subclass is its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored, turning the local reference into one this wrapper owns, before
			// construction finishes so the wrapper can be found if the Java constructor calls back
			// into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the no-argument constructor; the null argument array
			// matches the empty ()V signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}
		/// <summary>
		/// Delegate for the inbound append(char) path, built on first request by GetAppend_CHandler
		/// and reused afterward.
		/// </summary>
		static Delegate cb_append_C;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='append' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("append", "(C)Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetAppend_CHandler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils Append (char p0)
		{
			// Key into _members: the Java method name plus its JNI signature, where (C) is one
			// char argument and the return type is this class.
			const string __id = "append.(C)Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			// One stack-allocated argument slot; it lives only for this call, which is all the JNI
			// invocation needs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Dispatches virtually when this object is exactly this type, and calls the Java
			// implementation non-virtually for managed subclasses, so an override that calls
			// base.Append does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to the wrapper (TransferLocalRef), so it is
			// released here instead of piling up in the JNI frame.
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named in the Register attribute; the runtime asks for it when wiring native methods for
		/// a Java subclass peer, and it builds the wrapping delegate only once.
		/// </summary>
		static Delegate GetAppend_CHandler ()
		{
			if (cb_append_C == null)
				cb_append_C = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, char, IntPtr>) n_Append_C);
			return cb_append_C;
		}

		/// <summary>
		/// Entry point when Java calls append(char) on the peer of a managed subclass.
		/// </summary>
		static IntPtr n_Append_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the lookup only finds
			// or makes the managed wrapper.
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Append so a managed override runs, then returns a fresh local
			// reference for the Java caller to receive.
			return JNIEnv.ToLocalJniHandle ( __this.Append (p0));
		}

		static Delegate cb_append_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='append' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("append", "(I)Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetAppend_IHandler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils Append (int p0)
		{
			// (I) selects the int overload on the Java side; overload choice follows the C#
			// argument type, so Append('A') reaches append(char) while Append(65) reaches
			// append(int).
			const string __id = "append.(I)Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetAppend_IHandler ()
		{
			if (cb_append_I == null)
				cb_append_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Append_I);
			return cb_append_I;
		}

		/// <summary>
		/// Same inbound pattern as n_Append_C, with the int passed by value and needing no
		/// conversion.
		/// </summary>
		static IntPtr n_Append_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Append (p0));
		}

		static Delegate cb_append_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='append' and count(parameter)=1 and parameter[1][@type='CharSequence']]"
		[Register ("append", "(Ljava/lang/CharSequence;)Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetAppend_Ljava_lang_CharSequence_Handler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils Append (global::Java.Lang.ICharSequence p0)
		{
			// Accepts any Java character sequence, including managed implementations of
			// ICharSequence.
			const string __id = "append.(Ljava/lang/CharSequence;)Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			// Builds a local JNI reference for the argument, which this method owns and must
			// delete.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			// The finally block deletes the local reference and keeps p0 reachable even when the
			// Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per native frame, so each one made here is released
				// once the call is done.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 from being collected, and its Java peer with it, until the Java call
				// has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetAppend_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_append_Ljava_lang_CharSequence_ == null)
				cb_append_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_CharSequence_);
			return cb_append_Ljava_lang_CharSequence_;
		}

		static IntPtr n_Append_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument is wrapped without taking ownership; the Java caller keeps its
			// reference.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Append (p0));
		}

		static Delegate cb_append_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='append' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("append", "(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetAppend_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils Append (string p0)
		{
			const string __id = "append.(Ljava/lang/String;)Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			// Copies the managed string into a new Java string held as a local reference, freed in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAppend_Ljava_lang_String_Handler ()
		{
			if (cb_append_Ljava_lang_String_ == null)
				cb_append_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_String_);
			return cb_append_Ljava_lang_String_;
		}

		static IntPtr n_Append_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the caller's reference is left alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Append (p0));
		}

		/// <summary>
		/// Delegate for the inbound build path; the Java method build is exposed here as
		/// BuildFormatted, and Build in the other part of this class turns its result into a
		/// string.
		/// </summary>
		static Delegate cb_build;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/lang/CharSequence;", "GetBuildHandler")]
		public unsafe virtual global::Java.Lang.ICharSequence BuildFormatted ()
		{
			const string __id = "build.()Ljava/lang/CharSequence;";

			// No arguments, so null is passed for the argument list.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result stays a Java character sequence; converting it to a managed string is
			// left to Build.
			return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CharSequence.ToLocalJniHandle is used because the return is an interface; it yields
			// a local reference for the Java caller.
			return CharSequence.ToLocalJniHandle ( __this.BuildFormatted ());
		}

		static Delegate cb_popSpan;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='popSpan' and count(parameter)=0]"
		[Register ("popSpan", "()Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetPopSpanHandler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils PopSpan ()
		{
			// Takes no arguments and returns this class type, so the call can be chained with the
			// other methods that return SpannableUtils.
			const string __id = "popSpan.()Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetPopSpanHandler ()
		{
			if (cb_popSpan == null)
				cb_popSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PopSpan);
			return cb_popSpan;
		}

		static IntPtr n_PopSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.PopSpan ());
		}

		static Delegate cb_pushSpan_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='SpannableUtils']/method[@name='pushSpan' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("pushSpan", "(Ljava/lang/Object;)Lcom/sysanex/meridian/internal/util/SpannableUtils;", "GetPushSpan_Ljava_lang_Object_Handler")]
		public unsafe virtual global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils PushSpan (global::Java.Lang.Object p0)
		{
			// Takes any Java object; what the builder does with it is decided on the Java side.
			const string __id = "pushSpan.(Ljava/lang/Object;)Lcom/sysanex/meridian/internal/util/SpannableUtils;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as a null Java reference; otherwise the wrapper's own handle is
			// used directly, with no new local reference to free.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped before KeepAlive runs, so p0 stays reachable through the whole
			// Java call.
			var __r = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Without this, p0 could be collected after its handle was read, invalidating the
			// reference while Java still uses it.
			GC.KeepAlive (p0);
			return __r;
		}

		static Delegate GetPushSpan_Ljava_lang_Object_Handler ()
		{
			if (cb_pushSpan_Ljava_lang_Object_ == null)
				cb_pushSpan_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushSpan_Ljava_lang_Object_);
			return cb_pushSpan_Ljava_lang_Object_;
		}

		static IntPtr n_PushSpan_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.SpannableUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java object without taking ownership of the caller's reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.PushSpan (p0));
		}

	}
}
