/*
 * Binds a Java location-sharing class, with its nested Callback and Listener interfaces and Mode
 * enum, so managed code can call it through JNI and managed subclasses can be called from Java.
 * Outgoing calls build a stack array of argument handles and invoke the Java method named by a
 * name-and-signature string through the static _members table. Incoming calls enter static n_
 * methods. The Get...Handler methods create their delegates on first request; the n_ methods then
 * look up the managed peer and call the virtual member. Invokers wrap Java-implemented interfaces,
 * and IListenerImplementor turns Listener calls into .NET event handlers.
 */
using Android.Runtime;
using Com.Sysanex.Meridian.Editor;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Sysanex.Meridian.Locationsharing {
	/// <summary>
	/// DoNotGenerateAcw=true binds the existing Java class at this JNI name instead of producing a
	/// Java wrapper for it. The class derives from Java.Lang.Object, so each instance is a peer
	/// that holds a JNI handle.
	/// </summary>
	[Register ("com/sysanex/meridian/locationsharing/LocationSharing", DoNotGenerateAcw=true)]
	public class LocationSharing : Java.Lang.Object {
		/// <summary>
		/// Java objects that implement Callback and reach managed code without a managed peer are
		/// wrapped in the invoker named here. JavaTypeParameters records Java's type parameter T,
		/// which is erased on the managed side, so OnSuccess receives a plain Java.Lang.Object.
		/// </summary>
		[Register ("com/sysanex/meridian/locationsharing/LocationSharing$Callback", "", "Com.Sysanex.Meridian.Locationsharing.LocationSharing/ICallbackInvoker")]
		[JavaTypeParameters (new string [] { "T" })]
		public interface ICallback : IJavaObject, IDisposable {

			// The third Register string names the connector: the static handler method and its
			// declaring type. The runtime uses it to route Java's onError to a managed
			// implementation of this interface.
			[Register ("onError", "(Lcom/sysanex/meridian/locationsharing/LocationSharingException;)V", "GetOnError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_Handler:Com.Sysanex.Meridian.Locationsharing.LocationSharing/ICallbackInvoker, MeridianClassLibrary")]
			void OnError (Com.Sysanex.Meridian.Locationsharing.LocationSharingException p0);

			// Because T is erased, the JNI signature takes java.lang.Object. Implementers must
			// convert p0 themselves, since no concrete type is fixed here.
			[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Sysanex.Meridian.Locationsharing.LocationSharing/ICallbackInvoker, MeridianClassLibrary")]
			void OnSuccess (Java.Lang.Object p0);
		}

		/// <summary>
		/// Wraps a Java object that implements Callback so managed code can call it. OnError and
		/// OnSuccess forward through JNI to the Java object, while the static n_ methods serve the
		/// opposite direction, from Java into a managed implementation.
		/// </summary>
		[Register ("com/sysanex/meridian/locationsharing/LocationSharing$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : Java.Lang.Object, ICallback {

			/// <summary>
			/// Binding table for the Callback interface itself; java_class_ref reads the
			/// interface's class handle, which Validate uses for its instance check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/locationsharing/LocationSharing$Callback", typeof (ICallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify, to the Java.Lang.Object base, the class
			/// and managed type at which this binding sits. For the invoker, the class is the
			/// wrapped object's concrete class held in class_ref, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global JNI reference to the wrapped object's runtime class, created in the
			/// constructor and released in Dispose; each method ID in this invoker is resolved
			/// against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already registered for handle if there is one, otherwise a
			/// new wrapper; transfer decides whether the given reference becomes owned by the
			/// result.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so it rejects a handle before any peer state
			/// exists. A handle whose object does not implement Callback throws
			/// InvalidCastException, naming both the actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.locationsharing.LocationSharing.Callback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once. The zero check skips deletion on a
			/// repeated Dispose, and zeroing the field afterwards marks it released before the base
			/// class drops the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already run by the time the body executes, so Handle is known to refer
			/// to a Callback instance.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so later calls on other frames can
				// use it. The local reference is then deleted at once so the frame's
				// local-reference table does not fill.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the onError connector; it stays null until the first handler
			/// request and is then reused, so the delegate is built once.
			/// </summary>
			static Delegate cb_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_;
#pragma warning disable 0169
			/// <summary>
			/// Named in OnError's Register connector, and called by the runtime when it registers a
			/// managed Callback implementation with Java. The cast fixes the native shape as JNI
			/// environment, target object and one object argument. CreateDelegate wraps n_OnError
			/// so that Java can invoke it.
			/// </summary>
			static Delegate GetOnError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_Handler ()
			{
				if (cb_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_ == null)
					cb_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_);
				return cb_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_;
			}

			/// <summary>
			/// Entry point when Java calls onError on a managed implementation. Both handles belong
			/// to the caller's JNI frame, so DoNotTransfer leaves them unowned. A null exception
			/// handle arrives as a null p0 and is passed on to OnError as is.
			/// </summary>
			static void n_OnError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ICallback __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Sysanex.Meridian.Locationsharing.LocationSharingException? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharingException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, where zero means not yet resolved; it is looked up
			/// once against class_ref on first use.
			/// </summary>
			IntPtr id_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_;
			public unsafe void OnError (Com.Sysanex.Meridian.Locationsharing.LocationSharingException? p0)
			{
				if (id_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_ == IntPtr.Zero)
					id_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/sysanex/meridian/locationsharing/LocationSharingException;)V");
				// One-slot argument array on the stack. JValue takes p0's own handle, so no local
				// reference is created here and none needs deleting after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_sysanex_meridian_locationsharing_LocationSharingException_, __args);
			}

			/// <summary>
			/// Delegate cache for onSuccess, built on the first handler request and reused
			/// afterwards.
			/// </summary>
			static Delegate cb_onSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
			{
				if (cb_onSuccess_Ljava_lang_Object_ == null)
					cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_Object_);
				return cb_onSuccess_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls onSuccess on a managed implementer through this method. The argument is
			/// mapped to its managed peer, or wrapped, without taking ownership of the caller's
			/// reference.
			/// </summary>
			static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ICallback __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved lazily against class_ref, like the onError ID, and kept for the life of
			/// this invoker.
			/// </summary>
			IntPtr id_onSuccess_Ljava_lang_Object_;
			public unsafe void OnSuccess (Java.Lang.Object p0)
			{
				if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
					id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;)V");
				// Unlike OnError, the argument is converted with ToLocalJniHandle, which yields a
				// fresh local reference owned by this method. It is deleted after the call so
				// repeated invocations do not accumulate local references.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}



		/// <summary>
		/// Java listener interface with three notifications. Managed code can implement it directly
		/// or use the event-based IListenerImplementor.
		/// </summary>
		[Register ("com/sysanex/meridian/locationsharing/LocationSharing$Listener", "", "Com.Sysanex.Meridian.Locationsharing.LocationSharing/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {

			[Register ("onFriendsUpdated", "(Ljava/util/List;)V", "GetOnFriendsUpdated_Ljava_util_List_Handler:Com.Sysanex.Meridian.Locationsharing.LocationSharing/IListenerInvoker, MeridianClassLibrary")]
			void OnFriendsUpdated (IList<Com.Sysanex.Meridian.Locationsharing.Friend> p0);

			/// <summary>
			/// Java calls to onPostingLocationUpdatesStarted on a managed implementation arrive
			/// through the connector named here, carrying no arguments.
			/// </summary>
			[Register ("onPostingLocationUpdatesStarted", "()V", "GetOnPostingLocationUpdatesStartedHandler:Com.Sysanex.Meridian.Locationsharing.LocationSharing/IListenerInvoker, MeridianClassLibrary")]
			void OnPostingLocationUpdatesStarted ();

			[Register ("onPostingLocationUpdatesStopped", "()V", "GetOnPostingLocationUpdatesStoppedHandler:Com.Sysanex.Meridian.Locationsharing.LocationSharing/IListenerInvoker, MeridianClassLibrary")]
			void OnPostingLocationUpdatesStopped ();
		}

		/// <summary>
		/// Wraps a Java object that implements Listener, following the same reference rules as the
		/// Callback invoker: a validated handle, a global class reference freed in Dispose, and
		/// lazily cached method IDs.
		/// </summary>
		[Register ("com/sysanex/meridian/locationsharing/LocationSharing$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : Java.Lang.Object, IListener {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/locationsharing/LocationSharing$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement Listener before the base
			/// constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.locationsharing.LocationSharing.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Creates the global class reference from the validated handle; the local reference
			/// returned by GetObjectClass is deleted immediately after promotion.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFriendsUpdated_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Delegate source for the onFriendsUpdated connector; the native shape takes one
			/// object argument, the Java list.
			/// </summary>
			static Delegate GetOnFriendsUpdated_Ljava_util_List_Handler ()
			{
				if (cb_onFriendsUpdated_Ljava_util_List_ == null)
					cb_onFriendsUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFriendsUpdated_Ljava_util_List_);
				return cb_onFriendsUpdated_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the incoming java.util.List as a JavaList&lt;Friend&gt; over the Java object,
			/// leaving ownership of the caller's reference with Java.
			/// </summary>
			static void n_OnFriendsUpdated_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IList<global::Com.Sysanex.Meridian.Locationsharing.Friend>? p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Locationsharing.Friend>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFriendsUpdated (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onFriendsUpdated method ID, resolved on the first call against this invoker's
			/// class_ref.
			/// </summary>
			IntPtr id_onFriendsUpdated_Ljava_util_List_;
			public unsafe void OnFriendsUpdated (IList<Com.Sysanex.Meridian.Locationsharing.Friend>? p0)
			{
				if (id_onFriendsUpdated_Ljava_util_List_ == IntPtr.Zero)
					id_onFriendsUpdated_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onFriendsUpdated", "(Ljava/util/List;)V");
				// Converts p0 into a local reference to a Java list, which this method owns and
				// deletes once the Java call has returned.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Locationsharing.Friend>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onFriendsUpdated_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onPostingLocationUpdatesStarted;
#pragma warning disable 0169
			/// <summary>
			/// Handlers for the two no-argument notifications use Action&lt;IntPtr, IntPtr&gt;,
			/// because only the JNI environment and the target object are passed.
			/// </summary>
			static Delegate GetOnPostingLocationUpdatesStartedHandler ()
			{
				if (cb_onPostingLocationUpdatesStarted == null)
					cb_onPostingLocationUpdatesStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostingLocationUpdatesStarted);
				return cb_onPostingLocationUpdatesStarted;
			}

			static void n_OnPostingLocationUpdatesStarted (IntPtr jnienv, IntPtr native__this)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPostingLocationUpdatesStarted ();
			}
#pragma warning restore 0169

			IntPtr id_onPostingLocationUpdatesStarted;
			/// <summary>
			/// No arguments are needed, so CallVoidMethod is called without an argument array.
			/// </summary>
			public void OnPostingLocationUpdatesStarted ()
			{
				if (id_onPostingLocationUpdatesStarted == IntPtr.Zero)
					id_onPostingLocationUpdatesStarted = JNIEnv.GetMethodID (class_ref, "onPostingLocationUpdatesStarted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPostingLocationUpdatesStarted);
			}

			static Delegate cb_onPostingLocationUpdatesStopped;
#pragma warning disable 0169
			static Delegate GetOnPostingLocationUpdatesStoppedHandler ()
			{
				if (cb_onPostingLocationUpdatesStopped == null)
					cb_onPostingLocationUpdatesStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostingLocationUpdatesStopped);
				return cb_onPostingLocationUpdatesStopped;
			}

			/// <summary>
			/// Maps the Java target to its managed listener and raises the stopped notification on
			/// it; no argument conversion is needed.
			/// </summary>
			static void n_OnPostingLocationUpdatesStopped (IntPtr jnienv, IntPtr native__this)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPostingLocationUpdatesStopped ();
			}
#pragma warning restore 0169

			IntPtr id_onPostingLocationUpdatesStopped;
			/// <summary>
			/// Resolves onPostingLocationUpdatesStopped once on class_ref, then calls it on the
			/// wrapped Java object.
			/// </summary>
			public void OnPostingLocationUpdatesStopped ()
			{
				if (id_onPostingLocationUpdatesStopped == IntPtr.Zero)
					id_onPostingLocationUpdatesStopped = JNIEnv.GetMethodID (class_ref, "onPostingLocationUpdatesStopped", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPostingLocationUpdatesStopped);
			}

		}

		/// <summary>
		/// Event data for the friends-updated notification; P0 exposes the same list reference that
		/// was passed to the constructor.
		/// </summary>
		public class FriendsUpdatedEventArgs : global::System.EventArgs {

			public FriendsUpdatedEventArgs (IList<Com.Sysanex.Meridian.Locationsharing.Friend> p0)
			{
				this.p0 = p0;
			}

			public IList<Com.Sysanex.Meridian.Locationsharing.Friend> P0 {
				get { return p0; }
			}
			IList<Com.Sysanex.Meridian.Locationsharing.Friend> p0;
		}

		/// <summary>
		/// Bridges Listener calls to .NET event handlers. The Register name binds this class to a
		/// Java class of that name, so each instance has a real Java object that Java can call.
		/// Each callback raises the matching handler field, if one is set, with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/locationsharing/LocationSharing_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Object reported as sender to every handler; __CreateIListenerImplementor passes the
			/// owning LocationSharing.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object for the no-argument constructor and
			/// returns a local reference, which TransferLocalRef hands to the base.
			/// FinishCreateInstance then runs that Java constructor on the stored handle, and only
			/// afterwards is sender recorded.
			/// </summary>
			public IListenerImplementor(object sender) 
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/locationsharing/LocationSharing_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// These are public handler fields rather than events, so subscribers combine or remove
			/// delegates on the field directly; a null field means no subscriber.
			/// </summary>
			public System.EventHandler<Com.Sysanex.Meridian.Locationsharing.LocationSharing.FriendsUpdatedEventArgs> OnFriendsUpdatedHandler;
			public void OnFriendsUpdated (global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Locationsharing.Friend> p0)
			{
				// Reads the field into a local once, so a handler removed on another thread
				// between the null test and the call cannot cause a null invocation.
				var __h = OnFriendsUpdatedHandler;
				if (__h != null)
					__h (this.sender, new Com.Sysanex.Meridian.Locationsharing.LocationSharing.FriendsUpdatedEventArgs (p0));
			}

			/// <summary>
			/// Handler for the started notification. It is raised with empty EventArgs because the
			/// Java call carries no data.
			/// </summary>
			public System.EventHandler OnPostingLocationUpdatesStartedHandler;
			public void OnPostingLocationUpdatesStarted ()
			{
				var __h = OnPostingLocationUpdatesStartedHandler;
				if (__h != null)
					__h (this.sender, new System.EventArgs ());
			}

			public System.EventHandler OnPostingLocationUpdatesStoppedHandler;
			public void OnPostingLocationUpdatesStopped ()
			{
				var __h = OnPostingLocationUpdatesStoppedHandler;
				if (__h != null)
					__h (this.sender, new System.EventArgs ());
			}

			/// <summary>
			/// Returns true only when all three handler fields are null, that is, when this
			/// implementor no longer routes any notification to a handler.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnFriendsUpdatedHandler == null && value.OnPostingLocationUpdatesStartedHandler == null && value.OnPostingLocationUpdatesStoppedHandler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java Mode enum; its constants and lookups are read from Java on each
		/// access.
		/// </summary>
		[Register ("com/sysanex/meridian/locationsharing/LocationSharing$Mode", DoNotGenerateAcw=true)]
		public sealed class Mode : Java.Lang.Enum {

			[Register ("BACKGROUND")]
			public static Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode Background {
				// Reads the static BACKGROUND field through JNI on every access. The returned
				// local reference is passed with TransferLocalRef, so the resulting wrapper owns
				// it and no cleanup is needed here.
				get {
					const string __id = "BACKGROUND.Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			}

			/// <summary>
			/// Same static-field read as Background, for the FOREGROUND constant.
			/// </summary>
			[Register ("FOREGROUND")]
			public static Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode Foreground {
				get {
					const string __id = "FOREGROUND.Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			}

			/// <summary>
			/// new hides the same-named member inherited from Java.Lang.Enum, so field and method
			/// lookups in Mode use this enum's own class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/LocationSharing$Mode", typeof (Mode));

			/// <summary>
			/// Taken from the binding table rather than a stored global reference as in the
			/// invokers, so nothing needs to be released.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Activation constructor that wraps a Java Mode instance handed back through JNI.
			/// </summary>
			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Java's valueOf matches the exact constant name. ValueOf("FOREGROUND") returns the
			/// same constant as Foreground, while a name that matches no constant makes Java throw
			/// IllegalArgumentException.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;", "")]
			public static unsafe Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode ValueOf (string p0)
			{
				// NewString creates a local reference for the name; the finally block deletes it
				// whether valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java's values and converts the returned Java array into a managed Mode[], with
			/// GetArray taking ownership of the local array reference.
			/// </summary>
			[Register ("values", "()[Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;", "")]
			public static unsafe Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode[] Values ()
			{
				const string __id = "values.()[Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;";
				try {
					return (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode));
				} finally {
				}
			}

		}

		/// <summary>
		/// Binding table for LocationSharing; the instance and static lookups below are resolved
		/// through it by name-and-signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/LocationSharing", typeof (LocationSharing));

		/// <summary>
		/// Reads the class handle from the binding table on each access; nothing is stored or freed
		/// by this class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies LocationSharing's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java LocationSharing, such as the one returned by Shared; transfer
		/// states whether the reference becomes owned by the new peer.
		/// </summary>
		protected LocationSharing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// If the base constructor already attached a handle, this returns without creating another
		/// Java object. Otherwise StartCreateInstance allocates a Java object for the runtime type,
		/// so a managed subclass gets its own Java class. FinishCreateInstance then runs the
		/// no-argument Java constructor after SetHandle has taken ownership.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LocationSharing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, used for both creation steps
			// below.
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the getAppKey connector, which lets Java call a managed override of
		/// the AppKey getter.
		/// </summary>
		static Delegate cb_getAppKey;
#pragma warning disable 0169
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Returns a new local reference to the managed getter's result, which Java receives as the
		/// method's return value; a null key becomes a null reference.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppKey);
		}
#pragma warning restore 0169

		static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// A Java-side setAppKey on a managed subclass lands here. The key handle is looked up
		/// without ownership, and a null handle becomes a null AppKey.
		/// </summary>
		static void n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Editor.EditorKey? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppKey = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so subclasses can override it; the Register attributes on each accessor tie the
		/// getter and setter to Java's getAppKey and setAppKey.
		/// </summary>
		public virtual unsafe Com.Sysanex.Meridian.Editor.EditorKey? AppKey {
			[Register ("getAppKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetAppKeyHandler")]
			get {
				const string __id = "getAppKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper owns it; a null Java result yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			set {
				const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value's managed peer reachable until the Java call has returned, so its
				// handle is not released by a finalizer while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getCurrentUser;
#pragma warning disable 0169
		static Delegate GetGetCurrentUserHandler ()
		{
			if (cb_getCurrentUser == null)
				cb_getCurrentUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUser);
			return cb_getCurrentUser;
		}

		/// <summary>
		/// Exposes the managed CurrentUser getter to Java, converting its result into a local
		/// reference for the return value.
		/// </summary>
		static IntPtr n_GetCurrentUser (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentUser);
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentUser_Lcom_sysanex_meridian_locationsharing_User_;
#pragma warning disable 0169
		static Delegate GetSetCurrentUser_Lcom_sysanex_meridian_locationsharing_User_Handler ()
		{
			if (cb_setCurrentUser_Lcom_sysanex_meridian_locationsharing_User_ == null)
				cb_setCurrentUser_Lcom_sysanex_meridian_locationsharing_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUser_Lcom_sysanex_meridian_locationsharing_User_);
			return cb_setCurrentUser_Lcom_sysanex_meridian_locationsharing_User_;
		}

		/// <summary>
		/// Handles Java calling setCurrentUser on a managed subclass. The user object is resolved
		/// without ownership and assigned through the virtual property.
		/// </summary>
		static void n_SetCurrentUser_Lcom_sysanex_meridian_locationsharing_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.User? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrentUser = p0;
		}
#pragma warning restore 0169

		public virtual unsafe Com.Sysanex.Meridian.Locationsharing.User? CurrentUser {
			[Register ("getCurrentUser", "()Lcom/sysanex/meridian/locationsharing/User;", "GetGetCurrentUserHandler")]
			get {
				const string __id = "getCurrentUser.()Lcom/sysanex/meridian/locationsharing/User;";
				// Fetches the current user from Java on every read; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrentUser", "(Lcom/sysanex/meridian/locationsharing/User;)V", "GetSetCurrentUser_Lcom_sysanex_meridian_locationsharing_User_Handler")]
			set {
				const string __id = "setCurrentUser.(Lcom/sysanex/meridian/locationsharing/User;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null user is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the isUploadingServiceRunning connector; its Func shape returns bool
		/// because the Java method returns a boolean.
		/// </summary>
		static Delegate cb_isUploadingServiceRunning;
#pragma warning disable 0169
		static Delegate GetIsUploadingServiceRunningHandler ()
		{
			if (cb_isUploadingServiceRunning == null)
				cb_isUploadingServiceRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUploadingServiceRunning);
			return cb_isUploadingServiceRunning;
		}

		/// <summary>
		/// Boolean results cross JNI as a plain value, so no reference conversion is needed in
		/// either direction.
		/// </summary>
		static bool n_IsUploadingServiceRunning (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUploadingServiceRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, because only isUploadingServiceRunning is bound and there is no setter.
		/// </summary>
		public virtual unsafe bool IsUploadingServiceRunning {
			[Register ("isUploadingServiceRunning", "()Z", "GetIsUploadingServiceRunningHandler")]
			get {
				const string __id = "isUploadingServiceRunning.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_acceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetAcceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_acceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_acceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_acceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// Java calls into a managed AcceptInvite override through here. The Java string is copied
		/// into a managed string, and the callback is mapped to its managed peer or to a Callback
		/// invoker.
		/// </summary>
		static void n_AcceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AcceptInvite (p0, p1);
		}
#pragma warning restore 0169

		[Register ("acceptInvite", "(Ljava/lang/String;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetAcceptInvite_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void AcceptInvite (string? p0, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1)
		{
			// The string is the only argument that needs a new local reference. The try/finally
			// deletes it and keeps p1 alive even if Java throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "acceptInvite.(Ljava/lang/String;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_addListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_Handler ()
		{
			if (cb_addListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ == null)
				cb_addListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_);
			return cb_addListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_;
		}

		/// <summary>
		/// Lets Java register a listener with a managed subclass; the listener handle is mapped to
		/// its managed peer or wrapped in a Listener invoker.
		/// </summary>
		static void n_AddListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		[Register ("addListener", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Listener;)V", "GetAddListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_Handler")]
		public virtual unsafe void AddListener (Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener? p0)
		{
			const string __id = "addListener.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Listener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive covers only the duration of this call.
			GC.KeepAlive (p0);
		}

		static Delegate cb_createInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetCreateInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_createInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_createInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_createInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// Entry point for Java calling createInvite on a managed subclass; the single callback
		/// argument is mapped as in the other callback-taking handlers.
		/// </summary>
		static void n_CreateInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateInvite (p0);
		}
#pragma warning restore 0169

		[Register ("createInvite", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetCreateInvite_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void CreateInvite (Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0)
		{
			const string __id = "createInvite.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_createUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetCreateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_createUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_createUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_createUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		static void n_CreateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.User? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateUser (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The user and the callback both go to Java as their existing handles, or zero when null.
		/// No local references are created, so nothing is deleted afterwards.
		/// </summary>
		[Register ("createUser", "(Lcom/sysanex/meridian/locationsharing/User;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetCreateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void CreateUser (Com.Sysanex.Meridian.Locationsharing.User? p0, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1)
		{
			const string __id = "createUser.(Lcom/sysanex/meridian/locationsharing/User;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Each object argument gets its own KeepAlive so that neither peer can be finalized
			// while Java is running the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_deleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetDeleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_deleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_deleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_deleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// Converts the Context and callback handles for a managed DeleteProfile override; either
		/// may arrive as null.
		/// </summary>
		static void n_DeleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteProfile (p0, p1);
		}
#pragma warning restore 0169

		[Register ("deleteProfile", "(Landroid/content/Context;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetDeleteProfile_Landroid_content_Context_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void DeleteProfile (global::Android.Content.Context? p0, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1)
		{
			const string __id = "deleteProfile.(Landroid/content/Context;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_getFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetGetFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_getFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_getFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_getFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		static void n_GetFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFriends (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns nothing despite its name; the only channel back to the caller in this signature
		/// is the callback.
		/// </summary>
		[Register ("getFriends", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetGetFriends_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void GetFriends (Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0)
		{
			const string __id = "getFriends.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_getInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetGetInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_getInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_getInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_getInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		static void n_GetInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetInvites (p0);
		}
#pragma warning restore 0169

		[Register ("getInvites", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetGetInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void GetInvites (Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0)
		{
			const string __id = "getInvites.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
			return cb_getMode;
		}

		/// <summary>
		/// Returns a local reference to the managed GetMode result so Java receives the enum
		/// constant; a null Mode gives a null reference.
		/// </summary>
		static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetMode ());
		}
#pragma warning restore 0169

		[Register ("getMode", "()Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;", "GetGetModeHandler")]
		public virtual unsafe Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode? GetMode ()
		{
			const string __id = "getMode.()Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java result maps to null, since GetObject on a zero handle returns null.
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getStopPendingIntent_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetStopPendingIntent_Landroid_content_Context_Handler ()
		{
			if (cb_getStopPendingIntent_Landroid_content_Context_ == null)
				cb_getStopPendingIntent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStopPendingIntent_Landroid_content_Context_);
			return cb_getStopPendingIntent_Landroid_content_Context_;
		}

		/// <summary>
		/// Handles Java calling getStopPendingIntent on a managed subclass and returns a new local
		/// reference to the PendingIntent it produces.
		/// </summary>
		static IntPtr n_GetStopPendingIntent_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStopPendingIntent (p0));
		}
#pragma warning restore 0169

		[Register ("getStopPendingIntent", "(Landroid/content/Context;)Landroid/app/PendingIntent;", "GetGetStopPendingIntent_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.App.PendingIntent? GetStopPendingIntent (global::Android.Content.Context? p0)
		{
			const string __id = "getStopPendingIntent.(Landroid/content/Context;)Landroid/app/PendingIntent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is captured in __r before KeepAlive, which has to follow the Java call;
			// the wrapper owns the returned local reference.
			global::Android.App.PendingIntent? __r = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __r;
		}

		[Register ("initWithAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "")]
		public static unsafe void InitWithAppKey (Com.Sysanex.Meridian.Editor.EditorKey? p0)
		{
			const string __id = "initWithAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_removeFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetRemoveFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_removeFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_removeFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_removeFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// Mirrors the AcceptInvite handler: the Java string is copied into a managed string and
		/// the callback resolved before calling the managed RemoveFriend.
		/// </summary>
		static void n_RemoveFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFriend (p0, p1);
		}
#pragma warning restore 0169

		[Register ("removeFriend", "(Ljava/lang/String;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetRemoveFriend_Ljava_lang_String_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void RemoveFriend (string? p0, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "removeFriend.(Ljava/lang/String;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_removeListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_Handler ()
		{
			if (cb_removeListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ == null)
				cb_removeListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_);
			return cb_removeListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_;
		}

		static void n_RemoveListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeListener", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Listener;)V", "GetRemoveListener_Lcom_sysanex_meridian_locationsharing_LocationSharing_Listener_Handler")]
		public virtual unsafe void RemoveListener (Com.Sysanex.Meridian.Locationsharing.LocationSharing.IListener? p0)
		{
			const string __id = "removeListener.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Listener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_removeUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetRemoveUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_removeUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_removeUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_removeUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		static void n_RemoveUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUserPhoto (p0);
		}
#pragma warning restore 0169

		[Register ("removeUserPhoto", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetRemoveUserPhoto_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void RemoveUserPhoto (Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0)
		{
			const string __id = "removeUserPhoto.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_revokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetRevokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_revokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_revokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RevokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_revokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		static void n_RevokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RevokeAllInvites (p0);
		}
#pragma warning restore 0169

		[Register ("revokeAllInvites", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetRevokeAllInvites_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void RevokeAllInvites (Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p0)
		{
			const string __id = "revokeAllInvites.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_;
#pragma warning disable 0169
		static Delegate GetSetMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_Handler ()
		{
			if (cb_setMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_ == null)
				cb_setMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_);
			return cb_setMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_;
		}

		/// <summary>
		/// Resolves the Mode argument to its managed constant without ownership before calling a
		/// managed SetMode override.
		/// </summary>
		static void n_SetMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMode (p0);
		}
#pragma warning restore 0169

		[Register ("setMode", "(Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;)V", "GetSetMode_Lcom_sysanex_meridian_locationsharing_LocationSharing_Mode_Handler")]
		public virtual unsafe void SetMode (Com.Sysanex.Meridian.Locationsharing.LocationSharing.Mode? p0)
		{
			const string __id = "setMode.(Lcom/sysanex/meridian/locationsharing/LocationSharing$Mode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		[Register ("shared", "()Lcom/sysanex/meridian/locationsharing/LocationSharing;", "")]
		public static unsafe Com.Sysanex.Meridian.Locationsharing.LocationSharing? Shared ()
		{
			const string __id = "shared.()Lcom/sysanex/meridian/locationsharing/LocationSharing;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_startPostingLocationUpdates_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStartPostingLocationUpdates_Landroid_content_Context_Handler ()
		{
			if (cb_startPostingLocationUpdates_Landroid_content_Context_ == null)
				cb_startPostingLocationUpdates_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_StartPostingLocationUpdates_Landroid_content_Context_);
			return cb_startPostingLocationUpdates_Landroid_content_Context_;
		}

		/// <summary>
		/// Returns the managed override's boolean straight to Java as the method's result.
		/// </summary>
		static bool n_StartPostingLocationUpdates_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartPostingLocationUpdates (p0);
		}
#pragma warning restore 0169

		[Register ("startPostingLocationUpdates", "(Landroid/content/Context;)Z", "GetStartPostingLocationUpdates_Landroid_content_Context_Handler")]
		public virtual unsafe bool StartPostingLocationUpdates (global::Android.Content.Context? p0)
		{
			const string __id = "startPostingLocationUpdates.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_stopPostingLocationUpdates_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStopPostingLocationUpdates_Landroid_content_Context_Handler ()
		{
			if (cb_stopPostingLocationUpdates_Landroid_content_Context_ == null)
				cb_stopPostingLocationUpdates_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopPostingLocationUpdates_Landroid_content_Context_);
			return cb_stopPostingLocationUpdates_Landroid_content_Context_;
		}

		/// <summary>
		/// Routes Java's stopPostingLocationUpdates on a managed subclass to the managed override,
		/// passing the Context or null.
		/// </summary>
		static void n_StopPostingLocationUpdates_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopPostingLocationUpdates (p0);
		}
#pragma warning restore 0169

		[Register ("stopPostingLocationUpdates", "(Landroid/content/Context;)V", "GetStopPostingLocationUpdates_Landroid_content_Context_Handler")]
		public virtual unsafe void StopPostingLocationUpdates (global::Android.Content.Context? p0)
		{
			const string __id = "stopPostingLocationUpdates.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_updateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetUpdateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_updateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_updateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_updateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// Same argument mapping as the CreateUser handler, applied to updateUser.
		/// </summary>
		static void n_UpdateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Sysanex.Meridian.Locationsharing.User? p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUser (p0, p1);
		}
#pragma warning restore 0169

		[Register ("updateUser", "(Lcom/sysanex/meridian/locationsharing/User;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetUpdateUser_Lcom_sysanex_meridian_locationsharing_User_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void UpdateUser (Com.Sysanex.Meridian.Locationsharing.User? p0, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p1)
		{
			const string __id = "updateUser.(Lcom/sysanex/meridian/locationsharing/User;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_uploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
#pragma warning disable 0169
		static Delegate GetUploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler ()
		{
			if (cb_uploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ == null)
				cb_uploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_);
			return cb_uploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_;
		}

		/// <summary>
		/// The five-parameter delegate shape matches JNI environment, target, Context, Uri and
		/// callback; each object handle is mapped without ownership.
		/// </summary>
		static void n_UploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Sysanex.Meridian.Locationsharing.LocationSharing __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri? p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p2 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UploadUserPhoto (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("uploadUserPhoto", "(Landroid/content/Context;Landroid/net/Uri;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V", "GetUploadUserPhoto_Landroid_content_Context_Landroid_net_Uri_Lcom_sysanex_meridian_locationsharing_LocationSharing_Callback_Handler")]
		public virtual unsafe void UploadUserPhoto (global::Android.Content.Context? p0, global::Android.Net.Uri? p1, Com.Sysanex.Meridian.Locationsharing.LocationSharing.ICallback? p2)
		{
			const string __id = "uploadUserPhoto.(Landroid/content/Context;Landroid/net/Uri;Lcom/sysanex/meridian/locationsharing/LocationSharing$Callback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Returns an event-style listener whose sender is this instance, so handlers attached to
		/// it receive this LocationSharing as their sender argument.
		/// </summary>
		private IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}
	}
}
