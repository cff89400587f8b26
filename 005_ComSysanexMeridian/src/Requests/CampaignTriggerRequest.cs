/*
 * Wraps a Java campaign-trigger request class and its nested builder so managed code can reach
 * them through JNI. Each builder setter turns its argument into a JNI value, calls the Java method
 * by its name-and-signature key, and wraps the builder handle that comes back, so calls can be
 * chained before Build, which returns the Java request wrapped as CampaignTriggerRequest. Each of
 * the two types keeps one static _members table, and every class handle and method lookup goes
 * through it. The static n_ methods, with their lazily cached delegates, run the other way: Java
 * calls in with raw handles, they are wrapped, and the managed virtual method runs.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Sysanex.Meridian.Requests {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/requests/CampaignTriggerRequest", DoNotGenerateAcw=true)]
	public sealed class CampaignTriggerRequest : global::Com.Sysanex.Meridian.Requests.MeridianJSONRequest {
		/// <summary>
		/// Gives the JNI class reference resolved by _members, so static code and the base type can
		/// reach the Java class without a separate lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes inherited invocation helpers resolve method ids
		/// against the request class rather than against MeridianJSONRequest.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime compares the instance's class against this threshold when it chooses
		/// how to dispatch a call. Both threshold members must point at this type's own table, or
		/// calls would be routed as if the object were the base type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so that
		/// the two never disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type. It maps the Java class name to this managed type and caches every
		/// method id that is looked up through the "name.signature" keys used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/CampaignTriggerRequest", typeof (CampaignTriggerRequest));

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created, for example when
		/// Builder.Build passes a returned handle to GetObject. The ownership value says whether
		/// this wrapper takes over the incoming reference.
		/// </summary>
		internal CampaignTriggerRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest']/method[@name='getRequestTag' and count(parameter)=0]"
		protected override unsafe string RequestTag {
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get {
				// The Java call returns a local reference. Passing TransferLocalRef lets GetString
				// copy the text and release that reference, so nothing leaks across repeated
				// reads, and a Java null comes back as a managed null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest']/method[@name='onJSONError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError (global::Java.Lang.Throwable p0)
		{
			// The key joins the Java method name and its JNI signature; _members uses it to find
			// the method id and caches it after the first call.
			const string __id = "onJSONError.(Ljava/lang/Throwable;)V";
			try {
				// A single stack slot is enough for the one argument. Stack memory lasts only for
				// this call, which matches how long the JNI invocation runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Throwable is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the existing handle is borrowed, and no new reference is made here that would
				// need deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// The abstract-method invocation dispatches through the Java object itself, so the
				// Java subclass's implementation of onJSONError is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the call returns, so the managed wrapper cannot be
				// collected and its handle released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest']/method[@name='onJSONResponse' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse (global::Org.Json.JSONObject p0)
		{
			// Same key scheme as onJSONError, here for the method that takes a JSONObject and
			// returns void.
			const string __id = "onJSONResponse.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is cast to Java.Lang.Object only to read its Handle. As with the
				// error callback, null goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Without this, the JSONObject wrapper could become unreachable after its handle
				// was read, before the Java method has finished with it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/requests/CampaignTriggerRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The JNI class reference for the nested builder's Java class, taken from the
			/// builder's own _members rather than the outer request's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The builder keeps its own table, because its method keys and its Java class differ
			/// from those of the enclosing request.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch threshold for the builder. Managed subclasses of Builder are compared
			/// against this class to decide whether a call goes to Java or to their override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Must stay paired with ThresholdClass above, and both are read from the builder's
			/// _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The "$Builder" form is the JNI name of the nested Java class; the setter and Build
			/// keys below are resolved against it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/CampaignTriggerRequest$Builder", typeof (Builder));

			/// <summary>
			/// Wraps an existing Java builder handle. GetObject uses this path when a setter or n_
			/// callback receives a builder that has no managed peer yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/constructor[@name='CampaignTriggerRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the base constructor or the runtime has already bound a Java object to this
				// instance, creating a second one would leave an orphan, so the constructor stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				// Passes the runtime type, not typeof(Builder), so that a managed subclass gets a
				// Java object of its own registered Java class. It uses the no-argument
				// constructor, "()V".
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be bound to this instance before FinishCreateInstance runs.
				// TransferLocalRef hands the local reference to the wrapper, which then holds its
				// own lasting reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object that was started above. Calling it out
				// of order, or leaving it out, would leave the Java builder not fully constructed.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached callback delegate. It is built on first request and reused, so the runtime
			/// can register one native entry point for Java calls to build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in Build's Register attribute. The runtime calls it when a managed subclass
			/// overrides Build, so Java-side calls reach that override.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java. jnienv and native__this arrive as raw pointers, and the
			/// managed return value must be turned back into a JNI handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the caller still owns native__this. The result
				// goes back as a new local reference, which Java takes over when the call returns.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sysanex/meridian/requests/CampaignTriggerRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest Build ()
			{
				// The JNI signature says the Java build method returns the request class, so the
				// handle it returns is wrapped as CampaignTriggerRequest.
				const string __id = "build.()Lcom/sysanex/meridian/requests/CampaignTriggerRequest;";
				// A virtual invocation honours Java-side overrides of build. TransferLocalRef
				// passes the returned reference to GetObject, which reuses an existing peer or
				// wraps it with the request's internal constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to setAccessToken, built once by the getter below.
			/// </summary>
			static Delegate cb_setAccessToken_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime when it binds setAccessToken to a managed override. After
			/// the first call the same delegate is handed back each time.
			/// </summary>
			static Delegate GetSetAccessToken_Ljava_lang_String_Handler ()
			{
				if (cb_setAccessToken_Ljava_lang_String_ == null)
					cb_setAccessToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccessToken_Ljava_lang_String_);
				return cb_setAccessToken_Ljava_lang_String_;
			}

			/// <summary>
			/// Reverse path: Java calls setAccessToken on an object whose managed type overrides
			/// SetAccessToken.
			/// </summary>
			static IntPtr n_SetAccessToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking ownership of
				// native_p0, which stays with the Java caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual managed setter, so an override runs, and gives Java a fresh
				// local reference to whatever builder it returns.
				return JNIEnv.ToLocalJniHandle (__this.SetAccessToken (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccessToken", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetAccessToken_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetAccessToken (string p0)
			{
				// The signature shows the setter returns a builder, which lets callers chain the
				// next setter on the result.
				const string __id = "setAccessToken.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// Makes a new Java string as a local reference that this method owns; it is
				// released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// If the Java setter returns its own receiver, GetObject maps that handle back
					// to the managed peer already registered for it, so chaining keeps using the
					// same wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// freed on every path. Local reference slots are limited, and long chains
					// would otherwise use them up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setAppId. Its pattern matches setAccessToken: one
			/// string in, a builder out.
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
			/// Same wrapping as n_SetAccessToken: a borrowed this, a copied string, and a fresh
			/// local reference returned to Java.
			/// </summary>
			static IntPtr n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAppId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setAppId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAppId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetAppId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetAppId (string p0)
			{
				const string __id = "setAppId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// The app id becomes a fresh Java string owned here. A managed null becomes a null
				// argument for Java.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the app-id string reference whether setAppId returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate through which Java calls to setBroadcasterId reach a managed
			/// override.
			/// </summary>
			static Delegate cb_setBroadcasterId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBroadcasterId_Ljava_lang_String_Handler ()
			{
				if (cb_setBroadcasterId_Ljava_lang_String_ == null)
					cb_setBroadcasterId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBroadcasterId_Ljava_lang_String_);
				return cb_setBroadcasterId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge for setBroadcasterId. It borrows both incoming references and
			/// returns a new local reference to the resulting builder.
			/// </summary>
			static IntPtr n_SetBroadcasterId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBroadcasterId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setBroadcasterId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBroadcasterId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetBroadcasterId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetBroadcasterId (string p0)
			{
				const string __id = "setBroadcasterId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// Converts the broadcaster id into a Java string that must be deleted below, since
				// this method created it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for setCampaignId, created only when the runtime first asks for it.
			/// </summary>
			static Delegate cb_setCampaignId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCampaignId_Ljava_lang_String_Handler ()
			{
				if (cb_setCampaignId_Ljava_lang_String_ == null)
					cb_setCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCampaignId_Ljava_lang_String_);
				return cb_setCampaignId_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the Java receiver and the campaign-id string, then calls the virtual
			/// SetCampaignId so that managed overrides take part.
			/// </summary>
			static IntPtr n_SetCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCampaignId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setCampaignId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetCampaignId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetCampaignId (string p0)
			{
				const string __id = "setCampaignId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// Local Java string for the campaign id, owned here and freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setDeviceId on managed subclasses.
			/// </summary>
			static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
			{
				if (cb_setDeviceId_Ljava_lang_String_ == null)
					cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
				return cb_setDeviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridges a Java call to setDeviceId back into managed code, using the same handle
			/// rules as the other string setters.
			/// </summary>
			static IntPtr n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDeviceId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDeviceId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetDeviceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetDeviceId (string p0)
			{
				const string __id = "setDeviceId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// Local Java string for the device id. Like every string setter here, it is
				// created before the try block and deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for setErrorListener. Unlike the string setters, its argument is a
			/// Java interface object.
			/// </summary>
			static Delegate cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
#pragma warning disable 0169
			static Delegate GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler ()
			{
				if (cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == null)
					cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_);
				return cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			}

			/// <summary>
			/// Java-to-managed bridge for setErrorListener. The listener argument is wrapped as a
			/// managed interface instead of being copied.
			/// </summary>
			static IntPtr n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Looks up or creates a managed wrapper for the listener handle. DoNotTransfer
				// leaves the reference with the Java caller.
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetErrorListener (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setErrorListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.requests.MeridianRequest.ErrorListener']]"
			[Register ("setErrorListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetErrorListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p0)
			{
				// The key carries the JNI form of the nested listener interface,
				// "MeridianRequest$ErrorListener".
				const string __id = "setErrorListener.(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener's existing handle is borrowed, so no local reference is created
					// and there is none to delete. Null clears the argument to a Java null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __result = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// KeepAlive replaces DeleteLocalRef here, because the only thing to protect is
					// the listener wrapper staying reachable until Java has received the handle.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for setListener, the success-side listener that pairs with
			/// setErrorListener.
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
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java listener as IListener without owning its reference.
				global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetListener (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.requests.MeridianRequest.Listener']]"
			[Register ("setListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetListener (global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A borrowed handle, as with the error listener. The builder receives the same
					// Java object the managed wrapper refers to.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __result = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// Keeps the listener wrapper alive for the whole Java call.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for setTriggerState, whose argument is a Java object of the
			/// Proximity.TriggerState type.
			/// </summary>
			static Delegate cb_setTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_;
#pragma warning disable 0169
			static Delegate GetSetTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_Handler ()
			{
				if (cb_setTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_ == null)
					cb_setTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_);
				return cb_setTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_;
			}

			static IntPtr n_SetTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Maps the incoming handle to a managed TriggerState wrapper, reusing a registered
				// peer when there is one.
				global::Com.Sysanex.Meridian.Location.Proximity.TriggerState p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.Proximity.TriggerState> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTriggerState (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setTriggerState' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.location.Proximity.TriggerState']]"
			[Register ("setTriggerState", "(Lcom/sysanex/meridian/location/Proximity$TriggerState;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetTriggerState_Lcom_sysanex_meridian_location_Proximity_TriggerState_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetTriggerState (global::Com.Sysanex.Meridian.Location.Proximity.TriggerState p0)
			{
				const string __id = "setTriggerState.(Lcom/sysanex/meridian/location/Proximity$TriggerState;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the trigger state's own handle. A null argument reaches Java as null,
					// and the Java builder decides how to treat it.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __result = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for setUserData, which takes a Java Map of string keys to string
			/// values.
			/// </summary>
			static Delegate cb_setUserData_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetUserData_Ljava_util_Map_Handler ()
			{
				if (cb_setUserData_Ljava_util_Map_ == null)
					cb_setUserData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserData_Ljava_util_Map_);
				return cb_setUserData_Ljava_util_Map_;
			}

			static IntPtr n_SetUserData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the incoming Java map as a managed IDictionary<string, string> without
				// taking over the caller's reference.
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetUserData (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.requests']/class[@name='CampaignTriggerRequest.Builder']/method[@name='setUserData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("setUserData", "(Ljava/util/Map;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;", "GetSetUserData_Ljava_util_Map_Handler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder SetUserData (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				const string __id = "setUserData.(Ljava/util/Map;)Lcom/sysanex/meridian/requests/CampaignTriggerRequest$Builder;";
				// Gives a local JNI reference to a Java map for the managed dictionary. This
				// method owns that reference whatever the dictionary's source.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder __result = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.CampaignTriggerRequest.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					return __result;
				} finally {
					// Frees the map reference created above, both on success and when the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_p0);
					// Also keeps the managed dictionary reachable until the call completes, since
					// the map handle may refer back to it.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
