// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Location {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='MeridianOrientation']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/MeridianOrientation", DoNotGenerateAcw=true)]
	public partial class MeridianOrientation : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for MeridianOrientation. The type declares only the wrapping constructor,
		/// so managed code can hold and pass these objects but cannot read anything from them
		/// through this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/MeridianOrientation", typeof (MeridianOrientation));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected MeridianOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='Proximity']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/Proximity", DoNotGenerateAcw=true)]
	public partial class Proximity : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for Proximity, which likewise has no members beyond wrapping a Java
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/Proximity", typeof (Proximity));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Proximity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='Proximity.TriggerState']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/Proximity$TriggerState", DoNotGenerateAcw=true)]
		public sealed partial class TriggerState : global::Java.Lang.Enum {
			/// <summary>
			/// Member cache for the nested Java enum. The "$" in the JNI name is how a nested Java
			/// class is written at the JNI level.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/Proximity$TriggerState", typeof (TriggerState));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot create enum values
			/// and instead gets them by wrapping existing Java constants.
			/// </summary>
			internal TriggerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationRequest']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationRequest", DoNotGenerateAcw=true)]
	public partial class LocationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for LocationRequest. The static RequestCurrentLocation and the instance
		/// members IsRunning and Cancel all resolve their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/LocationRequest", typeof (LocationRequest));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected LocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Asks the Java request object whether it is still in progress. A caller holding the
		/// result of RequestCurrentLocation can check this before calling Cancel.
		/// </summary>
		public unsafe bool IsRunning {
			[Register ("isRunning", "()Z", "")]
			get {
				const string __id = "isRunning.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Forwards to Java cancel with no arguments. Whatever then happens to the request's
		/// listener is decided on the Java side.
		/// </summary>
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Starts a request from a context, a map key and a listener, and returns the Java
		/// LocationRequest wrapped for managed use. The caller keeps the returned object to check
		/// IsRunning or to Cancel, and the listener passed in is the one declared to receive
		/// OnResult or OnError.
		/// </summary>
		[Register ("requestCurrentLocation", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/location/LocationRequest$LocationRequestListener;)Lcom/sysanex/meridian/location/LocationRequest;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Location.LocationRequest RequestCurrentLocation (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Location.LocationRequest.ILocationRequestListener p2)
		{
			const string __id = "requestCurrentLocation.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/location/LocationRequest$LocationRequestListener;)Lcom/sysanex/meridian/location/LocationRequest;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument travels as its raw JNI handle, and a null argument becomes Java
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A non-null listener must derive from Java.Lang.Object, because this cast throws
				// InvalidCastException otherwise.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationRequest> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the three managed wrappers until after the Java call, so a
				// collection cannot release their Java references while their raw handles sit in
				// the array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.location']/interface[@name='LocationRequest.LocationRequestListener']"
		[Register ("com/sysanex/meridian/location/LocationRequest$LocationRequestListener", "", "Com.Sysanex.Meridian.Location.LocationRequest.ILocationRequestListenerInvoker")]
		public partial interface ILocationRequestListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The third Register argument names the handler getter and the assembly-qualified type
			/// that the runtime uses to route a Java onError call to the managed implementation.
			/// </summary>
			[Register ("onError", "(Lcom/sysanex/meridian/location/LocationRequest$ErrorType;)V", "GetOnError_Lcom_sysanex_meridian_location_LocationRequest_ErrorType_Handler:Com.Sysanex.Meridian.Location.LocationRequest.ILocationRequestListenerInvoker, MeridianClassLibrary")]
			void OnError (global::Com.Sysanex.Meridian.Location.LocationRequest.ErrorType p0);

			/// <summary>
			/// Gives onResult the same routing; the implementation receives the MeridianLocation
			/// that Java passes.
			/// </summary>
			[Register ("onResult", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetOnResult_Lcom_sysanex_meridian_location_MeridianLocation_Handler:Com.Sysanex.Meridian.Location.LocationRequest.ILocationRequestListenerInvoker, MeridianClassLibrary")]
			void OnResult (global::Com.Sysanex.Meridian.Location.MeridianLocation p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='LocationRequest.ErrorType']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/location/LocationRequest$ErrorType", DoNotGenerateAcw=true)]
		public sealed partial class ErrorType : global::Java.Lang.Enum {
			/// <summary>
			/// Member cache for the nested ErrorType enum. Its constants are read through it as
			/// Java static fields.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/LocationRequest$ErrorType", typeof (ErrorType));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reads the Java static CANCELED field on every access. GetObjectValue's local
			/// reference is handed to GetObject, which takes ownership of it through
			/// TransferLocalRef.
			/// </summary>
			[Register ("CANCELED")]
			public static global::Com.Sysanex.Meridian.Location.LocationRequest.ErrorType Canceled {
				get {
					const string __id = "CANCELED.Lcom/sysanex/meridian/location/LocationRequest$ErrorType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationRequest.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads TIME_OUT the same way. The key string carries the field's type signature, so
			/// it must match the Java declaration.
			/// </summary>
			[Register ("TIME_OUT")]
			public static global::Com.Sysanex.Meridian.Location.LocationRequest.ErrorType TimeOut {
				get {
					const string __id = "TIME_OUT.Lcom/sysanex/meridian/location/LocationRequest$ErrorType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.LocationRequest.ErrorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
