/*
 * Makes the Java class RequestParameterGroup, a serializable holder of string-to-string
 * parameters, usable from C#. Parameters calls Java's getParameters and presents the returned
 * HashMap as an IDictionary<string, string>, and ClearParameters calls clearParameters. Both
 * members are protected and virtual. When a C# subclass overrides one, Java calls to the matching
 * method arrive through a static n_ callback, found via the cached delegate named in its Register
 * attribute, and are passed to the override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Sysanex.Meridian.Internal.Report;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace Com.Sysanex.Meridian.Requests
{
	/// <summary>
	/// ISerializable matches the Java class's java.io.Serializable and adds no members to implement
	/// here.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/sysanex/meridian/requests/RequestParameterGroup", DoNotGenerateAcw=true)]
	public class RequestParameterGroup : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Lookup table for this Java class's constructor and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/RequestParameterGroup", typeof (RequestParameterGroup));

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
		/// Wraps an existing Java object. The runtime uses it instead of the public constructor.
		/// </summary>
		protected RequestParameterGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		public unsafe RequestParameterGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero means the Java object already exists and this instance is attached to it, so
			// no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle binds the new Java object to this instance before FinishCreateInstance
				// runs.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		/// <summary>
		/// Handles Java calls to getParameters for an overriding subclass. It converts the C#
		/// dictionary into a Java map handle returned as a local reference, and a null dictionary
		/// becomes zero.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Requests.RequestParameterGroup __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.RequestParameterGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a new Java call. FromJniHandle takes over the returned local reference
		/// and wraps the map, and a null map gives null.
		/// </summary>
		protected unsafe virtual global::System.Collections.Generic.IDictionary<string, string>? Parameters {
			[Register ("getParameters", "()Ljava/util/HashMap;", "GetGetParametersHandler")]
			get {
				try {
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getParameters.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_clearParameters;
#pragma warning disable 0169
		static Delegate GetClearParametersHandler ()
		{
			if (cb_clearParameters == null)
				cb_clearParameters = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearParameters);
			return cb_clearParameters;
		}

		/// <summary>
		/// Handles Java calls to clearParameters by calling the C# ClearParameters on the wrapper
		/// found for native__this.
		/// </summary>
		static void n_ClearParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Requests.RequestParameterGroup __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.RequestParameterGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearParameters ();
		}
#pragma warning restore 0169

		[Register ("clearParameters", "()V", "GetClearParametersHandler")]
		protected unsafe virtual void ClearParameters ()
		{
			try {
				// Calls Java's clearParameters on this object with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearParameters.()V", this, null);
			} finally {
			}
		}

	}
}
