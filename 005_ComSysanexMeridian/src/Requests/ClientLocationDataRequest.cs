/*
 * Exposes a Java request class to C# as a managed peer. Each member forwards to the Java object
 * through JNI using the shared _members table, which is bound to the Java class name and this
 * managed type, so results and callbacks come from the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Requests
{
	/// <java-name>
	/// com/sysanex/meridian/requests/ClientLocationDataRequest
	/// </java-name>
	[global::Android.Runtime.Register("com/sysanex/meridian/requests/ClientLocationDataRequest", DoNotGenerateAcw = true)]
	public sealed class ClientLocationDataRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest
	{
		internal static new global::System.IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by all instances; class_ref, ThresholdClass and every method call resolve the
		/// Java class and its methods through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/requests/ClientLocationDataRequest", typeof (ClientLocationDataRequest));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class how to treat the reference
		/// held by the given handle.
		/// </summary>
		internal ClientLocationDataRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override unsafe string RequestTag {
			[global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				// TransferLocalRef lets the string conversion release the local reference returned
				// by the Java call, so repeated reads don't pile up local references.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onJSONError.(Ljava/lang/Throwable;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Throwable is sent to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call returns, so its handle stays valid during the
			// call.
			global::System.GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject p0)
		{
			const string __id = "onJSONResponse.(Lorg/json/JSONObject;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// As in OnJSONError, a null object is sent as a Java null and the argument is kept
			// alive afterward.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}
	}
}
