// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Tags {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.tags']/class[@name='TagBeacon']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/tags/TagBeacon", DoNotGenerateAcw=true)]
	public partial class TagBeacon : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// All property getters and FromJSON resolve their Java methods through this cache, keyed
		/// by the JNI class name and each "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/tags/TagBeacon", typeof (TagBeacon));
		/// <summary>
		/// `new` hides the base class's class_ref and returns the handle of TagBeacon's own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// The binding runtime compares a peer's runtime type against ThresholdType and
		/// ThresholdClass when deciding how to dispatch calls.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer states who
		/// owns javaReference.
		/// </summary>
		protected TagBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// The call is nonvirtual, so TagBeacon's own getName runs directly.
				// TransferLocalRef lets GetString release the local reference once it has copied
				// the text into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Mac {
			[Register ("getMac", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMac.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getImageURL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation Location {
			[Register ("getLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "")]
			get {
				const string __id = "getLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
				// GetObject wraps the returned reference in a managed MeridianLocation peer and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string> Labels {
			[Register ("getLabels", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLabels.()Ljava/util/List;";
				// The Java list is wrapped as an IList<string> over the Java object.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("fromJSON", "(Lorg/json/JSONObject;)Lcom/sysanex/meridian/tags/TagBeacon;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Tags.TagBeacon FromJSON (global::Org.Json.JSONObject p0)
		{
			const string __id = "fromJSON.(Lorg/json/JSONObject;)Lcom/sysanex/meridian/tags/TagBeacon;";
			try {
				// A single JNI argument slot is allocated on the stack for the JSONObject.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than dereferenced.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagBeacon> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping p0 reachable until the static call returns prevents its handle from
				// being released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
