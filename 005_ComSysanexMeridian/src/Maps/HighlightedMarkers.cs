/*
 * Exposes a Java marker class and its nested builder to C#. Each managed member forwards to the
 * Java method named in its Register attribute through the shared _members lookup, and turns
 * returned handles into managed wrappers. The static cb_ delegates and n_ methods carry calls the
 * other way, from Java into a managed override. A Builder starts from a list of markers, can have
 * that list replaced with SetHighlightedMarkers, and Build yields the HighlightedMarkers object,
 * which is itself a Marker. Managed arguments are kept alive until each Java call returns, so
 * their handles stay valid.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	// Metadata.xml XPath class reference: path="/com/sysanex/meridian/maps/HighlightedMarkers"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/HighlightedMarkers", DoNotGenerateAcw=true)]
	public class HighlightedMarkers : global::Com.Sysanex.Meridian.Maps.Marker {
		/// <summary>
		/// Ties the JNI class name to this managed type. Every method lookup below goes through it,
		/// keyed by name plus JNI signature, so a signature that does not match the Java class
		/// fails on first use rather than at load.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/HighlightedMarkers", typeof (HighlightedMarkers));

		/// <summary>
		/// Raw JNI class handle of the Java class, for code that needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the shared Java.Lang.Object plumbing resolve
		/// methods against this Java class instead of against Marker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, marks where this binding stops. For an instance whose managed type
		/// derives from this one, the Invoke calls below call this Java class non-virtually, so a
		/// managed override that calls base does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the incoming reference.
		/// </summary>
		protected HighlightedMarkers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Overrides Marker.Bitmap so that reads go to this class's getBitmap.
		/// </summary>
		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/method[@name='getBitmap' and count(parameter)=0]"
			
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it; a null Java result gives a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	/// <summary>
	/// Delegate for Java-to-managed getBitmap calls, built on first request and reused after that.
	/// </summary>
	static Delegate cb_getBitmap;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on Bitmap. The runtime asks for it when
	/// registering natives for a Java subclass, so that getBitmap invoked from Java lands in
	/// n_GetBitmap.
	/// </summary>
	static Delegate GetGetBitmapHandler ()
	{
		// No lock: two threads racing here would each build an equivalent delegate, and the last
		// one stored is kept.
		if (cb_getBitmap == null)
			cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
		return cb_getBitmap;
	}

	/// <summary>
	/// Java entry point: finds the managed peer for the Java this, reads its possibly overridden
	/// Bitmap, and returns it to the JVM as a new local reference, or as null if the Bitmap is
	/// null.
	/// </summary>
	static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the JVM still owns native__this for the length of the call.
		global::Com.Sysanex.Meridian.Maps.HighlightedMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Bitmap);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/method[@name='containsHighlightedMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[global::Android.Runtime.Register ("containsHighlightedMarker", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetContainsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool ContainsHighlightedMarker (global::Com.Sysanex.Meridian.Maps.Marker? p0)
		{
			// The lookup key is the method name, a dot, then the JNI signature: one Marker
			// argument and a boolean result.
			const string __id = "containsHighlightedMarker.(Lcom/sysanex/meridian/maps/Marker;)Z";
			// Stack-only argument block, one slot per Java parameter, valid only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null marker goes to Java as a null reference; it is not rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps p0's wrapper reachable until the Java call returns. Without it the wrapper
			// could be collected and its handle released while Java still uses it.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

	/// <summary>
	/// Cached bridge delegate for containsHighlightedMarker calls from Java, created lazily by the
	/// method below.
	/// </summary>
	static Delegate cb_containsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
	static Delegate GetContainsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
	{
		if (cb_containsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
			cb_containsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_);
		return cb_containsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_;
	}

	/// <summary>
	/// Wraps both incoming handles without taking ownership, calls the managed
	/// ContainsHighlightedMarker, which may be an override, and returns the bool as is.
	/// </summary>
	static bool n_ContainsHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.HighlightedMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null native_p0 gives a null p0, despite the null-forgiving operator.
		global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.ContainsHighlightedMarker (p0);
		return __ret;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/method[@name='containsMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[global::Android.Runtime.Register ("containsMarker", "(Lcom/sysanex/meridian/maps/Marker;)Z", "GetContainsMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe bool ContainsMarker (global::Com.Sysanex.Meridian.Maps.Marker? p0)
		{
			// Same call shape as ContainsHighlightedMarker, but aimed at the Java containsMarker
			// method.
			const string __id = "containsMarker.(Lcom/sysanex/meridian/maps/Marker;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

	/// <summary>
	/// Cached bridge delegate for containsMarker calls from Java.
	/// </summary>
	static Delegate cb_containsMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
	static Delegate GetContainsMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
	{
		if (cb_containsMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
			cb_containsMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsMarker_Lcom_sysanex_meridian_maps_Marker_);
		return cb_containsMarker_Lcom_sysanex_meridian_maps_Marker_;
	}

	/// <summary>
	/// Mirrors the containsHighlightedMarker bridge: borrowed handles in, the managed method's bool
	/// out.
	/// </summary>
	static bool n_ContainsMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.HighlightedMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.ContainsMarker (p0);
		return __ret;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/method[@name='markerForHighlightedMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
		[global::Android.Runtime.Register ("markerForHighlightedMarker", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;", "GetMarkerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Marker? MarkerForHighlightedMarker (global::Com.Sysanex.Meridian.Maps.Marker? p0)
		{
			// Signature: one Marker in, one Marker out.
			const string __id = "markerForHighlightedMarker.(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Marker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The returned local reference is owned by the new Marker wrapper; a null Java result
			// yields null.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

	/// <summary>
	/// Cached bridge delegate for markerForHighlightedMarker calls from Java; its Func returns an
	/// IntPtr because the result is an object reference.
	/// </summary>
	static Delegate cb_markerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
	static Delegate GetMarkerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
	{
		if (cb_markerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
			cb_markerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarkerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_);
		return cb_markerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_;
	}

	/// <summary>
	/// Java entry point that returns an object. The managed result is handed back as a new local
	/// reference that the JVM takes over.
	/// </summary>
	static IntPtr n_MarkerForHighlightedMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.HighlightedMarkers __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.Marker? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.Marker? __ret = __this.MarkerForHighlightedMarker (p0);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/HighlightedMarkers$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own peer members, keyed to the nested Java class name with its $ separator
			/// and separate from the outer _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/HighlightedMarkers$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold for Builder, so that calls from a managed subclass of Builder reach this
			/// Java class non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder handle; the runtime uses this constructor, callers
			/// normally do not.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
			public unsafe Builder (System.Collections.Generic.IList<Com.Sysanex.Meridian.Maps.Marker>? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists, as when Java constructs
				// a managed subclass and the runtime activates this wrapper. Going on would create
				// a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed list into a JNI list reference. This local reference
				// belongs to the constructor and is freed in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Sysanex.Meridian.Maps.Marker>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// StartCreateInstance allocates the Java object. SetHandle then binds it to
					// this wrapper before FinishCreateInstance runs the Java constructor, so
					// virtual callbacks made during construction can find the managed peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					// Runs even if construction throws, so the local reference never leaks.
					// Deleting it does not affect the Java list object itself.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}

			}

			/// <summary>
			/// Cached bridge delegate for build calls from Java.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java entry point for build: calls the managed Build, which may be overridden, and
			/// returns its result as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder? __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/sysanex/meridian/maps/HighlightedMarkers;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.HighlightedMarkers? Build ()
			{
				// No arguments, so null is passed for the argument block.
				const string __id = "build.()Lcom/sysanex/meridian/maps/HighlightedMarkers;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The new HighlightedMarkers wrapper owns the returned reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached bridge delegate for setHighlightedMarkers calls from Java.
			/// </summary>
			static Delegate? cb_setHighlightedMarkers_Ljava_util_ArrayList_;
#pragma warning disable 0169
			static Delegate GetSetHighlightedMarkers_Ljava_util_ArrayList_Handler ()
			{
				if (cb_setHighlightedMarkers_Ljava_util_ArrayList_ == null)
					cb_setHighlightedMarkers_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHighlightedMarkers_Ljava_util_ArrayList_);
				return cb_setHighlightedMarkers_Ljava_util_ArrayList_;
			}

			static IntPtr n_SetHighlightedMarkers_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder? __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java list as a managed IList without taking ownership of native_p0.
				global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Marker>? p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder? __ret = __this.SetHighlightedMarkers (p0);
				// Returns the Builder that the managed method gave back, as a new local reference,
				// or null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/HighlightedMarkers/class[@name='Builder']/method[@name='setHighlightedMarkers' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setHighlightedMarkers", "(Ljava/util/ArrayList;)Lcom/sysanex/meridian/maps/HighlightedMarkers$Builder;", "GetSetHighlightedMarkers_Ljava_util_ArrayList_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder? SetHighlightedMarkers (global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Marker>? p0)
			{
				// Takes an ArrayList and returns a Builder, which allows chained calls.
				const string __id = "setHighlightedMarkers.(Ljava/util/ArrayList;)Lcom/sysanex/meridian/maps/HighlightedMarkers$Builder;";
				// Local list reference for this call only, deleted in the finally block below.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Marker>.ToLocalJniHandle (p0);
				global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder? __ret;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wrapped inside the try so that the list reference is released even if the
					// Java call or the wrapping throws.
					__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.HighlightedMarkers.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Runs after the finally block, keeping the managed list reachable until the Java
				// call has fully returned.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}
		}
	}
}
