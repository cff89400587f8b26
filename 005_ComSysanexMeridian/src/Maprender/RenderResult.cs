/*
 * Exposes a Java RenderResult object to managed code: every member forwards through JNI to the
 * Java class named in the Register attribute, and the shared static _members table looks up each
 * method and field. Calls made from C# reach the Java methods. Each overridable method also has a
 * pair of static members, a cached delegate and an n_ callback, so Java can call back into a
 * managed override. The Java instance must exist before any member is used. It comes either from
 * the public constructor or from the handle-taking constructor that the runtime uses to wrap an
 * existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maprender {

	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/RenderResult", DoNotGenerateAcw=true)]
	public class RenderResult : global::Java.Lang.Object {

		/// <summary>
		/// Resolves and caches JNI method and field IDs for the Java class by name-plus-signature
		/// keys such as "cache.()V". Every instance member below looks itself up here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maprender/RenderResult", typeof (RenderResult));

		/// <summary>
		/// Raw JNI handle of the Java class held by _members, read through the peer type each time
		/// rather than stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the class's own table makes the base Java.Lang.Object machinery resolve
		/// members against RenderResult's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class this wrapper stands for. A
		/// managed subclass calling these members then reaches the Java implementation of this
		/// class instead of looping back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RenderResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once, on the first request, and kept in a static field. Every registration
		/// reuses the same delegate, and the static reference stops it from being collected while
		/// Java can still call it.
		/// </summary>
		static Delegate cb__parse;
#pragma warning disable 0169
		static Delegate Get_parseHandler ()
		{
			if (cb__parse == null)
				cb__parse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n__parse);
			return cb__parse;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides _parse. It finds the managed peer
		/// for the Java this without taking ownership, calls the override, and hands the resulting
		/// list back to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n__parse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.RenderResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.RenderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::System.Collections.Generic.IList<global::Java.Lang.Integer>>.ToLocalJniHandle (__this._parse ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("_parse", "()Ljava/util/ArrayList;", "Get_parseHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Java.Lang.Integer>> _parse ()
		{
			const string __id = "_parse.()Ljava/util/ArrayList;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the list wrapper take over the returned local reference,
				// so no separate delete is needed here.
				return JavaList<global::System.Collections.Generic.IList<global::Java.Lang.Integer>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_cache;
#pragma warning disable 0169
		static Delegate GetCacheHandler ()
		{
			if (cb_cache == null)
				cb_cache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cache);
			return cb_cache;
		}

		static void n_Cache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.RenderResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.RenderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cache ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java cache() method. It takes and returns nothing, so any effect stays inside
		/// the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("cache", "()V", "GetCacheHandler")]
		public virtual unsafe void Cache ()
		{
			const string __id = "cache.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field json directly, rather than through a Java
		/// getter or setter method.
		/// </summary>
		[global::Android.Runtime.Register ("json")]
		public string Json {
			get {
				const string __id = "json.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString converts the Java string into a managed string and, because of
				// TransferLocalRef, frees the local reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "json.Ljava/lang/String;";

				// The new Java string is a local reference. The finally block deletes it once the
				// field holds its own reference, so repeated sets inside one long JNI call do not
				// pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_compare_Lcom_sysanex_meridian_maprender_RenderResult_;
#pragma warning disable 0169
		static Delegate GetCompare_Lcom_sysanex_meridian_maprender_RenderResult_Handler ()
		{
			if (cb_compare_Lcom_sysanex_meridian_maprender_RenderResult_ == null)
				cb_compare_Lcom_sysanex_meridian_maprender_RenderResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Compare_Lcom_sysanex_meridian_maprender_RenderResult_);
			return cb_compare_Lcom_sysanex_meridian_maprender_RenderResult_;
		}

		/// <summary>
		/// Both the receiver and the argument are looked up without taking ownership, because the
		/// references Java passed in remain Java's.
		/// </summary>
		static int n_Compare_Lcom_sysanex_meridian_maprender_RenderResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maprender.RenderResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.RenderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maprender.RenderResult p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.RenderResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Compare (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compare", "(Lcom/sysanex/meridian/maprender/RenderResult;)I", "GetCompare_Lcom_sysanex_meridian_maprender_RenderResult_Handler")]
		public virtual unsafe int Compare (global::Com.Sysanex.Meridian.Maprender.RenderResult p0)
		{
			const string __id = "compare.(Lcom/sysanex/meridian/maprender/RenderResult;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
				// Keeps p0's managed wrapper reachable until the Java call has returned, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_compareWithCache;
#pragma warning disable 0169
		static Delegate GetCompareWithCacheHandler ()
		{
			if (cb_compareWithCache == null)
				cb_compareWithCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CompareWithCache);
			return cb_compareWithCache;
		}

		static int n_CompareWithCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.RenderResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.RenderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareWithCache ();
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compareWithCache", "()I", "GetCompareWithCacheHandler")]
		public virtual unsafe int CompareWithCache ()
		{
			const string __id = "compareWithCache.()I";
			try {
				// Nothing is passed, so the Java method works from the receiver alone and its int
				// result is returned unchanged.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __ret;
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and is attaching its managed
			// peer, so the Java constructor must not run a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type of this, and
				// SetHandle binds it to this wrapper. Only then does FinishCreateInstance run the
				// Java constructor, so a callback from Java during construction already finds its
				// managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
