// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Internal.Report {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.report']/class[@name='Report']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/report/Report", DoNotGenerateAcw=true)]
	public partial class Report : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/report/Report", typeof (Report));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Report (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
