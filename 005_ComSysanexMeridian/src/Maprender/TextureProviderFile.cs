/*
 * A concrete TextureProvider whose Java object is built from one string argument. It adds that
 * constructor and a Bitmap override that calls this class's Java getBitmap. It declares its own
 * _members and class_ref with new, so its lookups go to the TextureProviderFile Java class. Its
 * own GetGetBitmapHandler and n_GetBitmap pair lets Java call a Bitmap override written in a
 * managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maprender {

	/// <summary>
	/// <para>Use a local file for the source of the rendered image.</para>
	/// </summary>
	/// <remarks>
	/// <para>Use a local file for the source of the rendered image.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/TextureProviderFile", DoNotGenerateAcw=true)]
	public class TextureProviderFile : TextureProvider {

		/// <summary>
		/// Hides TextureProvider._members. Members inherited from TextureProvider keep using the
		/// base table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maprender/TextureProviderFile", typeof (TextureProviderFile));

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

		protected TextureProviderFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProviderFile']/constructor[@name='TextureProviderFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TextureProviderFile (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string becomes a local Java string reference. The finally block deletes it once
			// the Java constructor has run, even if that constructor throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Creates the Java object, binds it to this wrapper and then runs the Java
				// constructor with the string, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maprender.TextureProviderFile __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maprender.TextureProviderFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the bitmap returned by a managed override into a new local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProviderFile']/method[@name='getBitmap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";

				try {
					// A virtual call: if this object is a Java subclass instance, that subclass's
					// getBitmap runs. From a managed subclass, TextureProviderFile's Java method
					// runs instead.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
