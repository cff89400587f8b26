/*
 * Wraps the Java DirectionsStepPager, a ViewPager subclass, so managed code can create it from a
 * Context alone or from a Context plus layout attributes. Both constructors follow the same order.
 * They skip creation if a Java object is already bound; otherwise they start the instance for
 * GetType(), bind the handle, and then run the matching Java constructor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Directions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsStepPager']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsStepPager", DoNotGenerateAcw=true)]
	public class DirectionsStepPager : global::Android.Support.V4.View.ViewPager {
		/// <summary>
		/// 'new' hides ViewPager's class_ref so this wrapper resolves against DirectionsStepPager.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectionsStepPager); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected DirectionsStepPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// 'new' hides ViewPager's method table so constructor lookups use this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsStepPager", typeof (DirectionsStepPager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsStepPager']/constructor[@name='DirectionsStepPager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DirectionsStepPager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a null handle, so a non-null Handle means a Java object is
			// already bound and none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string is repeated in both calls and must match the Java (Context)
				// constructor; GetType() gives a managed subclass its own Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context reachable until the Java constructor has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsStepPager']/constructor[@name='DirectionsStepPager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DirectionsStepPager (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This two-argument form mirrors Android's view constructor used for inflation from
			// XML; the same bound-handle guard applies.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null attribute set is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments stay alive until construction on the Java side finishes.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
