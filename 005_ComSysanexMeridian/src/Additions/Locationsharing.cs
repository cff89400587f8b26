// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Locationsharing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='Friend']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/Friend", DoNotGenerateAcw=true)]
	public partial class Friend : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member cache for Friend. Every accessor below looks up its Java method through it by the
		/// "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/Friend", typeof (Friend));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps a Java Friend when one reaches managed code; this class declares no public
		/// constructor.
		/// </summary>
		protected Friend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Key is a plain string here, not an EditorKey, and a Java null comes back as null.
		/// </summary>
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string FullName {
			[Register ("getFullName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFullName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Initials {
			[Register ("getInitials", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getInitials.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java string as it is, without parsing it into a URI.
		/// </summary>
		public unsafe string PhotoUrl {
			[Register ("getPhotoUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPhotoUrl.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the friend's Location as a wrapper of the Java object, or null when Java returns
		/// null. The type is the Location in this namespace, not an Android location.
		/// </summary>
		public unsafe global::Com.Sysanex.Meridian.Locationsharing.Location Location {
			[Register ("getLocation", "()Lcom/sysanex/meridian/locationsharing/Location;", "")]
			get {
				const string __id = "getLocation.()Lcom/sysanex/meridian/locationsharing/Location;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.Location> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sharing has a getter and a setter, and each is a separate Java call. A read after a
		/// write therefore asks Java again rather than using any managed copy.
		/// </summary>
		public unsafe bool Sharing {
			[Register ("getSharing", "()Z", "")]
			get {
				const string __id = "getSharing.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSharing", "(Z)V", "")]
			set {
				const string __id = "setSharing.(Z)V";
				// The bool goes into a one-entry stack array as the single JNI boolean argument of
				// setSharing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passes the map key's handle to Java, or Java null when the key is null, and returns
		/// Java's answer; the comparison itself runs on the Java side.
		/// </summary>
		[Register ("isInSameMapAndSharing", "(Lcom/sysanex/meridian/editor/EditorKey;)Z", "")]
		public unsafe bool IsInSameMapAndSharing (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			const string __id = "isInSameMapAndSharing.(Lcom/sysanex/meridian/editor/EditorKey;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the key wrapper alive until the Java call returns, since only its raw
				// handle is in the array.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='User']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/User", DoNotGenerateAcw=true)]
	public partial class User : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member cache for User, shared by the constructor and all the accessors below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/User", typeof (User));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Public constructor that creates an empty Java User, whose fields callers then fill
		/// through the setters.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Handle is already set only when Java is constructing this managed peer. In that case
			// the method returns without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// With no arguments, null is passed instead of an argument array. The Java no-argument
			// constructor runs in FinishCreateInstance, after SetHandle has taken ownership of the
			// new reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Key, FullName, Password and PhotoURL can each be read and written. Each setter turns the
		/// value into a JNI string local reference and deletes it after the Java call.
		/// </summary>
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setKey", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setKey.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even if setKey throws. Local
					// references are a limited per-thread resource until control returns to Java,
					// so this matters when many setters run in a row.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe string FullName {
			[Register ("getFullName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFullName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFullName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFullName.(Ljava/lang/String;)V";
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

		/// <summary>
		/// The password is kept on the Java object and read back as a new managed string on each
		/// access; this wrapper holds no copy of its own.
		/// </summary>
		public unsafe string Password {
			[Register ("getPassword", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPassword.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPassword", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPassword.(Ljava/lang/String;)V";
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

		/// <summary>
		/// The spelling PhotoURL must match the Java getPhotoURL and setPhotoURL names, while
		/// Friend uses PhotoUrl for its own getter.
		/// </summary>
		public unsafe string PhotoURL {
			[Register ("getPhotoURL", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPhotoURL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPhotoURL", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPhotoURL.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Credentials has only a getter, so managed code can read this value but not set it
		/// through this type.
		/// </summary>
		public unsafe string Credentials {
			[Register ("getCredentials", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCredentials.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='Location']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/Location", DoNotGenerateAcw=true)]
	public partial class Location : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member cache for the Location class in this namespace.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/Location", typeof (Location));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The map key of this shared location, wrapped as an EditorKey, or null when Java returns
		/// null.
		/// </summary>
		public unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapKey {
			[Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "")]
			get {
				const string __id = "getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sharing here is a boxed Java Boolean, so it can be null, unlike the primitive bool
		/// Sharing on Friend. Callers must check for null before reading its value.
		/// </summary>
		public unsafe global::Java.Lang.Boolean Sharing {
			[Register ("getSharing", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getSharing.()Ljava/lang/Boolean;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// X and Y come from Java as floats and are returned without conversion.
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

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='Invite']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/Invite", DoNotGenerateAcw=true)]
	public partial class Invite : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member cache for Invite, whose three getters each read one string from the Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/Invite", typeof (Invite));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected Invite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKey.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// User here is a string returned by Java, not a User object.
		/// </summary>
		public unsafe string User {
			[Register ("getUser", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUser.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the share URL as the Java string, unparsed, or null.
		/// </summary>
		public unsafe string ShareUrl {
			[Register ("getShareUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShareUrl.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='LocationSharingException']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/LocationSharingException", DoNotGenerateAcw=true)]
	public partial class LocationSharingException : global::Java.Lang.Exception {
		/// <summary>
		/// Member cache for the Java exception class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/LocationSharingException", typeof (LocationSharingException));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps a Java LocationSharingException when it reaches managed code; this class declares
		/// no public constructor.
		/// </summary>
		protected LocationSharingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls Java getErrorMessage, a separate method from the Message inherited from
		/// Java.Lang.Exception, so the two values need not be the same.
		/// </summary>
		public unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.locationsharing']/class[@name='UploadLocationJob']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/locationsharing/UploadLocationJob", DoNotGenerateAcw=true)]
	public partial class UploadLocationJob : global::Android.App.Job.JobService {
		/// <summary>
		/// Member cache for this class, which derives from Android's JobService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/locationsharing/UploadLocationJob", typeof (UploadLocationJob));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected UploadLocationJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Public no-argument constructor. As with User, it returns early when Java is already
		/// constructing this peer, and otherwise creates the Java service object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe UploadLocationJob () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Overrides JobService.OnStartJob by forwarding to the Java onStartJob. Under JobService's
		/// contract, the result tells the system whether work continues after this method returns.
		/// </summary>
		[Register ("onStartJob", "(Landroid/app/job/JobParameters;)Z", "")]
		public override unsafe bool OnStartJob (global::Android.App.Job.JobParameters p0)
		{
			const string __id = "onStartJob.(Landroid/app/job/JobParameters;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the virtual invoke path instead of the nonvirtual call of the getters; the
				// runtime then chooses virtual or nonvirtual dispatch from the object's type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the parameters wrapper alive until the Java call returns, since only its
				// raw handle is in the array.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards OnStopJob the same way. Under JobService's contract, a true result asks the
		/// system to reschedule the job.
		/// </summary>
		[Register ("onStopJob", "(Landroid/app/job/JobParameters;)Z", "")]
		public override unsafe bool OnStopJob (global::Android.App.Job.JobParameters p0)
		{
			const string __id = "onStopJob.(Landroid/app/job/JobParameters;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
