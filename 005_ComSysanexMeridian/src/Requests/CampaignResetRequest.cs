/*
 * Exposes a Java request class and its nested builder to managed code through JNI. Managed callers
 * create a Builder, set the app, campaign and device IDs and the success and error listeners
 * through chained setters, then call Build to get a CampaignResetRequest. Each step forwards to
 * the Java method with the matching name and signature and wraps the Java object it returns. The
 * static handler getters and n_ callbacks work the other way, letting Java call managed overrides
 * of the builder's virtual methods. Each class sends every call through its own static _members
 * lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Requests
{
	[Register("com/sysanex/meridian/requests/CampaignResetRequest", DoNotGenerateAcw = true)]
	public sealed class CampaignResetRequest : MeridianJSONRequest
	{
		/// <summary>
		/// Resolves and caches the Java class and its method IDs by JNI name. The string here must
		/// match the Register attribute on the class, because every property and call below reads
		/// from this field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/requests/CampaignResetRequest", typeof(CampaignResetRequest));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base wrapper tell this exact type apart from a
		/// managed subclass when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, and transfer says whether this
		/// wrapper takes over the given reference. Because the constructor is internal, managed
		/// code gets instances from Builder.Build or from JNI lookups such as GetObject.
		/// </summary>
		internal CampaignResetRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		protected override unsafe string RequestTag
		{
			[Register("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler")]
			get
			{
				// The lookup key is the method name plus its JNI signature, so both must stay in
				// step with the Java method.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getRequestTag.()Ljava/lang/String;", this, null);
				// TransferLocalRef copies the Java string into a managed string and frees the
				// local reference in one step, so no handle is left behind.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("onJSONError", "(Ljava/lang/Throwable;)V", "")]
		protected override unsafe void OnJSONError(Java.Lang.Throwable p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null managed argument reaches Java as a null reference.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod("onJSONError.(Ljava/lang/Throwable;)V", this, args);
			// Keeps p0's wrapper reachable until the Java call has returned, so its handle cannot
			// be released while Java is still using it.
			GC.KeepAlive(p0);
		}

		[Register("onJSONResponse", "(Lorg/json/JSONObject;)V", "")]
		protected override unsafe void OnJSONResponse(Org.Json.JSONObject p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod("onJSONResponse.(Lorg/json/JSONObject;)V", this, args);
			GC.KeepAlive(p0);
		}

		[Register("com/sysanex/meridian/requests/CampaignResetRequest$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			/// <summary>
			/// Inside Builder this field hides the outer class's _members, so every call below
			/// resolves against the nested Java Builder class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/requests/CampaignResetRequest$Builder", typeof(CampaignResetRequest.Builder));

			/// <summary>
			/// Delegates for Java-to-managed callbacks. Each one is created on first use by its
			/// Get...Handler method and then kept in this static field.
			/// </summary>
			private static Delegate cb_build;
			private static Delegate cb_setAppId_Ljava_lang_String_;
			private static Delegate cb_setCampaignId_Ljava_lang_String_;
			private static Delegate cb_setDeviceId_Ljava_lang_String_;
			private static Delegate cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			private static Delegate cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Builder. It is protected so that
			/// managed subclasses can offer the same constructor.
			/// </summary>
			protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the runtime activates this wrapper for an object
				// that Java created, so creating a second Java instance is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass start its own Java type rather than
				// the base Builder. SetHandle must run before FinishCreateInstance, so that the
				// Java no-argument constructor runs on the reference this wrapper now owns.
				var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			/// <summary>
			/// The connector named in Build's Register attribute. The runtime asks for it when it
			/// registers native methods for a managed subclass that overrides Build.
			/// </summary>
			private static Delegate GetBuildHandler()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
				return cb_build;
			}

			/// <summary>
			/// The entry point Java calls. DoNotTransfer is used because Java still owns
			/// native__this. Calling the virtual Build lets a managed override run, and
			/// ToLocalJniHandle gives Java a new local reference to the result.
			/// </summary>
			private static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.Build());
			}

			[Register("build", "()Lcom/sysanex/meridian/requests/CampaignResetRequest;", "GetBuildHandler")]
			public virtual unsafe CampaignResetRequest Build()
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/sysanex/meridian/requests/CampaignResetRequest;", this, null);
				// TransferLocalRef makes the returned wrapper take over the local reference that
				// the Java call produced.
				return Java.Lang.Object.GetObject<CampaignResetRequest>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			private static Delegate GetSetAppId_Ljava_lang_String_Handler()
			{
				if (cb_setAppId_Ljava_lang_String_ == null)
					cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetAppId_Ljava_lang_String_));
				return cb_setAppId_Ljava_lang_String_;
			}

			/// <summary>
			/// Follows the same pattern as n_Build. The incoming Java string is copied without
			/// freeing Java's reference, the managed setter runs, and the builder it returns goes
			/// back to Java as a new local reference.
			/// </summary>
			private static IntPtr n_SetAppId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.SetAppId(p0));
			}

			[Register("setAppId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", "GetSetAppId_Ljava_lang_String_Handler")]
			public virtual unsafe CampaignResetRequest.Builder SetAppId(string p0)
			{
				// NewString creates a local reference that this method owns. The finally block
				// deletes it even when the Java call throws, so repeated setter calls do not pile
				// up local references.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setAppId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", this, args);
					// Returns whatever builder the Java setter returned, wrapped by GetObject;
					// chained calls continue on that object.
					return Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			private static Delegate GetSetCampaignId_Ljava_lang_String_Handler()
			{
				if (cb_setCampaignId_Ljava_lang_String_ == null)
					cb_setCampaignId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetCampaignId_Ljava_lang_String_));
				return cb_setCampaignId_Ljava_lang_String_;
			}

			private static IntPtr n_SetCampaignId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.SetCampaignId(p0));
			}

			[Register("setCampaignId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", "GetSetCampaignId_Ljava_lang_String_Handler")]
			public virtual unsafe CampaignResetRequest.Builder SetCampaignId(string p0)
			{
				// Local reference handling is the same as in SetAppId: create, pass, and delete in
				// finally.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setCampaignId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", this, args);
					return Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			private static Delegate GetSetDeviceId_Ljava_lang_String_Handler()
			{
				if (cb_setDeviceId_Ljava_lang_String_ == null)
					cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetDeviceId_Ljava_lang_String_));
				return cb_setDeviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java's string reference is read without being freed, because the caller on the Java
			/// side still owns it.
			/// </summary>
			private static IntPtr n_SetDeviceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.SetDeviceId(p0));
			}

			[Register("setDeviceId", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", "GetSetDeviceId_Ljava_lang_String_Handler")]
			public virtual unsafe CampaignResetRequest.Builder SetDeviceId(string p0)
			{
				// Same ownership rule as SetAppId: the string reference created here is deleted
				// after the call, whatever the outcome.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(native_p0);
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setDeviceId.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", this, args);
					return Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			private static Delegate GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler()
			{
				if (cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ == null)
					cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_));
				return cb_setErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_;
			}

			/// <summary>
			/// The Java listener reference is wrapped as the managed interface type without taking
			/// ownership, so Java's reference stays valid.
			/// </summary>
			private static IntPtr n_SetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<MeridianRequest.IErrorListener>(native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.SetErrorListener(p0));
			}

			[Register("setErrorListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", "GetSetErrorListener_Lcom_sysanex_meridian_requests_MeridianRequest_ErrorListener_Handler")]
			public virtual unsafe CampaignResetRequest.Builder SetErrorListener(MeridianRequest.IErrorListener p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// The interface is cast to Java.Lang.Object to read its handle, so a listener
				// passed here must be a Java-backed object. A null listener passes through as a
				// Java null.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setErrorListener.(Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", this, args);
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				// Comes after the call and the wrapping, so the listener's wrapper cannot be
				// collected while Java is still reading its handle.
				GC.KeepAlive(p0);
				return builder;
			}

			private static Delegate GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler()
			{
				if (cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ == null)
					cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_));
				return cb_setListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_;
			}

			/// <summary>
			/// Mirrors the error-listener callback: the listener is wrapped without taking
			/// ownership, then the virtual SetListener runs so that an override takes effect.
			/// </summary>
			private static IntPtr n_SetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<MeridianRequest.IListener>(native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(builder.SetListener(p0));
			}

			[Register("setListener", "(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", "GetSetListener_Lcom_sysanex_meridian_requests_MeridianRequest_Listener_Handler")]
			public virtual unsafe CampaignResetRequest.Builder SetListener(MeridianRequest.IListener p0)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Converts the listener to its handle the same way as SetErrorListener; a null
				// listener becomes a Java null.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setListener.(Lcom/sysanex/meridian/requests/MeridianRequest$Listener;)Lcom/sysanex/meridian/requests/CampaignResetRequest$Builder;", this, args);
				var builder = Java.Lang.Object.GetObject<CampaignResetRequest.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the listener wrapper alive until the Java call and result wrapping have
				// finished.
				GC.KeepAlive(p0);
				return builder;
			}
		}
	}
}
