// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.views']/class[@name='AutofitHelper']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/views/AutofitHelper", DoNotGenerateAcw=true)]
	public partial class AutofitHelper : global::Java.Lang.Object {
		/// <summary>
		/// Java methods for AutofitHelper are resolved through this JNI member cache, keyed by the
		/// Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/views/AutofitHelper", typeof (AutofitHelper));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java AutofitHelper; transfer says
		/// who owns the handle.
		/// </summary>
		protected AutofitHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.views']/interface[@name='AutofitHelper.OnTextSizeChangeListener']"
		[Register ("com/sysanex/meridian/views/AutofitHelper$OnTextSizeChangeListener", "", "Com.Sysanex.Meridian.Views.AutofitHelper.IOnTextSizeChangeListenerInvoker")]
		public partial interface IOnTextSizeChangeListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The Java signature "(FF)V" takes two floats and returns void. The third Register
			/// argument names the connector GetOnTextSizeChange_FFHandler on
			/// IOnTextSizeChangeListenerInvoker in the MeridianClassLibrary assembly. Java calls to
			/// onTextSizeChange are routed through that connector to the managed implementation.
			/// </summary>
			[Register ("onTextSizeChange", "(FF)V", "GetOnTextSizeChange_FFHandler:Com.Sysanex.Meridian.Views.AutofitHelper.IOnTextSizeChangeListenerInvoker, MeridianClassLibrary")]
			void OnTextSizeChange (float p0, float p1);
		}
	}
}
