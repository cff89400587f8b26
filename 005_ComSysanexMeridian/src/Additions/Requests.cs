// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Requests {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='MeridianRequest']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/requests/MeridianRequest", DoNotGenerateAcw=true)]
	public abstract partial class MeridianRequest : global::Java.Lang.Object {
		/// <summary>
		/// Members for the abstract MeridianRequest Java class. Only the wrapping constructor is
		/// present, so a managed object of this type comes from Java or from a subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/MeridianRequest", typeof (MeridianRequest));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Protected, so only the runtime or a subclass can wrap an existing Java request.
		/// </summary>
		protected MeridianRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.requests']/interface[@name='MeridianRequest.Listener']"
		[Register ("com/sysanex/meridian/requests/MeridianRequest$Listener", "", "Com.Sysanex.Meridian.Requests.MeridianRequest.IListenerInvoker")]
		public partial interface IListener : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.requests']/interface[@name='MeridianRequest.ErrorListener']"
		[Register ("com/sysanex/meridian/requests/MeridianRequest$ErrorListener", "", "Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListenerInvoker")]
		public partial interface IErrorListener : IJavaObject, IJavaPeerable {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='MeridianJSONRequest']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/requests/MeridianJSONRequest", DoNotGenerateAcw=true)]
	public abstract partial class MeridianJSONRequest : global::Com.Sysanex.Meridian.Requests.MeridianRequest {
		/// <summary>
		/// MeridianJSONRequest keeps members separate from MeridianRequest's, so its abstract
		/// methods resolve against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/MeridianJSONRequest", typeof (MeridianJSONRequest));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Subclasses must chain to this constructor when wrapping an existing Java object.
		/// </summary>
		protected MeridianJSONRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A managed subclass must supply the tag. The third Register argument names the connector
		/// the runtime uses to route Java's getRequestTag call to that override.
		/// </summary>
		protected abstract string RequestTag {
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")] get;
		}

		/// <summary>
		/// Java calls to onJSONError with a Throwable are routed through the named connector to the
		/// managed override. The Throwable arrives already wrapped.
		/// </summary>
		[Register ("onJSONError", "(Ljava/lang/Throwable;)V", "GetOnJSONError_Ljava_lang_Throwable_Handler")]
		protected abstract void OnJSONError (global::Java.Lang.Throwable p0);

		/// <summary>
		/// The JSON body reaches the override as an org.json JSONObject wrapper, routed the same
		/// way as OnJSONError.
		/// </summary>
		[Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "GetOnJSONResponse_Lorg_json_JSONObject_Handler")]
		protected abstract void OnJSONResponse (global::Org.Json.JSONObject p0);
	}
}
