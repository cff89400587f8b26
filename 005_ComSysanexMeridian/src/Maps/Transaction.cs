/*
 * Exposes a Java map transaction class, with its nested builder, listener interface and enum-like
 * type, to .NET over JNI. Managed members call the Java methods through the shared static
 * `_members` table, keyed by method name plus JNI signature, and wrap each returned handle in a
 * managed peer. The static `n_` methods carry calls the other way. Their delegates are built
 * lazily by the handler getters named in each `Register` attribute, so a Java call can reach a
 * managed override. A transaction is put together on a Builder, whose setters each return a
 * Builder, and `Build` then yields the Transaction; listener callbacks go either through
 * `IListenerInvoker`, which wraps a Java-side listener, or through `IListenerImplementor`, which
 * raises `EventHandler` fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Sysanex.Meridian.Maps {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Transaction", DoNotGenerateAcw=true)]
	public class Transaction : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class that `_members` resolves from its JNI name; `new` hides the
		/// base member of the same name so this type answers with its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base `Java.Lang.Object` machinery look up
		/// members on the Java Transaction class rather than on `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the base class which Java class and which managed
		/// type mark this binding's level in the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; `transfer` says whether this wrapper
		/// takes ownership of that reference or leaves it to the caller.
		/// </summary>
		protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the callback delegate; it stays null until `GetGetAnimationDurationHandler`
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_getAnimationDuration;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Named in the `Register` attribute of `AnimationDuration`, so the runtime can fetch this
		/// delegate when it binds `getAnimationDuration` to managed code; `JNINativeWrapper` wraps
		/// `n_GetAnimationDuration` so it can be registered as a native method.
		/// </summary>
		static Delegate GetGetAnimationDurationHandler ()
		{
			if (cb_getAnimationDuration == null)
				cb_getAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationDuration);
			return cb_getAnimationDuration;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the managed peer for `native__this` with
		/// `DoNotTransfer`, because the JNI caller still owns that reference, then reads the
		/// virtual property so that a subclass override supplies the value.
		/// </summary>
		static long n_GetAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationDuration;
		}

		/// <summary>
		/// Reads the Java `getAnimationDuration`, whose signature `()J` means no arguments and a
		/// 64-bit long result.
		/// </summary>
		public virtual unsafe long AnimationDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='getAnimationDuration' and count(parameter)=0]"
			[Register ("getAnimationDuration", "()J", "GetGetAnimationDurationHandler")]
			get {
				// The key joins the Java method name and its JNI signature; `_members` resolves
				// the method ID from this string and caches it for later calls.
				const string __id = "getAnimationDuration.()J";

				// Null is passed for the argument pointer because the Java method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for `getId`, filled on first use by `GetGetIdHandler`.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Supplies the delegate named in the `Register` attribute on `Id`, creating it only once.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Routes a Java call of `getId` to the managed `Id` property of the peer, which may be
		/// overridden.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		/// <summary>
		/// Returns the Java transaction's `getId` value as a long, signature `()J`.
		/// </summary>
		public virtual unsafe long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "getId.()J";

				// No arguments are needed, so the call passes null and returns the long unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for `isAnimated`; null until the first handler request.
		/// </summary>
		static Delegate cb_isAnimated;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate named by the `Register` attribute on `IsAnimated`; its type
		/// `Func&lt;IntPtr, IntPtr, bool&gt;` matches the boolean-returning `()Z`.
		/// </summary>
		static Delegate GetIsAnimatedHandler ()
		{
			if (cb_isAnimated == null)
				cb_isAnimated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnimated);
			return cb_isAnimated;
		}

		/// <summary>
		/// Java-side calls of `isAnimated` land here and read the managed property.
		/// </summary>
		static bool n_IsAnimated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnimated;
		}

		/// <summary>
		/// Reports the Java `isAnimated` flag; `Z` in the signature is the JNI code for boolean.
		/// </summary>
		public virtual unsafe bool IsAnimated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='isAnimated' and count(parameter)=0]"
			[Register ("isAnimated", "()Z", "GetIsAnimatedHandler")]
			get {
				const string __id = "isAnimated.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for `getListener`.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once, for binding `getListener` to managed overrides.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Converts the managed listener into a new local JNI handle, because Java expects a
		/// reference it can use after this method returns.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}

		/// <summary>
		/// Fetches the listener attached to the Java transaction; a Java-implemented listener
		/// arrives wrapped, for example through `IListenerInvoker`.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.IListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/sysanex/meridian/maps/Transaction$Listener;", "GetGetListenerHandler")]
			get {
				const string __id = "getListener.()Lcom/sysanex/meridian/maps/Transaction$Listener;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the returned local reference to the wrapper, so no
				// separate delete is needed; a null Java result comes back as a null listener.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java `getType` method.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Creates once the delegate that binds `getType` to `n_GetTransactionType`.
		/// </summary>
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}

		/// <summary>
		/// Maps the Java `getType`. The nested class `Type` already uses that name inside this
		/// class, so no member called `Type` could sit beside it; the property is named
		/// `TransactionType` instead.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Type TransactionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/sysanex/meridian/maps/Transaction$Type;", "GetGetTransactionTypeHandler")]
			get {
				const string __id = "getType.()Lcom/sysanex/meridian/maps/Transaction$Type;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as one of the `Type` enum peers, owning the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for `getMarkers`.
		/// </summary>
		static Delegate cb_getMarkers;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate that binds `getMarkers` to `n_GetMarkers`, once.
		/// </summary>
		static Delegate GetGetMarkersHandler ()
		{
			if (cb_getMarkers == null)
				cb_getMarkers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkers);
			return cb_getMarkers;
		}

		/// <summary>
		/// Turns the managed `Marker[]` from `GetMarkers` into a Java array handle that is returned
		/// to the caller.
		/// </summary>
		static IntPtr n_GetMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Transaction __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMarkers ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction']/method[@name='getMarkers' and count(parameter)=0]"
		[Register ("getMarkers", "()[Lcom/sysanex/meridian/maps/Marker;", "GetGetMarkersHandler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Marker[] GetMarkers ()
		{
			const string __id = "getMarkers.()[Lcom/sysanex/meridian/maps/Marker;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `JNIEnv.GetArray` converts the returned Java array into a `Marker[]` and takes
			// ownership of the local reference; the cast is needed because `GetArray` returns an
			// untyped `Array`.
			return (global::Com.Sysanex.Meridian.Maps.Marker[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.Marker));
		}

		/// <summary>
		/// One table per class, built when the type is initialized; every `InstanceMethods` call
		/// above finds its Java method through it by the `__id` strings.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/Transaction", typeof (Transaction));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Transaction$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the Java Builder, taken from the Builder's own `_members` rather
			/// than the outer class's table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base class look up members on the Java Builder class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for the Builder level of the hierarchy, mirroring the outer
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference with the given ownership.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/constructor[@name='Transaction.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists and this peer is being
				// attached to it; creating a second Java instance here would leave one of the two
				// unmatched.
				if (Handle != IntPtr.Zero)
					return;

				// `()V` is the JNI signature of the no-argument constructor.
				const string __id = "()V";
				// Nothing needs cleanup here, so the `finally` block is empty.
				try {
					// Passing this object's runtime type lets a managed subclass be created as its
					// own Java class rather than as a plain Builder.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The new reference is set on this peer before `FinishCreateInstance`, which
					// completes construction on the Java side for that handle.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for `getSize`.
			/// </summary>
			static Delegate cb_getSize;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate named in the `Register` attribute of `Size`.
			/// </summary>
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
				return cb_getSize;
			}

			/// <summary>
			/// Java calls of `getSize` on a managed subclass are answered by the managed `Size`
			/// property.
			/// </summary>
			static long n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Size;
			}

			/// <summary>
			/// Reads the Java builder's `getSize` value as a long; the code here adds no meaning or
			/// range check to it.
			/// </summary>
			public virtual unsafe long Size {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='getSize' and count(parameter)=0]"
				[Register ("getSize", "()J", "GetGetSizeHandler")]
				get {
					const string __id = "getSize.()J";

					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for `addMarker`, keyed by its parameter type in the field name.
			/// </summary>
			static Delegate cb_addMarker_Lcom_sysanex_meridian_maps_Marker_;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the three-pointer delegate for env, this and the marker argument.
			/// </summary>
			static Delegate GetAddMarker_Lcom_sysanex_meridian_maps_Marker_Handler ()
			{
				if (cb_addMarker_Lcom_sysanex_meridian_maps_Marker_ == null)
					cb_addMarker_Lcom_sysanex_meridian_maps_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMarker_Lcom_sysanex_meridian_maps_Marker_);
				return cb_addMarker_Lcom_sysanex_meridian_maps_Marker_;
			}

			/// <summary>
			/// Wraps both the builder and the incoming marker without taking ownership, calls the
			/// managed `AddMarker`, and returns the resulting builder to Java as a new local
			/// handle.
			/// </summary>
			static IntPtr n_AddMarker_Lcom_sysanex_meridian_maps_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddMarker (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='addMarker' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Marker']]"
			[Register ("addMarker", "(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetAddMarker_Lcom_sysanex_meridian_maps_Marker_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder AddMarker (global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				// Signature: takes one Marker and returns a Builder, which allows chained calls.
				const string __id = "addMarker.(Lcom/sysanex/meridian/maps/Marker;)Lcom/sysanex/meridian/maps/Transaction$Builder;";
				try {
					// A one-slot argument buffer on the stack; it is valid only for the duration
					// of this call.
					var __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as a zero handle, so Java receives null rather than
					// this code throwing.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The Builder returned by Java is wrapped with ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps `p0` reachable until the JNI call has finished, so its handle cannot
					// be released by finalization while Java is still using it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for `addMarkers`, which takes a `java.util.Collection`.
			/// </summary>
			static Delegate cb_addMarkers_Ljava_util_Collection_;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate that binds `addMarkers` to managed code.
			/// </summary>
			static Delegate GetAddMarkers_Ljava_util_Collection_Handler ()
			{
				if (cb_addMarkers_Ljava_util_Collection_ == null)
					cb_addMarkers_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMarkers_Ljava_util_Collection_);
				return cb_addMarkers_Ljava_util_Collection_;
			}

			/// <summary>
			/// The incoming Java collection is exposed as an `ICollection&lt;Marker&gt;` view over
			/// the handle, with `DoNotTransfer` because the JNI caller keeps ownership.
			/// </summary>
			static IntPtr n_AddMarkers_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Com.Sysanex.Meridian.Maps.Marker> p0 = global::Android.Runtime.JavaCollection<global::Com.Sysanex.Meridian.Maps.Marker>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddMarkers (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='addMarkers' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.sysanex.meridian.maps.Marker&gt;']]"
			[Register ("addMarkers", "(Ljava/util/Collection;)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetAddMarkers_Ljava_util_Collection_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder AddMarkers (global::System.Collections.Generic.ICollection<global::Com.Sysanex.Meridian.Maps.Marker> p0)
			{
				// The JNI signature erases the generic type, so Java sees only `Collection`; the
				// `Marker` element type is enforced on the managed side.
				const string __id = "addMarkers.(Ljava/util/Collection;)Lcom/sysanex/meridian/maps/Transaction$Builder;";

				var __args = stackalloc JniArgumentValue [1];
				// Conversion to a Java collection happens before the `try`, so if it throws there
				// is no local reference to delete.
				__args [0] = new JniArgumentValue (global::Android.Runtime.JavaCollection<global::Com.Sysanex.Meridian.Maps.Marker>.ToLocalJniHandle (p0));
				try {
					// The same `_members` lookup pattern is used, with the converted collection as
					// the only argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The collection handle was created by this method, unlike the peer handle in
					// `AddMarker`, so its local reference is deleted here whether the call
					// succeeds or throws.
					JNIEnv.DeleteLocalRef (__args [0].l);
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for `build`.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate that binds `build` to `n_Build`.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Returns the managed `Build` result to Java as a new local handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sysanex/meridian/maps/Transaction;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction Build ()
			{
				// Signature `()Lcom/.../Transaction;` means no arguments and a Transaction result.
				const string __id = "build.()Lcom/sysanex/meridian/maps/Transaction;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the built Java Transaction with ownership of its local reference; a null
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for `setAnimated`, whose parameter type is boolean (`Z`).
			/// </summary>
			static Delegate cb_setAnimated_Z;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Delegate type `Func&lt;IntPtr, IntPtr, bool, IntPtr&gt;` matches env, this, the flag
			/// and the returned builder handle.
			/// </summary>
			static Delegate GetSetAnimated_ZHandler ()
			{
				if (cb_setAnimated_Z == null)
					cb_setAnimated_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAnimated_Z);
				return cb_setAnimated_Z;
			}

			/// <summary>
			/// Passes the Java boolean straight to the managed `SetAnimated` and returns its
			/// builder to Java.
			/// </summary>
			static IntPtr n_SetAnimated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAnimated (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='setAnimated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAnimated", "(Z)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetSetAnimated_ZHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder SetAnimated (bool p0)
			{
				const string __id = "setAnimated.(Z)Lcom/sysanex/meridian/maps/Transaction$Builder;";

				// A bool needs no handle or cleanup, so there is no `try`/`finally` here, unlike
				// the object-taking setters.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for `setAnimationDuration`, whose parameter is a long (`J`).
			/// </summary>
			static Delegate cb_setAnimationDuration_J;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate that binds `setAnimationDuration` to
			/// `n_SetAnimationDuration_J`.
			/// </summary>
			static Delegate GetSetAnimationDuration_JHandler ()
			{
				if (cb_setAnimationDuration_J == null)
					cb_setAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetAnimationDuration_J);
				return cb_setAnimationDuration_J;
			}

			/// <summary>
			/// Forwards the Java long argument unchanged to the managed setter.
			/// </summary>
			static IntPtr n_SetAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAnimationDuration (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='setAnimationDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAnimationDuration", "(J)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetSetAnimationDuration_JHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder SetAnimationDuration (long p0)
			{
				const string __id = "setAnimationDuration.(J)Lcom/sysanex/meridian/maps/Transaction$Builder;";

				// The long reaches Java as is; any range rule belongs to the Java method.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for `setListener`.
			/// </summary>
			static Delegate cb_setListener_Lcom_sysanex_meridian_maps_Transaction_Listener_;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate that binds `setListener` to managed code.
			/// </summary>
			static Delegate GetSetListener_Lcom_sysanex_meridian_maps_Transaction_Listener_Handler ()
			{
				if (cb_setListener_Lcom_sysanex_meridian_maps_Transaction_Listener_ == null)
					cb_setListener_Lcom_sysanex_meridian_maps_Transaction_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_maps_Transaction_Listener_);
				return cb_setListener_Lcom_sysanex_meridian_maps_Transaction_Listener_;
			}

			/// <summary>
			/// Wraps the incoming Java listener as an `IListener`; for a Java-implemented listener
			/// this goes through `IListenerInvoker`.
			/// </summary>
			static IntPtr n_SetListener_Lcom_sysanex_meridian_maps_Transaction_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Transaction.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetListener (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Transaction.Listener']]"
			[Register ("setListener", "(Lcom/sysanex/meridian/maps/Transaction$Listener;)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetSetListener_Lcom_sysanex_meridian_maps_Transaction_Listener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder SetListener (global::Com.Sysanex.Meridian.Maps.Transaction.IListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/maps/Transaction$Listener;)Lcom/sysanex/meridian/maps/Transaction$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A non-null listener must be a `Java.Lang.Object`; a managed class that
					// implements `IListener` any other way fails this cast with
					// `InvalidCastException`.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the listener peer reachable through the JNI call.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate cache for `setType`.
			/// </summary>
			static Delegate cb_setType_Lcom_sysanex_meridian_maps_Transaction_Type_;
#pragma warning disable 0169
#pragma warning restore 0169

			/// <summary>
			/// Creates once the delegate that binds `setType` to managed code.
			/// </summary>
			static Delegate GetSetType_Lcom_sysanex_meridian_maps_Transaction_Type_Handler ()
			{
				if (cb_setType_Lcom_sysanex_meridian_maps_Transaction_Type_ == null)
					cb_setType_Lcom_sysanex_meridian_maps_Transaction_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetType_Lcom_sysanex_meridian_maps_Transaction_Type_);
				return cb_setType_Lcom_sysanex_meridian_maps_Transaction_Type_;
			}

			/// <summary>
			/// Wraps the Java enum constant as a `Type` peer and passes it to the managed
			/// `SetType`.
			/// </summary>
			static IntPtr n_SetType_Lcom_sysanex_meridian_maps_Transaction_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.Transaction.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetType (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Builder']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.Transaction.Type']]"
			[Register ("setType", "(Lcom/sysanex/meridian/maps/Transaction$Type;)Lcom/sysanex/meridian/maps/Transaction$Builder;", "GetSetType_Lcom_sysanex_meridian_maps_Transaction_Type_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Builder SetType (global::Com.Sysanex.Meridian.Maps.Transaction.Type p0)
			{
				const string __id = "setType.(Lcom/sysanex/meridian/maps/Transaction$Type;)Lcom/sysanex/meridian/maps/Transaction$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// `Type` derives from `Java.Lang.Enum`, so the cast always succeeds for a
					// non-null value; null is sent as a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Member table for the Java `Transaction$Builder` class, used by every Builder call
			/// above.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/Transaction$Builder", typeof (Builder));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='Transaction.Listener']"
		[Register ("com/sysanex/meridian/maps/Transaction$Listener", "", "Com.Sysanex.Meridian.Maps.Transaction/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='Transaction.Listener']/method[@name='onTransactionAnimationComplete' and count(parameter)=0]"
			[Register ("onTransactionAnimationComplete", "()V", "GetOnTransactionAnimationCompleteHandler:Com.Sysanex.Meridian.Maps.Transaction/IListenerInvoker, MeridianClassLibrary")]
			void OnTransactionAnimationComplete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='Transaction.Listener']/method[@name='onTransactionCanceled' and count(parameter)=0]"
			[Register ("onTransactionCanceled", "()V", "GetOnTransactionCanceledHandler:Com.Sysanex.Meridian.Maps.Transaction/IListenerInvoker, MeridianClassLibrary")]
			void OnTransactionCanceled ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='Transaction.Listener']/method[@name='onTransactionComplete' and count(parameter)=0]"
			[Register ("onTransactionComplete", "()V", "GetOnTransactionCompleteHandler:Com.Sysanex.Meridian.Maps.Transaction/IListenerInvoker, MeridianClassLibrary")]
			void OnTransactionComplete ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/interface[@name='Transaction.Listener']/method[@name='onTransactionFailed' and count(parameter)=0]"
			[Register ("onTransactionFailed", "()V", "GetOnTransactionFailedHandler:Com.Sysanex.Meridian.Maps.Transaction/IListenerInvoker, MeridianClassLibrary")]
			void OnTransactionFailed ();

		}

		/// <summary>
		/// Wraps a Java object that implements the Listener interface, so managed code can call its
		/// four callbacks; the `Register` attribute on `IListener` names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Transaction$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Per-instance global reference to the runtime class of the wrapped Java object, which
			/// can be a concrete implementing class; method IDs are looked up on it, and `Dispose`
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// `new` hides the base `GetObject` so that callers get an `IListener`-typed peer for
			/// the handle.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs in the base-constructor argument, so a handle whose object does not implement
			/// Listener is rejected before any wrapper state exists; the message names the actual
			/// Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.Transaction.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once; zeroing it makes a second `Dispose`
			/// skip the delete. The base call then releases the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `GetObjectClass` yields a local reference, valid only in the current JNI frame. It
			/// is promoted to a global reference so it outlives that frame, and the local one is
			/// freed at once.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls of `onTransactionAnimationComplete` on a managed
			/// listener.
			/// </summary>
			static Delegate cb_onTransactionAnimationComplete;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `IListener` `Register` attribute, which also gives this type's
			/// assembly-qualified name so the runtime can find it.
			/// </summary>
			static Delegate GetOnTransactionAnimationCompleteHandler ()
			{
				if (cb_onTransactionAnimationComplete == null)
					cb_onTransactionAnimationComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionAnimationComplete);
				return cb_onTransactionAnimationComplete;
			}

			/// <summary>
			/// Finds the managed listener for `native__this` and calls its method, reaching user
			/// code from Java.
			/// </summary>
			static void n_OnTransactionAnimationComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTransactionAnimationComplete ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onTransactionAnimationComplete;
			/// <summary>
			/// Calls the Java listener method on the wrapped object. The ID is resolved on the
			/// object's runtime class the first time, then reused.
			/// </summary>
			public void OnTransactionAnimationComplete ()
			{
				if (id_onTransactionAnimationComplete == IntPtr.Zero)
					id_onTransactionAnimationComplete = JNIEnv.GetMethodID (class_ref, "onTransactionAnimationComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onTransactionAnimationComplete);
			}

			/// <summary>
			/// Delegate cache for the `onTransactionCanceled` callback.
			/// </summary>
			static Delegate cb_onTransactionCanceled;
#pragma warning disable 0169
			/// <summary>
			/// Creates once the delegate that binds `onTransactionCanceled` to managed code.
			/// </summary>
			static Delegate GetOnTransactionCanceledHandler ()
			{
				if (cb_onTransactionCanceled == null)
					cb_onTransactionCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionCanceled);
				return cb_onTransactionCanceled;
			}

			/// <summary>
			/// Routes a Java cancel callback to the managed listener.
			/// </summary>
			static void n_OnTransactionCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTransactionCanceled ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for `onTransactionCanceled`; zero until first use.
			/// </summary>
			IntPtr id_onTransactionCanceled;
			/// <summary>
			/// Looks up the ID on first use, then invokes the Java method with no arguments.
			/// </summary>
			public void OnTransactionCanceled ()
			{
				if (id_onTransactionCanceled == IntPtr.Zero)
					id_onTransactionCanceled = JNIEnv.GetMethodID (class_ref, "onTransactionCanceled", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onTransactionCanceled);
			}

			/// <summary>
			/// Delegate cache for the `onTransactionComplete` callback.
			/// </summary>
			static Delegate cb_onTransactionComplete;
#pragma warning disable 0169
			/// <summary>
			/// Creates once the delegate that binds `onTransactionComplete` to managed code.
			/// </summary>
			static Delegate GetOnTransactionCompleteHandler ()
			{
				if (cb_onTransactionComplete == null)
					cb_onTransactionComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionComplete);
				return cb_onTransactionComplete;
			}

			/// <summary>
			/// Routes a Java completion callback to the managed listener.
			/// </summary>
			static void n_OnTransactionComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTransactionComplete ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for `onTransactionComplete`.
			/// </summary>
			IntPtr id_onTransactionComplete;
			/// <summary>
			/// Same lazy lookup and void call as the other callbacks, here for completion.
			/// </summary>
			public void OnTransactionComplete ()
			{
				if (id_onTransactionComplete == IntPtr.Zero)
					id_onTransactionComplete = JNIEnv.GetMethodID (class_ref, "onTransactionComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onTransactionComplete);
			}

			/// <summary>
			/// Delegate cache for the `onTransactionFailed` callback.
			/// </summary>
			static Delegate cb_onTransactionFailed;
#pragma warning disable 0169
			/// <summary>
			/// Creates once the delegate that binds `onTransactionFailed` to managed code.
			/// </summary>
			static Delegate GetOnTransactionFailedHandler ()
			{
				if (cb_onTransactionFailed == null)
					cb_onTransactionFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTransactionFailed);
				return cb_onTransactionFailed;
			}

			/// <summary>
			/// Routes a Java failure callback to the managed listener.
			/// </summary>
			static void n_OnTransactionFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Transaction.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTransactionFailed ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for `onTransactionFailed`.
			/// </summary>
			IntPtr id_onTransactionFailed;
			/// <summary>
			/// Looks up the ID on first use, then calls the Java failure method on the wrapped
			/// object.
			/// </summary>
			public void OnTransactionFailed ()
			{
				if (id_onTransactionFailed == IntPtr.Zero)
					id_onTransactionFailed = JNIEnv.GetMethodID (class_ref, "onTransactionFailed", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onTransactionFailed);
			}

			/// <summary>
			/// Names the Java Listener interface; `java_class_ref` resolves it for the instance
			/// check in `Validate`.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/sysanex/meridian/maps/Transaction$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// The interface's class handle, shared by all instances, is distinct from the
			/// per-instance `class_ref` of the implementing class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's runtime class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// A Java class registered under its own name, whose Listener callbacks each run the
		/// matching method here; each method raises its `EventHandler` field with the stored
		/// sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/Transaction_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed as the sender of every event raised; it is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor begins creating the Java implementor instance with the
			/// no-argument constructor and takes ownership of the local reference.
			/// </summary>
			public IListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/Transaction_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Construction is finished on the Java side only after the base constructor has
				// set `Handle`; `sender` is stored afterwards.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Public and possibly null; warning 0649 is silenced because nothing in this class
			/// assigns it.
			/// </summary>
			public EventHandler OnTransactionAnimationCompleteHandler;
			#pragma warning restore 0649

			public void OnTransactionAnimationComplete ()
			{
				// Copying the field to a local first means a handler removed between the check and
				// the call cannot lead to invoking null.
				var __h = OnTransactionAnimationCompleteHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler for the cancel callback; null means the callback is ignored.
			/// </summary>
			public EventHandler OnTransactionCanceledHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Raises `OnTransactionCanceledHandler` with `sender` and empty `EventArgs` when it is
			/// set.
			/// </summary>
			public void OnTransactionCanceled ()
			{
				var __h = OnTransactionCanceledHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler for the completion callback; null means the callback is ignored.
			/// </summary>
			public EventHandler OnTransactionCompleteHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Same local-copy pattern as the other callbacks, for completion.
			/// </summary>
			public void OnTransactionComplete ()
			{
				var __h = OnTransactionCompleteHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler for the failure callback; null means the callback is ignored.
			/// </summary>
			public EventHandler OnTransactionFailedHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Raises the failure handler when one is attached; otherwise it does nothing.
			/// </summary>
			public void OnTransactionFailed ()
			{
				var __h = OnTransactionFailedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when all four handler fields are null. An implementor with, for example,
			/// just `OnTransactionFailedHandler` set returns false.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnTransactionAnimationCompleteHandler == null && value.OnTransactionCanceledHandler == null && value.OnTransactionCompleteHandler == null && value.OnTransactionFailedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/Transaction$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']/field[@name='INVALIDATE']"
			[Register ("INVALIDATE")]
			public static global::Com.Sysanex.Meridian.Maps.Transaction.Type Invalidate {
				// Reads the Java static field `INVALIDATE` on every access and wraps the constant;
				// nothing is cached on the managed side.
				get {
					const string __id = "INVALIDATE.Lcom/sysanex/meridian/maps/Transaction$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']/field[@name='REMOVE']"
			[Register ("REMOVE")]
			public static global::Com.Sysanex.Meridian.Maps.Transaction.Type Remove {
				// Reads the Java constant `REMOVE` through `_members` each time it is accessed.
				get {
					const string __id = "REMOVE.Lcom/sysanex/meridian/maps/Transaction$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']/field[@name='UPDATE']"
			[Register ("UPDATE")]
			public static global::Com.Sysanex.Meridian.Maps.Transaction.Type Update {
				// Reads the Java constant `UPDATE` through `_members` each time it is accessed.
				get {
					const string __id = "UPDATE.Lcom/sysanex/meridian/maps/Transaction$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for the Java `Transaction$Type`.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base class resolve static fields and methods on `Transaction$Type`.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for this enum level, matching the other bound classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal only, so outside code obtains instances from the static properties,
			/// `ValueOf` or `Values` rather than by constructing them.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/Transaction$Type;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Type ValueOf (string p0)
			{
				// Creates a local Java string for the name; the `finally` block deletes it even
				// when `valueOf` throws.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// For example, `ValueOf("REMOVE")` yields the same Java constant as `Remove`;
					// an unknown name makes the Java enum's `valueOf` throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/Transaction$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Transaction.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='Transaction.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sysanex/meridian/maps/Transaction$Type;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.Transaction.Type[] Values ()
			{
				// Calls the static `values()` method, which takes no arguments and returns a Java
				// array of constants.
				const string __id = "values.()[Lcom/sysanex/meridian/maps/Transaction$Type;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the returned Java array into a managed `Type[]`, taking ownership
					// of the local reference.
					return (global::Com.Sysanex.Meridian.Maps.Transaction.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.Transaction.Type));
				} finally {
				}
			}

			/// <summary>
			/// Member table for `Transaction$Type`, used by the constant getters, `ValueOf` and
			/// `Values`.
			/// </summary>
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/Transaction$Type", typeof (Type));
		}
	}
}
