// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Directions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='Route']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/Route", DoNotGenerateAcw=true)]
	public partial class Route : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Ties this managed type to the Java class through its JNI name; the string must match the
		/// Java class's slash-separated binary name, since the class handle and any member lookups
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/Route", typeof (Route));
		/// <summary>
		/// Handle of the Java class itself, not of an instance; new hides the inherited class_ref
		/// of Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type,
		/// which the runtime compares with an object's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime calls this to wrap a Java instance it receives; transfer says whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='RouteStep']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/RouteStep", DoNotGenerateAcw=true)]
	public partial class RouteStep : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// RouteStep repeats Route's binding pattern for its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/RouteStep", typeof (RouteStep));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected RouteStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='TransportType']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/TransportType", DoNotGenerateAcw=true)]
	public sealed partial class TransportType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/TransportType", typeof (TransportType));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Internal because instances come only from wrapping the Java enum's existing constants,
		/// never from managed construction.
		/// </summary>
		internal TransportType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Names the Java enum constant that this property reads.
		/// </summary>
		[Register ("WALKING")]
		public static global::Com.Sysanex.Meridian.Maps.Directions.TransportType Walking {
			get {
				// The field id is the field name, a dot, then its JNI type descriptor (L, class
				// path, semicolon).
				const string __id = "WALKING.Lcom/sysanex/meridian/maps/directions/TransportType;";
				// Reads the static field on every get; nothing is cached on the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which takes it over and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.TransportType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
