/*
 * Wraps a Java JSON request class for map info groups and extends the MeridianJSONRequest wrapper.
 * Its overrides of RequestTag, OnJSONError and OnJSONResponse do no work in managed code: each one
 * only marshals its argument and invokes the Java method of the same signature on this object, so
 * the Java class decides the behaviour.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Requests{
	[global::Android.Runtime.Register("com/sysanex/meridian/requests/MapInfoGroupRequest", DoNotGenerateAcw=true)]
	public sealed class MapInfoGroupRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {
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

		internal MapInfoGroupRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override unsafe string RequestTag {
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				const string __id = "getRequestTag.()Ljava/lang/String;";
				try {
					// Converts the returned Java string to a managed string, taking ownership of
					// its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onJSONError.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Throwable handle, or zero for null, is the only argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}

		[Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject p0)
		{
			const string __id = "onJSONResponse.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwards the call the same way as OnJSONError, passing the JSON object handle,
				// or zero for null, as the only argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This table gives this class its own Java class binding, separate from the one in its
		/// base class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/MapInfoGroupRequest", typeof (MapInfoGroupRequest));
	}
}
