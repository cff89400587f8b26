/*
 * A concrete wrapper the runtime can create for a Java TextureProvider object whose managed type
 * is known only as the abstract TextureProvider, since an abstract class cannot be instantiated.
 * It supplies Bitmap by calling the Java getBitmap through InvokeAbstractObjectMethod, which
 * always dispatches to whatever implementation the Java object has.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Sysanex.Meridian.Maprender {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProvider']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maprender/TextureProvider", DoNotGenerateAcw=true)]
	internal class TextureProviderInvoker : TextureProvider {

		public TextureProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the TextureProvider Java class but with this type as the managed peer type,
		/// which ThresholdType then reports.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maprender/TextureProvider", typeof (TextureProviderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maprender']/class[@name='TextureProvider']/method[@name='getBitmap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
