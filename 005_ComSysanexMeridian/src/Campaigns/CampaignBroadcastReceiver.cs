using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Editor;

namespace Com.Sysanex.Meridian.Campaigns
{
	/// <summary>        /// <para>A convenient base class for broadcast receivers that receive push notifications from Campaigns.</para><para>If you wish to have a Broadcast Receiver for Meridian Push Notification, it should extend this class.</para>
	/// </summary>
	/// <java-name>
	/// com/sysanex/meridian/campaigns/CampaignBroadcastReceiver
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/campaigns/CampaignBroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class CampaignBroadcastReceiver : global::Android.Content.BroadcastReceiver
	{
		/// <summary>
		/// JNI class handle taken from _members; `new` hides the BroadcastReceiver version so
		/// lookups through this type resolve to this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return CampaignBroadcastReceiver._members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/constructor[@name='CampaignBroadcastReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CampaignBroadcastReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this wrapper, so creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes the Java object match the runtime type, so a managed
				// subclass gets its own Java class rather than the abstract base.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes ownership of the new local reference; after this, Handle is
				// non-zero and the early return above applies on re-entry.
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is set, so callbacks
				// made during construction can find this managed instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				return;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getAppKey' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getAppKey", "(Landroid/content/Intent;)Lcom/sysanex/meridian/editor/EditorKey;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Editor.EditorKey GetAppKey (global::Android.Content.Intent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent is sent as a Java null (IntPtr.Zero) rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Static call on the Java class; no instance is needed, so these helpers can be
				// used from any code that holds the Intent.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppKey.(Landroid/content/Intent;)Lcom/sysanex/meridian/editor/EditorKey;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// caller does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getCampaignId' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getCampaignId", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public static unsafe string GetCampaignId (global::Android.Content.Intent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCampaignId.(Landroid/content/Intent;)Ljava/lang/String;", __args);
				// Converts the returned Java string and releases its local reference in the same
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getCustom' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getCustom", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public static unsafe string GetCustom (global::Android.Content.Intent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Same pattern as GetCampaignId, differing only in the Java method named in the
				// descriptor string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCustom.(Landroid/content/Intent;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for getPushRegistrationUserInfo so it is built at most once per
		/// process.
		/// </summary>
		static Delegate cb_getPushRegistrationUserInfo_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute below, so
		/// renaming it breaks dispatch from Java into managed overrides.
		/// </summary>
		static Delegate GetGetPushRegistrationUserInfo_Landroid_content_Context_Handler ()
		{
			if (cb_getPushRegistrationUserInfo_Landroid_content_Context_ == null)
				cb_getPushRegistrationUserInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPushRegistrationUserInfo_Landroid_content_Context_);
			return cb_getPushRegistrationUserInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls getPushRegistrationUserInfo on an object whose managed type
		/// overrides it: it resolves the managed instance from native__this and runs the override.
		/// </summary>
		static IntPtr n_GetPushRegistrationUserInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because Java still owns these argument references for the duration of
			// the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> __ret = __this.GetPushRegistrationUserInfo (p0);
			// The override's dictionary is copied into a Java Map and returned as a new local
			// reference for Java to own.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getPushRegistrationUserInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPushRegistrationUserInfo", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetPushRegistrationUserInfo_Landroid_content_Context_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetPushRegistrationUserInfo (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Invokes the Java method on this object, so an override that calls base reaches
				// the Java implementation through here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPushRegistrationUserInfo.(Landroid/content/Context;)Ljava/util/Map;", this, __args);
				// Wraps the returned java.util.Map as a string-to-string dictionary, taking over
				// its local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call returns, so its handle is
				// not released mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getUserData' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getUserData", "(Landroid/content/Intent;)Ljava/lang/String;", "")]
		public static unsafe string GetUserData (global::Android.Content.Intent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUserData.(Landroid/content/Intent;)Ljava/lang/String;", __args);
				// Same lookup as GetCustom, but against the Java method getUserData.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getUserInfoForCampaign, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_getUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_);
			return cb_getUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getUserInfoForCampaign; the campaign string is converted to a
		/// managed string before the override runs.
		/// </summary>
		static IntPtr n_GetUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> __ret = __this.GetUserInfoForCampaign (p0, p1);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='getUserInfoForCampaign' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getUserInfoForCampaign", "(Landroid/content/Context;Ljava/lang/String;)Ljava/util/Map;", "GetGetUserInfoForCampaign_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetUserInfoForCampaign (global::Android.Content.Context p0, string p1)
		{
			// Creates a Java string local reference for p1. It must be freed in the finally block
			// whether or not the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserInfoForCampaign.(Landroid/content/Context;Ljava/lang/String;)Ljava/util/Map;", this, __args);
				// The result is a managed dictionary view over the Java Map, which takes ownership
				// of the returned reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Frees the local reference made by NewString, so repeated calls from a
				// long-running thread do not build up references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument onReceive callback.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the four-argument onReceive: converts both Java strings and
		/// hands everything to the subclass's implementation.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// No return value is passed back, so Java gets control again as soon as the managed
			// handler returns.
			__this.OnReceive (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every managed subclass must implement this overload; Java reaches it through the handler
		/// named in the attribute.
		/// </summary>
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public sealed override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Sealed, so subclasses cannot replace the two-argument receive path and are left to
			// implement the four-argument overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			// A nonvirtual call runs this Java class's own onReceive regardless of the runtime
			// type of the object.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
		}

		/// <summary>
		/// Shared member table for this Java class; every instance and static call above looks up
		/// its method ID through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/campaigns/CampaignBroadcastReceiver", typeof (CampaignBroadcastReceiver));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper maps to when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states who owns
		/// javaReference.
		/// </summary>
		protected CampaignBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <summary>
	/// Concrete type the runtime can instantiate to wrap a Java CampaignBroadcastReceiver that has
	/// no managed subclass, since the abstract base cannot be constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/campaigns/CampaignBroadcastReceiver", DoNotGenerateAcw=true)]
	internal class CampaignBroadcastReceiverInvoker : CampaignBroadcastReceiver {

		public CampaignBroadcastReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate member table keyed to the invoker type; `new` hides the base table so this
		/// class's calls resolve through its own.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/campaigns/CampaignBroadcastReceiver", typeof (CampaignBroadcastReceiverInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignBroadcastReceiver']/method[@name='onReceive' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1, string p2, string p3)
		{
			// Both strings become Java local references before the call and are deleted in the
			// finally block.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// An abstract call lets Java dispatch to whatever onReceive the actual Java object
				// implements.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				// Deleting the local references after the call keeps the per-call reference count
				// at zero.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
