/*
 * Wraps the Java class com/sysanex/meridian/requests/CampaignInfoRequest for managed callers. Each
 * member is forwarded through the cached _members table by its JNI name and signature. It has the
 * same tag getter and JSON callbacks as the other request wrappers and adds a public
 * SupportsPaging query. All of these are dispatched virtually to the Java object's implementation.
 */
#pragma warning disable 1591

using System;
using Java.Interop;

namespace Com.Sysanex.Meridian.Requests {
	[global::Android.Runtime.Register ("com/sysanex/meridian/requests/CampaignInfoRequest", DoNotGenerateAcw=true)]
	public sealed class CampaignInfoRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/requests/CampaignInfoRequest", typeof (CampaignInfoRequest));
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object handle, and transfer states how ownership of javaReference
		/// passes to the wrapper.
		/// </summary>
		internal CampaignInfoRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		protected override unsafe string RequestTag {
			[global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestTag.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onJSONError.(Ljava/lang/Throwable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject p0)
		{
			const string __id = "onJSONResponse.(Lorg/json/JSONObject;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reads the handle of the JSON object's wrapper, and null
			// maps to IntPtr.Zero, a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register ("supportsPaging", "()Z", "")]
		public unsafe bool SupportsPaging ()
		{
			const string __id = "supportsPaging.()Z";

			// The id string is the Java method name and its JNI signature joined by a dot. The
			// signature ()Z means no arguments and a boolean result, so null is passed for the
			// argument array.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}
}
