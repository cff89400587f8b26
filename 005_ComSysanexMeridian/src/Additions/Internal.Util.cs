// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Internal.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.internal.util']/class[@name='Dev']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/internal/util/Dev", DoNotGenerateAcw=true)]
	public partial class Dev : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the Java Dev class. Get and DpToPix both look up their method IDs
		/// through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/internal/util/Dev", typeof (Dev));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Dev (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static call with no arguments that returns the Java Dev object as a managed peer, or
		/// null if Java returns null. DpToPix is an instance method, so callers get an instance
		/// from here first.
		/// </summary>
		[Register ("get", "()Lcom/sysanex/meridian/internal/util/Dev;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Internal.Util.Dev Get ()
		{
			const string __id = "get.()Lcom/sysanex/meridian/internal/util/Dev;";
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Internal.Util.Dev> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("dpToPix", "(F)I", "")]
		public unsafe int DpToPix (float p0)
		{
			const string __id = "dpToPix.(F)I";
			// Passes the float in a one-entry stack array. The conversion to an int happens in the
			// Java method, and its result is returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}
	}
}
