/*
 * Exposes a Java tag stream to managed code. Builder collects map keys, tag MAC addresses and a
 * listener through chained calls, and Build returns the TagStream, whose StartUpdatingTags,
 * StopUpdatingTags and Dispose calls go to the Java object. The IListener interface carries
 * tags-removed and tags-updated callbacks, each with a list of TagBeacon. IListenerInvoker wraps a
 * Java listener so managed code can call it. IListenerImplementor is the reverse: a Java-visible
 * listener that forwards each callback to managed EventHandler fields, passing the sender it was
 * created with.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Sysanex.Meridian.Tags
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.tags']/class[@name='TagStream']"
	[Register ("com/sysanex/meridian/tags/TagStream", DoNotGenerateAcw=true)]
	public class TagStream : global::Java.Lang.Object
	{

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.tags']/class[@name='TagStream']/interface[@name='Listener']"
		[Register ("com/sysanex/meridian/tags/TagStream$Listener", "", "Com.Sysanex.Meridian.Tags.TagStream/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// When Java invokes this on a managed implementation, the list arrives as a JavaList
			/// view over the Java list rather than as a copy.
			/// </summary>
			[Register ("onTagsRemoved", "(Ljava/util/List;)V", "GetOnTagsRemoved_Ljava_util_List_Handler:Com.Sysanex.Meridian.Tags.TagStream/IListenerInvoker, MeridianClassLibrary")]
			void OnTagsRemoved (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0);

			[Register ("onTagsUpdated", "(Ljava/util/List;)V", "GetOnTagsUpdated_Ljava_util_List_Handler:Com.Sysanex.Meridian.Tags.TagStream/IListenerInvoker, MeridianClassLibrary")]
			void OnTagsUpdated (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0);
		}

		/// <summary>
		/// Managed view of a Java object that implements the listener. Calls made on it go to that
		/// Java object through method IDs looked up on the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/tags/TagStream$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/tags/TagStream$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own class. It is taken in the constructor,
			/// released in Dispose, and used to resolve both method IDs.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The listener interface class itself; Validate uses it for the type check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the object's concrete class rather than the interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Before the base constructor takes the handle, this rejects any object that does
				// not implement the Java listener interface, naming both types in the
				// InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.tags.TagStream.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a second Dispose
				// finds zero and skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference. It is promoted to a global one so it
				// stays valid after this constructor returns, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Built once on first request by GetOnTagsRemoved_Ljava_util_List_Handler, then
			/// reused.
			/// </summary>
			static Delegate cb_onTagsRemoved_Ljava_util_List_;

			[Register ("onTagsRemoved", "(Ljava/util/List;)V", "GetOnTagsRemoved_Ljava_util_List_Handler:Com.Sysanex.Meridian.Tags.TagStream/IListenerInvoker, MeridianClassLibrary")]
			static void n_OnTagsRemoved_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java-to-managed entry for onTagsRemoved. Neither the listener nor the list is
				// taken over, so Java keeps ownership of both references.
				global::Com.Sysanex.Meridian.Tags.TagStream.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Tags.TagBeacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTagsRemoved (p0);
			}

			static Delegate GetOnTagsRemoved_Ljava_util_List_Handler ()
			{
				if (cb_onTagsRemoved_Ljava_util_List_ == null)
					cb_onTagsRemoved_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTagsRemoved_Ljava_util_List_);
				return cb_onTagsRemoved_Ljava_util_List_;
			}

			/// <summary>
			/// JNI method ID, zero until the first OnTagsRemoved call on this invoker looks it up.
			/// </summary>
			IntPtr id_onTagsRemoved_Ljava_util_List_;
			public unsafe void OnTagsRemoved (global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				// The lookup uses class_ref, so the ID belongs to the wrapped object's own class.
				// It runs once per invoker and is cached in the field.
				if (id_onTagsRemoved_Ljava_util_List_ == IntPtr.Zero)
					id_onTagsRemoved_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onTagsRemoved", "(Ljava/util/List;)V");
				// The managed list becomes a Java list local reference for the call, and that
				// reference is deleted once the call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Tags.TagBeacon>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onTagsRemoved_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for onTagsUpdated, built lazily like the onTagsRemoved one.
			/// </summary>
			static Delegate cb_onTagsUpdated_Ljava_util_List_;

			[Register ("onTagsUpdated", "(Ljava/util/List;)V", "GetOnTagsUpdated_Ljava_util_List_Handler:Com.Sysanex.Meridian.Tags.TagStream/IListenerInvoker, MeridianClassLibrary")]
			static void n_OnTagsUpdated_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Tags.TagStream.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The list is wrapped without taking over its reference, as in the onTagsRemoved
				// path.
				global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Tags.TagBeacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTagsUpdated (p0);
			}

			static Delegate GetOnTagsUpdated_Ljava_util_List_Handler ()
			{
				if (cb_onTagsUpdated_Ljava_util_List_ == null)
					cb_onTagsUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTagsUpdated_Ljava_util_List_);
				return cb_onTagsUpdated_Ljava_util_List_;
			}

			IntPtr id_onTagsUpdated_Ljava_util_List_;
			public unsafe void OnTagsUpdated (global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				// Uses the same caching, conversion and cleanup as OnTagsRemoved, with its own
				// method ID field.
				if (id_onTagsUpdated_Ljava_util_List_ == IntPtr.Zero)
					id_onTagsUpdated_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onTagsUpdated", "(Ljava/util/List;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Tags.TagBeacon>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onTagsUpdated_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.tags']/class[@name='TagStream']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/tags/TagStream$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI lookups for the nested Builder class, kept apart from TagStream's own _members
			/// table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/tags/TagStream$Builder", typeof (Builder));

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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java peer already exists, so no second Java builder
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					// The Java constructor takes no arguments, so null stands for the argument
					// array.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls to addMapKey, built on first request and reused.
			/// </summary>
			static Delegate cb_addMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
			/// <summary>
			/// Java-to-managed entry for addMapKey. It wraps the builder and the key without owning
			/// their references, then returns the managed result as a new local reference.
			/// </summary>
			static IntPtr n_AddMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Tags.TagStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddMapKey (p0));
			}

			static Delegate GetAddMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_addMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_addMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_addMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			[Register ("addMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/tags/TagStream$Builder;", "GetAddMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagStream.Builder AddMapKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				const string __id = "addMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/tags/TagStream$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null key is sent to Java as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The Builder that Java returns is wrapped with its local reference
					// transferred, so chained calls continue on that returned object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for Java calls to addTagMac, built on first request and reused.
			/// </summary>
			static Delegate cb_addTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_;
			static IntPtr n_AddTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Sysanex.Meridian.Tags.TagStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without releasing the caller's
				// reference.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddTagMac (p0, p1));
			}

			static Delegate GetAddTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Handler ()
			{
				if (cb_addTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_ == null)
					cb_addTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_);
				return cb_addTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_;
			}

			[Register ("addTagMac", "(Lcom/sysanex/meridian/editor/EditorKey;Ljava/lang/String;)Lcom/sysanex/meridian/tags/TagStream$Builder;", "GetAddTagMac_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagStream.Builder AddTagMac (global::Com.Sysanex.Meridian.Editor.EditorKey p0, string p1)
			{
				const string __id = "addTagMac.(Lcom/sysanex/meridian/editor/EditorKey;Ljava/lang/String;)Lcom/sysanex/meridian/tags/TagStream$Builder;";
				// The managed string is copied into a new Java string before the call. The finally
				// block deletes its local reference even when the call throws.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for Java calls to build, created lazily like the others.
			/// </summary>
			static Delegate cb_build;
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Tags.TagStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			[Register ("build", "()Lcom/sysanex/meridian/tags/TagStream;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagStream Build ()
			{
				const string __id = "build.()Lcom/sysanex/meridian/tags/TagStream;";
				try {
					// Whatever object Java returns is wrapped as a TagStream, and a null result
					// gives null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls to setListener, created on first request and reused.
			/// </summary>
			static Delegate cb_setListener_Lcom_sysanex_meridian_tags_TagStream_Listener_;
			static IntPtr n_SetListener_Lcom_sysanex_meridian_tags_TagStream_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Tags.TagStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Java listener with no managed peer is wrapped through the IListenerInvoker
				// type named in the interface's Register attribute.
				global::Com.Sysanex.Meridian.Tags.TagStream.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetListener (p0));
			}

			static Delegate GetSetListener_Lcom_sysanex_meridian_tags_TagStream_Listener_Handler ()
			{
				if (cb_setListener_Lcom_sysanex_meridian_tags_TagStream_Listener_ == null)
					cb_setListener_Lcom_sysanex_meridian_tags_TagStream_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_tags_TagStream_Listener_);
				return cb_setListener_Lcom_sysanex_meridian_tags_TagStream_Listener_;
			}

			[Register ("setListener", "(Lcom/sysanex/meridian/tags/TagStream$Listener;)Lcom/sysanex/meridian/tags/TagStream$Builder;", "GetSetListener_Lcom_sysanex_meridian_tags_TagStream_Listener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagStream.Builder SetListener (global::Com.Sysanex.Meridian.Tags.TagStream.IListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/tags/TagStream$Listener;)Lcom/sysanex/meridian/tags/TagStream$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// To get its handle, the listener is cast to Java.Lang.Object, so an
					// implementation not derived from it throws InvalidCastException here; null
					// passes a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

		}

		/// <summary>
		/// JNI lookups for TagStream itself, used by Dispose, StartUpdatingTags and
		/// StopUpdatingTags.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/tags/TagStream", typeof (TagStream));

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
		/// This is TagStream's only constructor, and it is protected, so managed code gets
		/// instances from Builder.Build or by wrapping an existing Java reference.
		/// </summary>
		protected TagStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls to dispose, created on first request and cached.
		/// </summary>
		static Delegate cb_dispose;
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Lets a Java call to dispose reach a managed override.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Tags.TagStream __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Calls only the Java dispose method. This call does not release the managed wrapper's
			// own JNI handle.
			const string __id = "dispose.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to startUpdatingTags, created on first request and cached.
		/// </summary>
		static Delegate cb_startUpdatingTags;
		static Delegate GetStartUpdatingTagsHandler ()
		{
			if (cb_startUpdatingTags == null)
				cb_startUpdatingTags = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartUpdatingTags);
			return cb_startUpdatingTags;
		}

		static void n_StartUpdatingTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Tags.TagStream __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartUpdatingTags ();
		}

		[Register ("startUpdatingTags", "()V", "GetStartUpdatingTagsHandler")]
		public virtual unsafe void StartUpdatingTags ()
		{
			// Virtual void call with no arguments, so a Java subclass override runs.
			// StopUpdatingTags and Dispose follow the same pattern.
			const string __id = "startUpdatingTags.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to stopUpdatingTags, created on first request and cached.
		/// </summary>
		static Delegate cb_stopUpdatingTags;
		static Delegate GetStopUpdatingTagsHandler ()
		{
			if (cb_stopUpdatingTags == null)
				cb_stopUpdatingTags = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopUpdatingTags);
			return cb_stopUpdatingTags;
		}

		static void n_StopUpdatingTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Tags.TagStream __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopUpdatingTags ();
		}

		[Register ("stopUpdatingTags", "()V", "GetStopUpdatingTagsHandler")]
		public virtual unsafe void StopUpdatingTags ()
		{
			// Sends the stop call to the Java object; nothing is tracked on the managed side.
			const string __id = "stopUpdatingTags.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Carries the list given to OnTagsRemoved to event handlers; P0 returns that same list
		/// reference.
		/// </summary>
		public class TagsRemovedEventArgs : global::System.EventArgs
		{
			private IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0;

			public TagsRemovedEventArgs (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				this.p0 = p0;
			}

			public IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Counterpart of TagsRemovedEventArgs, carrying the list given to OnTagsUpdated.
		/// </summary>
		public class TagsUpdatedEventArgs : global::System.EventArgs
		{
			private IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0;

			public TagsUpdatedEventArgs (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				this.p0 = p0;
			}

			public IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener with a Java class of its own, so it can be handed to Java wherever a
		/// listener is expected.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/tags/TagStream_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			object sender;

			/// <summary>
			/// The Java peer is created with its no-argument constructor and finished before sender
			/// is stored.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/tags/TagStream_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// May be null; a removal callback that arrives with no handler attached does nothing.
			/// </summary>
			public EventHandler<TagsRemovedEventArgs> OnTagsRemovedHandler;
			#pragma warning restore 0169

			public void OnTagsRemoved (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				// Copying the field first keeps the null check and the call on the same delegate,
				// even if the field changes in between.
				var __h = OnTagsRemovedHandler;
				if (__h != null)
					__h (sender, new TagsRemovedEventArgs (p0));
			}

			#pragma warning disable 0169
			/// <summary>
			/// May be null; an update callback with no handler attached does nothing.
			/// </summary>
			public EventHandler<TagsUpdatedEventArgs> OnTagsUpdatedHandler;
			#pragma warning restore 0169

			public void OnTagsUpdated (IList<global::Com.Sysanex.Meridian.Tags.TagBeacon> p0)
			{
				var __h = OnTagsUpdatedHandler;
				// Same copy-then-call pattern as OnTagsRemoved.
				if (__h != null)
					__h (sender, new TagsUpdatedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when both handler fields are null; with OnTagsUpdatedHandler alone
			/// set, it returns false.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnTagsRemovedHandler == null && value.OnTagsUpdatedHandler == null;
			}
		}

	}
}
