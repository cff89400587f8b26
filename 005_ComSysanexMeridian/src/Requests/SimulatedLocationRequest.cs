/*
 * Makes the Java SimulatedLocationRequest usable from C#. The class is sealed, and its only
 * constructor is internal and wraps an existing Java object, so instances come from Java. Each
 * override calls the Java method with the same name and signature through _members, and the JSON
 * callbacks register no callback, so Java calls to them are not routed to C#.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using String = Java.Lang.String;

namespace Com.Sysanex.Meridian.Requests
{
	[global::Android.Runtime.RegisterAttribute("com/sysanex/meridian/requests/SimulatedLocationRequest", DoNotGenerateAcw=true)]
	public sealed class SimulatedLocationRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {
		/// <summary>
		/// The new modifier hides the base class's table, so lookups use this class's own Java
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/SimulatedLocationRequest", typeof (SimulatedLocationRequest));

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
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		internal SimulatedLocationRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		protected override unsafe string? RequestTag {
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				try {
					// The returned local reference is converted to a C# string and released. A
					// Java null gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable? p0)
		{
			// A null throwable is passed as IntPtr.Zero, and p0 is kept alive until Java returns.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : p0.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onJSONError.(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject? p0)
		{
			// A null JSONObject becomes a Java null. One stack slot holds the single argument.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : p0.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onJSONResponse.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
