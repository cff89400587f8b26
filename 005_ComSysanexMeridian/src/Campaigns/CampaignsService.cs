/*
 * Exposes a Java Android IntentService class and its static entry points to C# through JNI. Each
 * wrapper looks up a Java method or field ID once, resolving it against class_ref, and caches it.
 * It then packs the arguments into a stack-allocated JValue array, makes the call, and keeps the
 * managed arguments reachable until the call returns. OnHandleIntent runs both ways: Java reaches
 * managed code through the registered connector delegate, and the managed override calls back down
 * into the Java implementation. The nested UpdateCheckState mirrors a Java enum whose constants
 * are read from static fields, and no state is shared beyond the cached JNI handles and IDs.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Requests;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Sysanex.Meridian.Campaigns
{
	/// <summary>
	/// Service for handling all interaction with the Campaigns Service.
	/// </summary>
	[Register("com/sysanex/meridian/campaigns/CampaignsService", DoNotGenerateAcw=true)]
	public unsafe class CampaignsService : global::Android.App.IntentService {
		/// <summary>
		/// Filled by JNIEnv.FindClass through its ref parameter, so the class lookup runs once and
		/// later reads of class_ref reuse the stored handle; new hides the base type's member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in this class resolves against this reference, so
		/// its class name must match the one in the Register attribute on the type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sysanex/meridian/campaigns/CampaignsService", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to mark where this binding's Java
		/// class sits; OnHandleIntent compares GetType() with ThresholdType to choose virtual or
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CampaignsService); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed peer; transfer states whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected CampaignsService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until this exact type is first constructed from C#, then holds the Java no-argument
		/// constructor ID for all later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/constructor[@name='CampaignsService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CampaignsService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound an existing Java peer, so
			// creating a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java class, so the Java object is created from
			// GetType() rather than class_ref; creating it from class_ref would give a plain
			// base-class object whose calls never reach the subclass overrides.
			if (GetType () != typeof (CampaignsService)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference, and TransferLocalRef makes SetHandle
			// its owner. FinishCreateInstance must follow SetHandle because it runs the Java
			// constructor on that stored handle.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached static method ID for getDeviceId; it stays zero until the first call.
		/// </summary>
		static IntPtr id_getDeviceId_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetDeviceId (global::Android.Content.Context p0)
		{
			// The lookup runs only while the cached ID is zero, so later calls skip the
			// name-and-signature search.
			if (id_getDeviceId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;");
			// One stack slot per Java parameter, in Java order; the array lives only for this
			// call.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// The Java string comes back as a local reference, and TransferLocalRef lets GetString
			// turn it into a managed string and release that reference.
			var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			// The JValue carries only p0's raw handle, so without KeepAlive the managed wrapper
			// could be collected before the native call returns.
			GC.KeepAlive (p0);
			return __rm;
		}

		/// <summary>
		/// Holding the delegate in a static field keeps one instance referenced for the life of the
		/// process while Java code may call through it.
		/// </summary>
		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnHandleIntent; the runtime calls it when binding the
		/// Java method to managed code, and it creates the delegate only on first use.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java. GetObject finds or creates the managed peer for native__this, so
		/// the virtual OnHandleIntent call reaches any managed override. DoNotTransfer is used
		/// because both references still belong to the Java caller.
		/// </summary>
		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<CampaignsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached instance method ID, used only on the virtual-call path below.
		/// </summary>
		static IntPtr id_onHandleIntent_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected override void OnHandleIntent (global::Android.Content.Intent p0)
		{
			if (id_onHandleIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onHandleIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onHandleIntent", "(Landroid/content/Intent;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// When the runtime type is exactly CampaignsService, a virtual call reaches the Java
			// implementation. For a managed subclass, a virtual call would go through the Java
			// subclass back into the managed override and recurse. The non-virtual call pinned to
			// ThresholdClass runs the base Java method instead, and its ID is looked up on every
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onHandleIntent_Landroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleIntent", "(Landroid/content/Intent;)V"), __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached static method ID for resetAllCampaigns, matched by its full four-parameter
		/// signature.
		/// </summary>
		static IntPtr id_resetAllCampaigns_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='resetAllCampaigns' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[3][@type='com.sysanex.meridian.requests.MeridianRequest.Listener'] and parameter[4][@type='com.sysanex.meridian.requests.MeridianRequest.ErrorListener']]"
		[Register ("resetAllCampaigns", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V", "")]
		public static void ResetAllCampaigns (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p2, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p3)
		{
			if (id_resetAllCampaigns_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == IntPtr.Zero)
				id_resetAllCampaigns_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNIEnv.GetStaticMethodID (class_ref, "resetAllCampaigns", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V");
			// The slots follow Java order: Context, EditorKey, then the listener and error
			// listener, each passed as its Java handle.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resetAllCampaigns_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_, __args);
			// Each of the four objects passed by handle is kept reachable until the Java call has
			// returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached static method ID for resetCampaign, which takes the extra string argument in
		/// third position.
		/// </summary>
		static IntPtr id_resetCampaign_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='resetCampaign' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.sysanex.meridian.requests.MeridianRequest.Listener'] and parameter[5][@type='com.sysanex.meridian.requests.MeridianRequest.ErrorListener']]"
		[Register ("resetCampaign", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/lang/String;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V", "")]
		public static void ResetCampaign (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, string p2, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p3, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p4)
		{
			if (id_resetCampaign_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == IntPtr.Zero)
				id_resetCampaign_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNIEnv.GetStaticMethodID (class_ref, "resetCampaign", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/lang/String;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V");
			// The managed string is copied into a new Java string. This method owns the local
			// reference native_p2, so it frees it itself instead of keeping p2 alive.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The finally block deletes the local reference even if the Java call throws, so
			// failed calls do not leave references behind on this thread.
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resetCampaign_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_Ljava_lang_String_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// p2 is absent here because Java received the separate native_p2 reference, not a
			// handle owned by a managed wrapper.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Cached static method ID for startMonitoring, which takes a Context and an EditorKey.
		/// </summary>
		static IntPtr id_startMonitoring_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='startMonitoring' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("startMonitoring", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)V", "")]
		public static void StartMonitoring (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			if (id_startMonitoring_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_ == IntPtr.Zero)
				id_startMonitoring_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_ = JNIEnv.GetStaticMethodID (class_ref, "startMonitoring", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startMonitoring_Landroid_content_Context_Lcom_sysanex_meridian_editor_EditorKey_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// The two StopMonitoring overloads map to two Java overloads, and each keeps its own
		/// cached ID because their JNI signatures differ.
		/// </summary>
		static IntPtr id_stopMonitoring_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='stopMonitoring' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("stopMonitoring", "(Landroid/content/Context;)V", "")]
		public static void StopMonitoring (global::Android.Content.Context p0)
		{
			if (id_stopMonitoring_Landroid_content_Context_ == IntPtr.Zero)
				id_stopMonitoring_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "stopMonitoring", "(Landroid/content/Context;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_stopMonitoring_Landroid_content_Context_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Separate cache for the overload ending in Z, the JNI code for a boolean parameter.
		/// </summary>
		static IntPtr id_stopMonitoring_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsService']/method[@name='stopMonitoring' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("stopMonitoring", "(Landroid/content/Context;Z)V", "")]
		public static void StopMonitoring (global::Android.Content.Context p0, bool p1)
		{
			if (id_stopMonitoring_Landroid_content_Context_Z == IntPtr.Zero)
				id_stopMonitoring_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "stopMonitoring", "(Landroid/content/Context;Z)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			// The bool travels in slot 1 as a JNI boolean; as a value type it has no handle, so
			// only p0 needs KeepAlive.
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_stopMonitoring_Landroid_content_Context_Z, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Wraps a nested Java enum. Its only constructor is internal and takes a handle, so C#
		/// callers get instances from the static properties A through D rather than by constructing
		/// them.
		/// </summary>
		[Register ("com/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState", DoNotGenerateAcw=true)]
		public sealed class UpdateCheckState : global::Java.Lang.Enum {
			/// <summary>
			/// Like the outer class, this nested type caches its own Java class handle, so ID
			/// lookups here resolve against the enum class and not against CampaignsService.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UpdateCheckState); }
			}

			internal UpdateCheckState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The field ID is cached on first read, but the field value is fetched on every read.
			/// GetObject with TransferLocalRef takes ownership of the returned local reference and
			/// returns the managed wrapper for that constant.
			/// </summary>
			static IntPtr a_jfieldId;
			[Register ("a")]
			public static global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState A {
				get {
					if (a_jfieldId == IntPtr.Zero)
						a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lcom/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState;");
					return GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState> (JNIEnv.GetStaticObjectField (class_ref, a_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// B follows the same pattern as A against the Java static field b, and the type
			/// signature given must name this enum class.
			/// </summary>
			static IntPtr b_jfieldId;
			[Register ("b")]
			public static global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState B {
				get {
					if (b_jfieldId == IntPtr.Zero)
						b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState;");
					return GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState> (JNIEnv.GetStaticObjectField (class_ref, b_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern against the Java static field c; a wrong field name or signature would
			/// make GetStaticFieldID fail on the first read.
			/// </summary>
			static IntPtr c_jfieldId;
			[Register ("c")]
			public static global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState C {
				get {
					if (c_jfieldId == IntPtr.Zero)
						c_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Lcom/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState;");
					return GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState> (JNIEnv.GetStaticObjectField (class_ref, c_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern against the Java static field d, with its own cached field ID.
			/// </summary>
			static IntPtr d_jfieldId;
			[Register ("d")]
			public static global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState D {
				get {
					if (d_jfieldId == IntPtr.Zero)
						d_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Lcom/sysanex/meridian/campaigns/CampaignsService$UpdateCheckState;");
					return GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsService.UpdateCheckState> (JNIEnv.GetStaticObjectField (class_ref, d_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}
}
