/*
 * Exposes a Java request class and its nested builder to managed code, forwarding each method
 * across JNI in both directions. A managed call looks up the Java method by a name-plus-signature
 * key in the type's static peer-member table, invokes it on the wrapped Java object, and wraps any
 * returned reference as a managed object. A Java call into a managed override arrives through a
 * static callback. The delegate for that callback is created lazily by a handler getter named in
 * the Register attribute, and the callback resolves the managed instance and its arguments before
 * calling the managed member. Callers configure a Builder by chaining setters, each of which
 * returns a builder, and then call Build to get the request. Local references created for string
 * arguments are released after each call, and object arguments are kept alive until the Java call
 * returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Sysanex.Meridian.Requests {

	/// <summary>
	/// <para>Requests.CampaignRegistrationRequest
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/requests/CampaignRegistrationRequest", DoNotGenerateAcw=true)]
	public class CampaignRegistrationRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {


		/// <summary>
		/// JNI class reference for the Java request class, read from the static peer-member table
		/// rather than created per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance call in this class resolves its Java method ID through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding runtime which Java class and managed type
		/// this wrapper represents, so it can tell a plain wrapper apart from an instance of a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the passed reference and later releases it, or
		/// leaves it with the caller.
		/// </summary>
		protected CampaignRegistrationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getRequestTag callback; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getRequestTag;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RequestTag, so the runtime calls it when binding
		/// native methods for a managed subclass. After the null check, later calls return the
		/// delegate built the first time.
		/// </summary>
		static Delegate GetGetRequestTagHandler ()
		{
			if (cb_getRequestTag == null)
				cb_getRequestTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestTag);
			return cb_getRequestTag;
		}

		/// <summary>
		/// Entry point Java uses when getRequestTag is overridden in managed code. It wraps
		/// native__this without taking ownership, because the Java caller still owns that
		/// reference, reads RequestTag, and returns a new local Java string for Java to use.
		/// </summary>
		static IntPtr n_GetRequestTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestTag);
		}
		#pragma warning restore 0169

		#pragma warning disable 0649
		// This method overrides com.sysanex.meridian.requests.MeridianJSONRequest.getRequestTag
		protected override unsafe string RequestTag {
			// Ties the Java getRequestTag method, which takes no arguments and returns a String,
			// to this getter and to the handler getter above.
			[global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get
			{
				// The key is the Java method name, a dot, and then its JNI signature; the
				// peer-member table resolves it to a method ID.
				const string __id = "getRequestTag.()Ljava/lang/String;";

				try {
					// A virtual invoke calls the Java implementation. When the instance is a
					// managed subclass, this class's Java method is called non-virtually, so a
					// managed override that reaches here through base does not loop back into
					// itself. TransferLocalRef lets GetString release the returned local reference
					// after copying the text.
					return  JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		#pragma warning restore 0649

		/// <summary>
		/// Cached delegate for the onJSONError callback, filled the first time the handler is
		/// requested.
		/// </summary>
		static Delegate cb_onJSONError_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetOnJSONError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onJSONError_Ljava_lang_Throwable_ == null)
				cb_onJSONError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJSONError_Ljava_lang_Throwable_);
			return cb_onJSONError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Receives the throwable from Java and wraps both the receiver and the throwable without
		/// taking their references, since the Java caller owns them for the length of the call. The
		/// managed OnJSONError then runs on the wrapped instance.
		/// </summary>
		static void n_OnJSONError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJSONError (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0649
		// This method overrides com.sysanex.meridian.requests.MeridianJSONRequest.onJSONError
		[global::Android.Runtime.Register ("onJSONError", "(Ljava/lang/Throwable;)V", "GetOnJSONError_Ljava_lang_Throwable_Handler")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable p0)
		{
			// Managed side of onJSONError. It forwards the throwable to the Java implementation,
			// which is the same path a managed override takes when it calls base.
			const string __id = "onJSONError.(Ljava/lang/Throwable;)V";

			// One-slot argument block on the stack. JNI reads it only while the call runs, so
			// stack lifetime is enough.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null throwable is sent as a null reference, so Java receives null instead of the
			// wrapper failing on a missing handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed throwable reachable until the Java call has returned. Without this
			// it could be collected, and its handle released, while only the raw handle copied
			// into __args still referred to it.
			GC.KeepAlive (p0);
		}
		#pragma warning restore 0649

		/// <summary>
		/// Cached delegate for the onJSONResponse callback, filled on first request.
		/// </summary>
		static Delegate cb_onJSONResponse_Lorg_json_JSONObject_;
		#pragma warning disable 0169
		static Delegate GetOnJSONResponse_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onJSONResponse_Lorg_json_JSONObject_ == null)
				cb_onJSONResponse_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJSONResponse_Lorg_json_JSONObject_);
			return cb_onJSONResponse_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same shape as the error callback, except the argument is wrapped as a JSONObject. The
		/// wrapper borrows the Java reference and does not own it.
		/// </summary>
		static void n_OnJSONResponse_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJSONResponse (p0);
		}
		#pragma warning restore 0169

		#pragma warning disable 0649
		// This method overrides com.sysanex.meridian.requests.MeridianJSONRequest.onJSONResponse
		[global::Android.Runtime.Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "GetOnJSONResponse_Lorg_json_JSONObject_Handler")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject p0)
		{
			const string __id = "onJSONResponse.(Lorg/json/JSONObject;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the Handle of the JSONObject peer; a null
			// response maps to a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Same reason as in OnJSONError: the JSONObject must stay reachable while Java uses
			// its handle.
			GC.KeepAlive (p0);
		}
		#pragma warning restore 0649

		/// <summary>
		/// Static table keyed by the JNI class name and this managed type. Every class_ref,
		/// threshold and method lookup in the outer class goes through it, and it is created when
		/// the type is initialized.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/CampaignRegistrationRequest", typeof (CampaignRegistrationRequest));

		/// <summary>
		/// <para><para>Requests.CampaignRegistrationRequest.Builder</para></para>
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/requests/CampaignRegistrationRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// JNI class reference for the nested builder class, whose Java name joins the outer
			/// and inner class with a $.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Builder method IDs come from the builder's own table, not from the outer class's.
			/// </summary>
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
			/// Wraps an existing Java builder, such as when the runtime wraps a builder reference
			/// that Java returns. The transfer argument decides who releases that reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignRegistrationRequest.Builder']/constructor[@name='CampaignRegistrationRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this wrapper, so a
				// second one must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance allocates the Java object for the runtime type of this, so a
				// managed subclass gets its own Java class instead of the plain builder.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The new reference is bound to this wrapper, which takes over the local
				// reference, before FinishCreateInstance runs the Java no-argument constructor on
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the build callback, filled on first request.
			/// </summary>
			static Delegate cb_build;
			#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when build is overridden in managed code. The managed result is
			/// turned into a new local reference that is handed back to the Java caller.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("build", "()Lcom/sysanex/meridian/requests/CampaignRegistrationRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest Build ()
			{
				const string __id = "build.()Lcom/sysanex/meridian/requests/CampaignRegistrationRequest;";

				try {
					// Asks the Java builder for the request and wraps the returned reference as a
					// CampaignRegistrationRequest. TransferLocalRef makes the wrapper the owner of
					// that local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setAppId callback.
			/// </summary>
			static Delegate cb_setAppId_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetAppId_Ljava_lang_String_Handler ()
			{
				if (cb_setAppId_Ljava_lang_String_ == null)
					cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppId_Ljava_lang_String_);
				return cb_setAppId_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string into a managed string without releasing it, because
			/// the Java caller still owns that reference. It then returns a local reference to the
			/// builder that the managed SetAppId produced.
			/// </summary>
			static IntPtr n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAppId (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setAppId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetAppId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetAppId (string p0)
			{
				const string __id = "setAppId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// NewString creates a local Java reference for the argument. Local references are
				// a limited JNI resource, so this one is freed in the finally block below instead
				// of waiting for the thread to return to Java.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Wraps whatever builder the Java setter returns; a chain such as new
					// Builder().SetAppId(a).SetDeviceId(b) continues on that returned object.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the argument's local reference never
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setApplicationVersion callback.
			/// </summary>
			static Delegate cb_setApplicationVersion_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetApplicationVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setApplicationVersion_Ljava_lang_String_ == null)
					cb_setApplicationVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetApplicationVersion_Ljava_lang_String_);
				return cb_setApplicationVersion_Ljava_lang_String_;
			}

			static IntPtr n_SetApplicationVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Same path as the setAppId callback: the string is copied without taking the
				// reference, and the resulting builder goes back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetApplicationVersion (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setApplicationVersion", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetApplicationVersion_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetApplicationVersion (string p0)
			{
				// The key must match the Java method exactly, including the builder return type in
				// the signature; if it does not, the method lookup fails when the setter is
				// called.
				const string __id = "setApplicationVersion.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary string reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setDeviceId callback.
			/// </summary>
			static Delegate cb_setDeviceId_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
			{
				if (cb_setDeviceId_Ljava_lang_String_ == null)
					cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
				return cb_setDeviceId_Ljava_lang_String_;
			}

			static IntPtr n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDeviceId (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetDeviceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetDeviceId (string p0)
			{
				const string __id = "setDeviceId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// The device id crosses to Java as a temporary local reference, following the same
				// create, call and delete order as the other string setters.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting here rather than after the return keeps the release on both the
					// normal and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setErrorListener callback.
			/// </summary>
			static Delegate cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			#pragma warning disable 0169
			static Delegate GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == null)
					cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_);
				return cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			}

			static IntPtr n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener is wrapped as the IErrorListener interface, borrowing the Java
				// reference rather than owning it.
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetErrorListener (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setErrorListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetErrorListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p0)
			{
				const string __id = "setErrorListener.(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Listener implementations are cast to Java.Lang.Object to reach the handle, so an
				// implementation must derive from Java.Lang.Object for this cast to succeed. A
				// null listener is passed as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result is stored first so that KeepAlive runs after the Java call and before
				// the method returns.
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// No local reference was created for the listener, so nothing is deleted. Instead
				// the managed listener is kept reachable until Java has received it.
				GC.KeepAlive (p0);
				return __rsval;
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setGCMKey callback.
			/// </summary>
			static Delegate cb_setGCMKey_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetGCMKey_Ljava_lang_String_Handler ()
			{
				if (cb_setGCMKey_Ljava_lang_String_ == null)
					cb_setGCMKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGCMKey_Ljava_lang_String_);
				return cb_setGCMKey_Ljava_lang_String_;
			}

			static IntPtr n_SetGCMKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGCMKey (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setGCMKey", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetGCMKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetGCMKey (string p0)
			{
				const string __id = "setGCMKey.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// Like the other string setters, the value crosses as a local reference that the
				// finally block releases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setListener callback.
			/// </summary>
			static Delegate cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;
			#pragma warning disable 0169
			static Delegate GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler ()
			{
				if (cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ == null)
					cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_);
				return cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;
			}

			static IntPtr n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The success listener is borrowed from the Java caller and wrapped as the
				// IListener interface.
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetListener (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as SetErrorListener: the listener must be a Java.Lang.Object peer, and
				// null becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the listener's handle valid until the Java setter has returned.
				GC.KeepAlive (p0);
				return __rsval;
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setLocationServer callback.
			/// </summary>
			static Delegate cb_setLocationServer_Landroid_net_Uri_;
			#pragma warning disable 0169
			static Delegate GetSetLocationServer_Landroid_net_Uri_Handler ()
			{
				if (cb_setLocationServer_Landroid_net_Uri_ == null)
					cb_setLocationServer_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocationServer_Landroid_net_Uri_);
				return cb_setLocationServer_Landroid_net_Uri_;
			}

			static IntPtr n_SetLocationServer_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Uri arrives as an Android.Net.Uri wrapper around Java's reference, borrowed
				// for the duration of the call.
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLocationServer (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setLocationServer", "(Landroid/net/Uri;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetLocationServer_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetLocationServer (global::Android.Net.Uri p0)
			{
				const string __id = "setLocationServer.(Landroid/net/Uri;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Uri is already a Java object, so its existing handle is passed and no
				// temporary reference has to be deleted.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rsval = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the Uri wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
				return __rsval;
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setMACAddress callback.
			/// </summary>
			static Delegate cb_setMACAddress_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetMACAddress_Ljava_lang_String_Handler ()
			{
				if (cb_setMACAddress_Ljava_lang_String_ == null)
					cb_setMACAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMACAddress_Ljava_lang_String_);
				return cb_setMACAddress_Ljava_lang_String_;
			}

			static IntPtr n_SetMACAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMACAddress (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setMACAddress", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetMACAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetMACAddress (string p0)
			{
				const string __id = "setMACAddress.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// Same create, call and delete order as SetAppId, applied to this string argument.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setPackageName callback.
			/// </summary>
			static Delegate cb_setPackageName_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
			{
				if (cb_setPackageName_Ljava_lang_String_ == null)
					cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
				return cb_setPackageName_Ljava_lang_String_;
			}

			static IntPtr n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPackageName (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setPackageName", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetPackageName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetPackageName (string p0)
			{
				const string __id = "setPackageName.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// The package name is passed as a temporary local reference that the finally block
				// releases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setPushEnabled callback.
			/// </summary>
			static Delegate cb_setPushEnabled_Z;
			#pragma warning disable 0169
			/// <summary>
			/// The delegate takes a bool instead of an IntPtr because the Java parameter is a
			/// primitive boolean, written Z in the signature.
			/// </summary>
			static Delegate GetSetPushEnabled_ZHandler ()
			{
				if (cb_setPushEnabled_Z == null)
					cb_setPushEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPushEnabled_Z);
				return cb_setPushEnabled_Z;
			}

			/// <summary>
			/// A primitive arrives by value, so only the receiver has to be resolved to its managed
			/// wrapper.
			/// </summary>
			static IntPtr n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPushEnabled (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setPushEnabled", "(Z)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetPushEnabled_ZHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetPushEnabled (bool p0)
			{
				const string __id = "setPushEnabled.(Z)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive goes straight into the argument slot. No reference is created, so
				// this setter needs neither a finally block nor KeepAlive.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			#pragma warning restore 0649

			/// <summary>
			/// Cached delegate for the setUserInfo callback, the last setter in the builder.
			/// </summary>
			static Delegate cb_setUserInfo_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetUserInfo_Ljava_lang_String_Handler ()
			{
				if (cb_setUserInfo_Ljava_lang_String_ == null)
					cb_setUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserInfo_Ljava_lang_String_);
				return cb_setUserInfo_Ljava_lang_String_;
			}

			static IntPtr n_SetUserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetUserInfo (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0649
			[global::Android.Runtime.Register ("setUserInfo", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;", "GetSetUserInfo_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder SetUserInfo (string p0)
			{
				const string __id = "setUserInfo.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignRegistrationRequest$Builder;";
				// The user info string crosses to Java as a temporary local reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignRegistrationRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released on both the normal and the exception path, as in every string
					// setter above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			#pragma warning restore 0649

			/// <summary>
			/// Peer-member table for the builder, kept separate from the outer class's table so
			/// that builder method IDs are resolved against the nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/CampaignRegistrationRequest$Builder", typeof (Builder));
		}


	}
}
