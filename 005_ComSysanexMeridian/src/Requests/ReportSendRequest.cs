/*
 * Makes the Java ReportSendRequest and its nested Builder usable from C#. Each member calls the
 * Java method with the same JNI name and signature through a per-class _members lookup table. The
 * request's constructor is internal and only wraps an existing Java object, so C# code gets a
 * request from Java, for example by creating a Builder, passing a report and listeners through
 * setters that each return a Builder, and then calling Build. For each Builder method, a static n_
 * callback is reached through a cached delegate named in its Register attribute, and it lets Java
 * calls reach a C# override of that method.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Sysanex.Meridian.Internal.Report;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Sysanex.Meridian.Requests
{
	/// <summary>
	/// RegisterAttribute ties this C# type to the JNI class name, and DoNotGenerateAcw=true marks
	/// that Java class as already existing, so no Java-side wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/sysanex/meridian/requests/ReportSendRequest", DoNotGenerateAcw=true)]
	public sealed class ReportSendRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {
		/// <summary>
		/// Holds the Java class reference and caches method lookups keyed by the "name.signature"
		/// strings used below. The new modifier hides the base class's table, so calls made here
		/// resolve against ReportSendRequest's own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/ReportSendRequest", typeof (ReportSendRequest));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and C# type to the base
		/// Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps a Java object that already exists, and transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		internal ReportSendRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		protected override unsafe string? RequestTag {
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				try {
					// The local reference Java returns is converted to a C# string and released
					// because of TransferLocalRef. A Java null gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The empty third Register argument means no callback is registered, so Java calls to
		/// onJSONError are not routed to C#. The class is sealed, so there is no C# override
		/// either.
		/// </summary>
		[Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable? p0)
		{
			// A null throwable reaches Java as a null reference (IntPtr.Zero).
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : p0.Handle;
			try {
				// One stack slot for the single argument. It is freed automatically when the
				// method returns, so the call allocates nothing on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call dispatches on the Java object, so Java's implementation of onJSONError
				// runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onJSONError.(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so collecting its wrapper
				// cannot release the handle mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same pattern as OnJSONError: a null JSONObject becomes a Java null, and p0 stays alive
		/// until the call returns.
		/// </summary>
		[Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject? p0)
		{
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : p0.Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onJSONResponse.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		
		/// <summary>
		/// Builder is not sealed and its methods are virtual, so a C# subclass can override them.
		/// The n_ callbacks below carry Java calls to such overrides.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/requests/ReportSendRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class ReportSendRequest$Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/ReportSendRequest$Builder", typeof (Builder));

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
			/// Used by the runtime to wrap an existing Java builder instead of creating a new one.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists and this instance was
				// attached to it before this body ran, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation is split in two so that SetHandle can bind the new Java object to
					// this instance before FinishCreateInstance completes construction. Because
					// TransferLocalRef is passed, the wrapper takes over the local reference.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for n_Build. It is null until GetBuildHandler first runs.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				// Created on the first call; later calls return the same delegate.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point for Java calls to build. It finds the C# wrapper for native__this
			/// without taking ownership of the caller's reference (DoNotTransfer), calls the
			/// virtual Build, and returns a new local reference to the result, or zero for null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java's build virtually. GetObject takes ownership of the returned local
			/// reference and gives back a ReportSendRequest wrapper, or null if Java returned null.
			/// </summary>
			[Register ("build", "()Lcom/sysanex/meridian/requests/ReportSendRequest;", "GetBuildHandler")]
			public unsafe virtual global::Com.Sysanex.Meridian.Requests.ReportSendRequest? Build ()
			{
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/sysanex/meridian/requests/ReportSendRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cache for the delegate that routes Java setErrorListener calls to
			/// n_SetErrorListener_..., filled lazily by the handler below.
			/// </summary>
			static Delegate? cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
#pragma warning disable 0169
			static Delegate GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == null)
					cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_);
				return cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			}

			/// <summary>
			/// Wraps both the builder and the listener handle without taking ownership, calls the
			/// C# SetErrorListener, and hands the resulting builder back to Java as a new local
			/// reference. A null listener handle arrives as null.
			/// </summary>
			static IntPtr n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetErrorListener (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// A listener must be a Java.Lang.Object: the cast below throws InvalidCastException
			/// for an IErrorListener implemented without that base class.
			/// </summary>
			[Register ("setErrorListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", "GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler")]
			public unsafe virtual global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder? SetErrorListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener? p0)
			{
				IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's return value is wrapped as a Builder so calls can be chained. Whether
					// it is the same Java object as this builder depends on Java's
					// setErrorListener.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setErrorListener.(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the listener reachable until Java has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Same cache-and-callback arrangement as for setErrorListener, here for setListener.
			/// </summary>
			static Delegate? cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;
#pragma warning disable 0169
			static Delegate GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler ()
			{
				if (cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ == null)
					cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_);
				return cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;
			}

			static IntPtr n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetListener (p0));
			}
#pragma warning restore 0169

			[Register ("setListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", "GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler")]
			public unsafe virtual global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder? SetListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener? p0)
			{
				// As in SetErrorListener, an IListener that does not derive from Java.Lang.Object
				// makes this cast throw, and null becomes a Java null.
				IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setListener.(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Same cache-and-callback arrangement, here for setReport.
			/// </summary>
			static Delegate? cb_setReport_Lcom_sysanex_meridian_internal_report_Report_;
#pragma warning disable 0169
			static Delegate GetSetReport_Lcom_sysanex_meridian_internal_report_Report_Handler ()
			{
				if (cb_setReport_Lcom_sysanex_meridian_internal_report_Report_ == null)
					cb_setReport_Lcom_sysanex_meridian_internal_report_Report_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetReport_Lcom_sysanex_meridian_internal_report_Report_);
				return cb_setReport_Lcom_sysanex_meridian_internal_report_Report_;
			}

			static IntPtr n_SetReport_Lcom_sysanex_meridian_internal_report_Report_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The report handle from Java is wrapped as a Report without taking ownership. A
				// zero handle yields null.
				global::Com.Sysanex.Meridian.Internal.Report.Report? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Report.Report> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetReport (p0));
			}
#pragma warning restore 0169

			[Register ("setReport", "(Lcom/sysanex/meridian/internal/report/Report;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", "GetSetReport_Lcom_sysanex_meridian_internal_report_Report_Handler")]
			public unsafe virtual global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder? SetReport (global::Com.Sysanex.Meridian.Internal.Report.Report? p0)
			{
				// Report exposes Handle itself, so no cast is needed here, unlike in the listener
				// setters.
				IntPtr native_p0 = p0 == null ? IntPtr.Zero : p0.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Returns a Builder wrapper for Java's result, or null if Java returned null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.ReportSendRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setReport.(Lcom/sysanex/meridian/internal/report/Report;)Lcom/sysanex/meridian/requests/ReportSendRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the report reachable until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
