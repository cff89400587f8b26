/*
 * Exposes a Java class to managed code. Its peer members are cached once per type, and its static
 * getTextureProviderForFilePath method is called through that cache with the path marshalled as a
 * Java string. The parameterless constructor creates a new Java instance only when no handle has
 * been assigned yet, while the protected constructor wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maprender {
	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/MapJNILib", DoNotGenerateAcw=true)]
	public class MapJNILib : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maprender/MapJNILib", typeof (MapJNILib));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type? ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this object
		/// takes ownership of it.
		/// </summary>
		protected MapJNILib (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}
		/// <summary>
		/// Base construction starts with a zero handle. If Handle is already non-zero on return, a
		/// Java object is already bound to this wrapper and no second one is created. Otherwise the
		/// Java no-argument constructor runs in two steps, passing GetType() so that a derived
		/// managed type is created through its own type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapJNILib () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getTextureProviderForFilePath", "(Ljava/lang/String;)Lcom/sysanex/meridian/maprender/TextureProvider;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maprender.TextureProvider? GetTextureProviderForFilePath (string? p0)
		{
			// The id is the method name plus its JNI signature, which is the key the static method
			// cache uses to find the method.
			const string __id = "getTextureProviderForFilePath.(Ljava/lang/String;)Lcom/sysanex/meridian/maprender/TextureProvider;";
			// The argument string is a local reference owned here. The finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the returned wrapper take over the result's local
				// reference. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
