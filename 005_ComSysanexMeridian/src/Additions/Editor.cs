// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Editor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.editor']/class[@name='EditorKey']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/editor/EditorKey", DoNotGenerateAcw=true)]
	public partial class EditorKey : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Caches the JNI class lookup plus the method and field IDs for the Java class named here.
		/// Every member below finds its Java method through this one object by a "name.signature"
		/// key, so each key string must match the Java declaration exactly or the lookup fails when
		/// the member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/editor/EditorKey", typeof (EditorKey));
		/// <summary>
		/// Raw JNI handle of the Java class, read through the shared member cache rather than
		/// looked up separately.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for; the binding runtime consults them when it
		/// maps and dispatches between the two.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps an existing Java EditorKey when one reaches managed code; transfer says whether
		/// the new wrapper takes over the JNI reference it is given.
		/// </summary>
		protected EditorKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java EditorKey from one string, through the Java constructor with a single
		/// String parameter.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe EditorKey (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// The base call leaves Handle at zero. It is already non-zero only when the Java side
			// is constructing this managed peer itself, and in that case a second Java object must
			// not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Converts the managed string into a JNI local reference. It is deleted in the finally
			// block, so the reference is freed even if the Java constructor throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance allocates the Java object for the runtime type of this
				// instance, which can be a managed subclass. SetHandle then takes ownership of
				// that local reference, and FinishCreateInstance runs the Java constructor with
				// the argument; the three steps must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls Java getId nonvirtually. GetString copies the result into a managed string and
		/// releases the local reference; a Java null comes back as null.
		/// </summary>
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the parent key as a managed wrapper. GetObject reuses or creates the peer for
		/// the returned handle and gives null for a Java null.
		/// </summary>
		public unsafe global::Com.Sysanex.Meridian.Editor.EditorKey Parent {
			[Register ("getParent", "()Lcom/sysanex/meridian/editor/EditorKey;", "")]
			get {
				const string __id = "getParent.()Lcom/sysanex/meridian/editor/EditorKey;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static factory that asks Java to build a key from one string. The string's local
		/// reference is released in the finally block whether or not the call throws.
		/// </summary>
		[Register ("forApp", "(Ljava/lang/String;)Lcom/sysanex/meridian/editor/EditorKey;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Editor.EditorKey ForApp (string p0)
		{
			const string __id = "forApp.(Ljava/lang/String;)Lcom/sysanex/meridian/editor/EditorKey;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("forMap", "(Ljava/lang/String;Ljava/lang/String;)Lcom/sysanex/meridian/editor/EditorKey;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Editor.EditorKey ForMap (string p0, string p1)
		{
			const string __id = "forMap.(Ljava/lang/String;Ljava/lang/String;)Lcom/sysanex/meridian/editor/EditorKey;";
			// The second argument is converted before the first. Both are still placed in the
			// array below in Java parameter order, and both local references are deleted
			// afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack-allocated array has exactly two entries, matching the two String
				// parameters in the signature; it exists only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.editor']/class[@name='Placemark']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/editor/Placemark", DoNotGenerateAcw=true)]
	public partial class Placemark : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member cache keyed by the Placemark Java class name, used the same way as in EditorKey.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/editor/Placemark", typeof (Placemark));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps a Java Placemark handed to managed code; this class declares no public
		/// constructor.
		/// </summary>
		protected Placemark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each getter calls the Java accessor nonvirtually, so the implementation declared in
		/// Placemark itself runs even if a Java subclass overrides it.
		/// </summary>
		public unsafe global::Com.Sysanex.Meridian.Editor.EditorKey Key {
			[Register ("getKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "")]
			get {
				const string __id = "getKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string TypeName {
			[Register ("getTypeName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTypeName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Sysanex.Meridian.Editor.EditorKey RelatedMapKey {
			[Register ("getRelatedMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "")]
			get {
				const string __id = "getRelatedMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A primitive result such as this boolean comes straight back from the JNI call, with no
		/// reference to clean up.
		/// </summary>
		public unsafe bool HideOnMap {
			[Register ("getHideOnMap", "()Z", "")]
			get {
				const string __id = "getHideOnMap.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the Java int as it is, with no conversion on the managed side.
		/// </summary>
		public unsafe int Color {
			[Register ("getColor", "()I", "")]
			get {
				const string __id = "getColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe string Area {
			[Register ("getArea", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getArea.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// getX and getY are exposed as methods rather than properties. Each returns the Java float
		/// directly.
		/// </summary>
		[Register ("getX", "()F", "")]
		public unsafe float GetX ()
		{
			const string __id = "getX.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}

		[Register ("getY", "()F", "")]
		public unsafe float GetY ()
		{
			const string __id = "getY.()F";
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
		}
	}
}
