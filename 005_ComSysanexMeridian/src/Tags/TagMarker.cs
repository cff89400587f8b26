/*
 * Wraps a Java marker class so managed code can construct one from an Android Context and a
 * TagBeacon, then read its bitmap and beacon. The constructor and both getters go through the
 * shared _members table, which sends each call across JNI to the Java object. The static n_
 * methods and handler getters work in the other direction: they let Java calls to getBitmap or
 * getTagBeacon reach a managed subclass's override. Each object reference Java returns arrives as
 * a local reference, and ownership of it passes to the managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Tags
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.tags']/class[@name='TagMarker']"
	[Register ("com/sysanex/meridian/tags/TagMarker", DoNotGenerateAcw=true)]
	public class TagMarker : global::Com.Sysanex.Meridian.Maps.Marker
	{
		/// <summary>
		/// Cached delegate for the getBitmap callback. GetGetBitmapHandler builds it on first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate cb_getBitmap;
		static Delegate cb_getTagBeacon;

		/// <summary>
		/// Holds the JNI class and method lookups for this Java class. The new modifier hides the
		/// base marker's table, so calls made here resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/tags/TagMarker", typeof (TagMarker));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected TagMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/tags/TagBeacon;)V", "")]
		public unsafe TagMarker (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Tags.TagBeacon p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so the constructor stops rather
			// than create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/sysanex/meridian/tags/TagBeacon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which reaches the Java constructor
				// as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// SetHandle runs between the two creation steps so the wrapper owns the new local
				// reference before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the raw handles went into the argument array, so both arguments are kept
				// alive until the JNI calls have returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed wrapper for the Java object without
		/// taking over its reference, reads Bitmap (including any managed override), and returns
		/// the result as a new local reference.
		/// </summary>
		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Tags.TagMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}

		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";

				// Dispatch is virtual, so a Java subclass override of getBitmap is reached. The
				// returned local reference is transferred to the wrapper, and a null result gives
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTagBeaconHandler ()
		{
			if (cb_getTagBeacon == null)
				cb_getTagBeacon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagBeacon);
			return cb_getTagBeacon;
		}

		static IntPtr n_GetTagBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Tags.TagMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TagBeacon);
		}

		/// <summary>
		/// Follows the same path as Bitmap, but is declared virtual here rather than overriding a
		/// base member.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagBeacon TagBeacon {
			[Register ("getTagBeacon", "()Lcom/sysanex/meridian/tags/TagBeacon;", "GetGetTagBeaconHandler")]
			get {
				const string __id = "getTagBeacon.()Lcom/sysanex/meridian/tags/TagBeacon;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagBeacon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
