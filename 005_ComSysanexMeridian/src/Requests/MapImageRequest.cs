/*
 * Lets managed code create and use a Java map-image request object through JNI. The constructor
 * packs a context, a URL string, a Type value and two listeners into a JNI argument array and
 * creates the Java instance. After that, HasCache, ImageFile and BuildRequest each call the Java
 * method with the matching signature string and return the result as a managed value. The nested
 * Type class exposes the Java enum's BITMAP and SVG constants and its valueOf and values methods.
 * Each of the two classes resolves its Java class and methods through its own static _members
 * table.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Requests{
	[global::Android.Runtime.Register("com/sysanex/meridian/requests/MapImageRequest", DoNotGenerateAcw=true)]
	public sealed class MapImageRequest : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a Java reference that already exists, and transfer says whether this wrapper takes
		/// over the reference's lifetime.
		/// </summary>
		internal MapImageRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties this managed type to its Java class name, and every call below looks up its Java
		/// member in this table by a name-and-signature key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/MapImageRequest", typeof (MapImageRequest));
		/// <summary>
		/// <para>Construct a MapImageRequest that retrieves a map from the server</para>
		/// </summary>
		/// <param name="p0">the android.content.Context </param>
		/// <param name="p1">the url of the map to retrieve </param>
		/// <param name="p2">the type of the request (bitmap or svg) </param>
		/// <param name="p3">the listener to respond to once the request is complete </param>
		/// <param name="p4">the listener to respond to if any errors occur </param>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/sysanex/meridian/requests/MapImageRequest$Type;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V", "")]
		public unsafe MapImageRequest (global::Android.Content.Context p0, string p1, global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type p2, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IListener p3, global::Com.Sysanex.Meridian.Requests.MeridianRequest.IErrorListener p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached to this instance, the Java constructor is
			// skipped so the object is not created twice.
			if (Handle != IntPtr.Zero)
				return;

			// The URL becomes a Java string local reference, which has to be released in the
			// finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// There are five slots, one for each constructor parameter in signature order, and
				// a null managed argument is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// These two calls must run in this order with the same signature and arguments:
				// the first yields the Java object, whose local reference SetHandle takes over,
				// and the second completes construction on this instance.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/sysanex/meridian/requests/MapImageRequest$Type;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/sysanex/meridian/requests/MapImageRequest$Type;Lcom/sysanex/meridian/requests/MeridianRequest$Listener;Lcom/sysanex/meridian/requests/MeridianRequest$ErrorListener;)V", this, __args);
			} finally {
				// The string reference is deleted even if construction throws, and KeepAlive stops
				// the argument wrappers from being collected so their handles stay valid until the
				// Java call returns.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		public unsafe bool HasCache {
			[Register ("hasCache", "()Z", "GetHasCacheHandler")]
			get {
				const string __id = "hasCache.()Z";
				// Calls Java hasCache() with no arguments and returns its boolean directly.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		///  <para>Get the image file associated with this request</para>
		/// </summary>
		/// <returns>
		///  <para>The image file, or null if it does not exist </para>
		/// </returns>
		public unsafe global::Java.IO.File ImageFile {
			[Register ("getImageFile", "()Ljava/io/File;", "GetGetImageFileHandler")]
			get {
				const string __id = "getImageFile.()Ljava/io/File;";
				try {
					// Takes ownership of the returned java.io.File local reference and wraps it,
					// and a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		///  <para>Creates the &lt;see cref="T:Com.Sysanex.Meridian.Requests.MeridianRequest" /&gt;from this &lt;see cref="T:Com.Sysanex.Meridian.Requests.MapImageRequest" /&gt; </para>
		/// </summary>
		/// <returns>
		///  <para>The built request </para>
		/// </returns>
		[Register ("buildRequest", "()Lcom/sysanex/meridian/requests/MeridianRequest;", "")]
		public unsafe global::Com.Sysanex.Meridian.Requests.MeridianRequest BuildRequest ()
		{
			const string __id = "buildRequest.()Lcom/sysanex/meridian/requests/MeridianRequest;";
			try {
				// Follows the same pattern as ImageFile, but wraps the returned reference as a
				// MeridianRequest.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MeridianRequest> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("com/sysanex/meridian/requests/MapImageRequest$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the cached JNI field ID for BITMAP, which is looked up on first access and
			/// then reused, and a zero value means it has not been resolved yet.
			/// </summary>
			static IntPtr BITMAP_jfieldId;

			[Register ("BITMAP")]
			public static global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type Bitmap {
				get {
					if (BITMAP_jfieldId == IntPtr.Zero)
						BITMAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BITMAP", "Lcom/sysanex/meridian/requests/MapImageRequest$Type;");
					// The static field value is fetched again on every read, and only the field ID
					// is cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BITMAP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the cached field ID for SVG, resolved lazily in the same way as
			/// BITMAP_jfieldId.
			/// </summary>
			static IntPtr SVG_jfieldId;

			[Register ("SVG")]
			public static global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type Svg {
				get {
					if (SVG_jfieldId == IntPtr.Zero)
						SVG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SVG", "Lcom/sysanex/meridian/requests/MapImageRequest$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SVG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Type has its own member table, so its class_ref and static calls resolve the nested
			/// Java enum class and not MapImageRequest.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/requests/MapImageRequest$Type", typeof (Type));

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/requests/MapImageRequest$Type;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type ValueOf (string p0)
			{
				// The constant's name is passed as a Java string, and standard Java enum valueOf
				// matches it exactly, so "SVG" returns the Svg constant and an unknown name
				// throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/requests/MapImageRequest$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/sysanex/meridian/requests/MapImageRequest$Type;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type[] Values ()
			{
				// Calls Java values() and copies the returned Java array into a managed Type
				// array, keeping the enum's declaration order.
				return (global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/sysanex/meridian/requests/MapImageRequest$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Requests.MapImageRequest.Type));
			}

		}

	}
}
