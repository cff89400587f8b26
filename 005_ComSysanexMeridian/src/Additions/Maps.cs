// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapOptions']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapOptions", DoNotGenerateAcw=true)]
	public partial class MapOptions : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Caches the Java class lookup and the method and field IDs for every member of
		/// MapOptions, keyed by the "name.signature" strings used below. Each class in this
		/// namespace keeps its own copy, bound to its own Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapOptions", typeof (MapOptions));
		/// <summary>
		/// JNI handle of the Java class. `new` hides the base class's member of the same name, so
		/// code in this type reaches MapOptions and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// Returning this type's members makes calls that go through base-class code resolve
		/// against the MapOptions Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The threshold class and type tell the runtime where this binding's Java class and
		/// managed type meet. The runtime uses them to tell a plain MapOptions apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime calls this to wrap a Java object it already holds, such as the value read by
		/// DefaultOptions. The transfer value says whether the wrapper takes over that reference.
		/// </summary>
		protected MapOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/sysanex/meridian/maps/MapOptions;)V", "")]
		public unsafe MapOptions (global::Com.Sysanex.Meridian.Maps.MapOptions p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A constructor is looked up by its JNI signature alone, so the id has no name part.
			// It must match the signature in the Register attribute above.
			const string __id = "(Lcom/sysanex/meridian/maps/MapOptions;)V";
			// A handle that is already set means the runtime made this peer for an existing Java
			// object, for example while activating a managed subclass. In that case no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object using the runtime type, so a
				// managed subclass gets its own Java class. SetHandle then takes ownership of the
				// returned local reference before FinishCreateInstance runs the Java constructor
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the native call has finished, so a
				// collection during the call cannot release the handle stored in the argument
				// slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("DEFAULT_OPTIONS")]
		public static global::Com.Sysanex.Meridian.Maps.MapOptions DefaultOptions {
			get {
				// Static field ids take the form "name.type descriptor". Each read asks Java for
				// the field again and gets a fresh local reference.
				const string __id = "DEFAULT_OPTIONS.Lcom/sysanex/meridian/maps/MapOptions;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the local reference and returns null when the field
				// holds null. It may hand back a wrapper already tied to the same Java object
				// instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HideMapLabel {
			[Register ("getHideMapLabel", "()Z", "")]
			get {
				const string __id = "getHideMapLabel.()Z";
				// A nonvirtual call runs the MapOptions implementation of the Java getter
				// directly. Null means the method takes no arguments.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHideMapLabel", "(Z)V", "")]
			set {
				const string __id = "setHideMapLabel.(Z)V";
				// One argument slot is allocated on the stack, with no heap allocation. The bool
				// is passed as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool HideLevelsControl {
			[Register ("getHideLevelsControl", "()Z", "")]
			get {
				const string __id = "getHideLevelsControl.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHideLevelsControl", "(Z)V", "")]
			set {
				const string __id = "setHideLevelsControl.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int AccentColor {
			[Register ("getAccentColor", "()I", "")]
			get {
				const string __id = "getAccentColor.()I";
				// The int comes back from Java unchanged; no conversion to a color type happens on
				// the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setAccentColor", "(I)V", "")]
			set {
				const string __id = "setAccentColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Same one-slot pattern as the boolean setters, with the int passed through
				// unchanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='PlacemarkMarkerOptions']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/PlacemarkMarkerOptions", DoNotGenerateAcw=true)]
	public partial class PlacemarkMarkerOptions : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Same peer-member setup, bound to PlacemarkMarkerOptions. The type has no public
		/// constructor and no members of its own here, so managed code only receives it from Java
		/// and passes it along.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/PlacemarkMarkerOptions", typeof (PlacemarkMarkerOptions));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected PlacemarkMarkerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='SelectedPinMarker']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/SelectedPinMarker", DoNotGenerateAcw=true)]
	public partial class SelectedPinMarker : global::Com.Sysanex.Meridian.Maps.Marker {
		/// <summary>
		/// SelectedPinMarker keeps its own members even though it derives from Marker, so its ids
		/// resolve against its own Java class and not Marker's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/SelectedPinMarker", typeof (SelectedPinMarker));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor for the SelectedPinMarker objects that Builder.Build
		/// returns.
		/// </summary>
		protected SelectedPinMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				// Unlike the MapOptions getters, this call uses virtual invocation, which fits the
				// property being an override of Marker's Bitmap. A null Java result gives null;
				// otherwise the bitmap's local reference belongs to the wrapper GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='SelectedPinMarker.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/SelectedPinMarker$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The "$" in the JNI name is how Java names a nested class; Builder keeps members
			/// separate from its outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/SelectedPinMarker$Builder", typeof (Builder));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same create sequence as the MapOptions copy constructor, except that the one
				// argument is a Context.
				const string __id = "(Landroid/content/Context;)V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the Context wrapper alive until the Java constructor has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("setPlacemark", "(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/SelectedPinMarker$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Maps.SelectedPinMarker.Builder SetPlacemark (global::Com.Sysanex.Meridian.Editor.Placemark p0)
			{
				const string __id = "setPlacemark.(Lcom/sysanex/meridian/editor/Placemark;)Lcom/sysanex/meridian/maps/SelectedPinMarker$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Each setter returns a Builder from Java, so calls can be chained. If Java
					// returns the same builder object, GetObject yields this managed instance
					// rather than a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.SelectedPinMarker.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("setTintColor", "(I)Lcom/sysanex/meridian/maps/SelectedPinMarker$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Maps.SelectedPinMarker.Builder SetTintColor (int p0)
			{
				const string __id = "setTintColor.(I)Lcom/sysanex/meridian/maps/SelectedPinMarker$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The tint is passed as a plain int; no conversion happens on the managed side.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.SelectedPinMarker.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("build", "()Lcom/sysanex/meridian/maps/SelectedPinMarker;", "")]
			public unsafe global::Com.Sysanex.Meridian.Maps.SelectedPinMarker Build ()
			{
				const string __id = "build.()Lcom/sysanex/meridian/maps/SelectedPinMarker;";
				// Build takes no arguments and wraps whatever SelectedPinMarker Java returns,
				// after the setters have been applied on the same builder.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.SelectedPinMarker> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapButton']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapButton", DoNotGenerateAcw=true)]
	public partial class MapButton : global::Android.Widget.ImageButton {
		/// <summary>
		/// MapButton derives from ImageButton, so it is a view. With only the wrapping constructor
		/// below, managed code gets instances only from objects Java hands over.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapButton", typeof (MapButton));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected MapButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
