// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian']/class[@name='Meridian']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/Meridian", DoNotGenerateAcw=true)]
	public partial class Meridian : global::Java.Lang.Object {
		/// <summary>
		/// Members for the Meridian Java class. Shared reads and the static Configure call use the
		/// static table; all other members use the instance table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/Meridian", typeof (Meridian));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap the object returned by Shared.
		/// </summary>
		protected Meridian (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Com.Sysanex.Meridian.Meridian Shared {
			[Register ("getShared", "()Lcom/sysanex/meridian/Meridian;", "")]
			get {
				// A static call with no arguments. Every read of Shared calls Java again and wraps
				// the result, and returns null if Java returns null.
				const string __id = "getShared.()Lcom/sysanex/meridian/Meridian;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Meridian> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EditorToken {
			[Register ("getEditorToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEditorToken.()Ljava/lang/String;";
				// JNIEnv.GetString converts the returned Java string to a managed string and
				// releases the local reference. A null Java string becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorToken", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setEditorToken.(Ljava/lang/String;)V";
				// NewString creates a Java string local reference; a null value gives a null
				// reference. The finally block deletes it even if the Java call throws, so
				// repeated sets do not fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Android.Net.Uri APIBaseUri {
			[Register ("getAPIBaseUri", "()Landroid/net/Uri;", "")]
			get {
				const string __id = "getAPIBaseUri.()Landroid/net/Uri;";
				// The returned Android Uri is wrapped with ownership of its local reference; null
				// when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAPIBaseUri", "(Landroid/net/Uri;)V", "")]
			set {
				const string __id = "setAPIBaseUri.(Landroid/net/Uri;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Uri wrapper alive until the setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle PickerStyle {
			[Register ("getPickerStyle", "()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;", "")]
			get {
				const string __id = "getPickerStyle.()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;";
				// The picker style comes back as a Java object wrapped as the nested PickerStyle
				// type, or null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPickerStyle", "(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;)V", "")]
			set {
				const string __id = "setPickerStyle.(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Passes the style's handle, or a null reference when value is null.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("configure", "(Landroid/content/Context;)V", "")]
		public static unsafe void Configure (global::Android.Content.Context p0)
		{
			// Configure is static and needs no Meridian instance, unlike the setters below, which
			// run on an object such as the one from Shared.
			const string __id = "configure.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static void call, so there is no result to wrap.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setDomainRegion", "(Lcom/sysanex/meridian/Meridian$DomainRegion;)V", "")]
		public unsafe void SetDomainRegion (global::Com.Sysanex.Meridian.Meridian.DomainRegion p0)
		{
			const string __id = "setDomainRegion.(Lcom/sysanex/meridian/Meridian$DomainRegion;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A nonvirtual instance call passing the enum constant's handle; a null region
				// becomes a null reference.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the region wrapper reachable until the call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setForceSimulatedLocation", "(Z)V", "")]
		public unsafe void SetForceSimulatedLocation (bool p0)
		{
			const string __id = "setForceSimulatedLocation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The flag is passed as a JNI boolean to setForceSimulatedLocation on this instance.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setShowTags", "(Z)V", "")]
		public unsafe void SetShowTags (bool p0)
		{
			const string __id = "setShowTags.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-slot boolean pattern, calling setShowTags.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setShowCompass", "(Z)V", "")]
		public unsafe void SetShowCompass (bool p0)
		{
			const string __id = "setShowCompass.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same one-slot boolean pattern, calling setShowCompass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian']/class[@name='Meridian.DomainRegion']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/Meridian$DomainRegion", DoNotGenerateAcw=true)]
		public sealed partial class DomainRegion : global::Java.Lang.Enum {
			/// <summary>
			/// DomainRegion binds a Java enum nested in Meridian; its constants are read as static
			/// fields.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/Meridian$DomainRegion", typeof (DomainRegion));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			/// <summary>
			/// The constructor is internal and the class is sealed, so managed code cannot add new
			/// values. Instances come from static fields such as DomainRegionEU.
			/// </summary>
			internal DomainRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("DomainRegionEU")]
			public static global::Com.Sysanex.Meridian.Meridian.DomainRegion DomainRegionEU {
				get {
					// Each read looks up the static field again. GetObject may return an existing
					// wrapper for the same Java constant.
					const string __id = "DomainRegionEU.Lcom/sysanex/meridian/Meridian$DomainRegion;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Meridian.DomainRegion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
