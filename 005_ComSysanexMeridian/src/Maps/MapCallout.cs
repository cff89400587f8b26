/*
 * Wraps a Java view class so managed code can create it and call its members through JNI, and so
 * Java calls on those members reach managed overrides. Each member pairs a managed method, which
 * invokes the Java method through _members by a "name.signature" id, with a static n_ callback and
 * a lazily built delegate getter named in its Register attribute. The nested listener interface
 * has two bridges. IMapCalloutListenerInvoker wraps a Java listener object so managed code can
 * call it, and IMapCalloutListenerImplementor is a Java-backed object that turns onCalloutClicked
 * into an EventHandler call with a stored sender.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps
{
	[Register("com/sysanex/meridian/maps/MapCallout", DoNotGenerateAcw = true)]
	public class MapCallout : RelativeLayout
	{
		/// <summary>
		/// Shared peer descriptor for the Java class; every instance call below resolves its method
		/// through it, and class_ref and ThresholdClass expose its Java class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/MapCallout", typeof(MapCallout));

		/// <summary>
		/// Callback delegates are built on first request by the matching Get...Handler method, and
		/// the static fields keep them reachable for later calls from Java.
		/// </summary>
		static Delegate cb_getDirectionsButtonEnabled;
		static Delegate cb_setDirectionsButtonEnabled_Z;
		static Delegate cb_getTitle;
		static Delegate cb_setTitle_Ljava_lang_String_;
		static Delegate cb_setDetails_Ljava_lang_String_;
		static Delegate cb_setListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_;
		static Delegate cb_setPlacemarkTextMaxLines_I;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it now owns the JNI
		/// reference it was given.
		/// </summary>
		protected MapCallout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MapCallout(Context p0, IAttributeSet p1)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// If a handle is already bound to this instance, the Java object already exists and no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			// A null context or attribute set is passed to Java as a null reference (zero handle).
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			// GetType() passes the runtime type, so a managed subclass gets its own Java
			// counterpart; SetHandle binds the new local reference before FinishCreateInstance
			// runs, so the finish step sees this instance as bound.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			// Only raw handles went to Java, so these calls keep p0 and p1 from being collected
			// before the constructor call completes.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}

		static Delegate GetGetDirectionsButtonEnabledHandler()
		{
			if (cb_getDirectionsButtonEnabled == null)
				cb_getDirectionsButtonEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetDirectionsButtonEnabled));
			return cb_getDirectionsButtonEnabled;
		}

		/// <summary>
		/// Called from Java: finds the managed peer for native__this without taking ownership of
		/// the reference, then reads the virtual property so a managed override is used.
		/// </summary>
		static bool n_GetDirectionsButtonEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DirectionsButtonEnabled;
		}

		static Delegate GetSetDirectionsButtonEnabled_ZHandler()
		{
			if (cb_setDirectionsButtonEnabled_Z == null)
				cb_setDirectionsButtonEnabled_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDirectionsButtonEnabled_Z));
			return cb_setDirectionsButtonEnabled_Z;
		}

		static void n_SetDirectionsButtonEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DirectionsButtonEnabled = p0;
		}

		public virtual unsafe bool DirectionsButtonEnabled
		{
			[Register("getDirectionsButtonEnabled", "()Z", "GetGetDirectionsButtonEnabledHandler")]
			get
			{
				const string __id = "getDirectionsButtonEnabled.()Z";
				// Dispatches virtually on the Java side; null arguments because the method takes
				// none.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
			}
			[Register("setDirectionsButtonEnabled", "(Z)V", "GetSetDirectionsButtonEnabled_ZHandler")]
			set
			{
				const string __id = "setDirectionsButtonEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
		}

		static Delegate GetGetTitleHandler()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh Java string local reference that is handed back to the Java
			// caller as the return value.
			return JNIEnv.NewString(__this.Title);
		}

		static Delegate GetSetTitle_Ljava_lang_String_Handler()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTitle_Ljava_lang_String_));
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}

		public virtual unsafe string Title
		{
			[Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get
			{
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// TransferLocalRef lets GetString take ownership of the returned local reference
				// and release it after copying the text.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set
			{
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// The Java string is created before the try and deleted in finally, so the local
				// reference is released even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		static Delegate GetSetDetails_Ljava_lang_String_Handler()
		{
			if (cb_setDetails_Ljava_lang_String_ == null)
				cb_setDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDetails_Ljava_lang_String_));
			return cb_setDetails_Ljava_lang_String_;
		}

		static void n_SetDetails_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDetails(p0);
		}

		[Register("setDetails", "(Ljava/lang/String;)V", "GetSetDetails_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDetails(string p0)
		{
			const string __id = "setDetails.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetSetListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_Handler()
		{
			if (cb_setListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_ == null)
				cb_setListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_));
			return cb_setListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_;
		}

		static void n_SetListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener handle to a managed IMapCalloutListener; a Java-only
			// implementation is wrapped by the invoker type named in the interface's Register
			// attribute.
			var p0 = Java.Lang.Object.GetObject<IMapCalloutListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener(p0);
		}

		[Register("setListener", "(Lcom/sysanex/meridian/maps/MapCallout$MapCalloutListener;)V", "GetSetListener_Lcom_sysanex_meridian_maps_MapCallout_MapCalloutListener_Handler")]
		public virtual unsafe void SetListener(IMapCalloutListener p0)
		{
			const string __id = "setListener.(Lcom/sysanex/meridian/maps/MapCallout$MapCalloutListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// The listener is passed by its Java handle, so the argument must derive from
			// Java.Lang.Object or the cast throws; null clears it on the Java side as a null
			// reference.
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			// Keeps the listener alive until Java has received its handle.
			GC.KeepAlive(p0);
		}

		static Delegate GetSetPlacemarkTextMaxLines_IHandler()
		{
			if (cb_setPlacemarkTextMaxLines_I == null)
				cb_setPlacemarkTextMaxLines_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetPlacemarkTextMaxLines_I));
			return cb_setPlacemarkTextMaxLines_I;
		}

		static void n_SetPlacemarkTextMaxLines_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<MapCallout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlacemarkTextMaxLines(p0);
		}

		[Register("setPlacemarkTextMaxLines", "(I)V", "GetSetPlacemarkTextMaxLines_IHandler")]
		public virtual unsafe void SetPlacemarkTextMaxLines(int p0)
		{
			const string __id = "setPlacemarkTextMaxLines.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		/// <summary>
		/// Builds an implementor whose sender is this callout; callers attach an EventHandler to
		/// its Handler field.
		/// </summary>
		IMapCalloutListenerImplementor __CreateIMapCalloutListenerImplementor()
		{
			return new IMapCalloutListenerImplementor(this);
		}

		[Register("com/sysanex/meridian/maps/MapCallout$MapCalloutListener", "", "Com.Sysanex.Meridian.Maps.MapCallout/IMapCalloutListenerInvoker")]
		public interface IMapCalloutListener : IJavaObject, IDisposable
		{
			/// <summary>
			/// The handler string names the invoker type and assembly where the onCalloutClicked
			/// callback getter lives.
			/// </summary>
			[Register("onCalloutClicked", "()V", "GetOnCalloutClickedHandler:Com.Sysanex.Meridian.Maps.MapCallout/IMapCalloutListenerInvoker, MeridianClassLibrary")]
			void OnCalloutClicked();
		}

		[Register("com/sysanex/meridian/maps/MapCallout$MapCalloutListener", DoNotGenerateAcw = true)]
		internal class IMapCalloutListenerInvoker : Java.Lang.Object, IMapCalloutListener
		{
			internal static readonly JniPeerMembers _members = new JniPeerMembers("com/sysanex/meridian/maps/MapCallout$MapCalloutListener", typeof(IMapCalloutListenerInvoker));

			static Delegate cb_onCalloutClicked;

			/// <summary>
			/// class_ref holds a global reference to the wrapped object's actual class, not the
			/// interface, and id_onCalloutClicked caches the method id looked up against it.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_onCalloutClicked;

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static IMapCalloutListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IMapCalloutListener>(handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.sysanex.meridian.maps.MapCallout.MapCalloutListener"));
				return handle;
			}

			protected override void Dispose(bool disposing)
			{
				// Releases the global class reference and zeroes it, so a second Dispose does not
				// delete it again.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IMapCalloutListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				// The class reference from GetObjectClass is local to the current JNI frame;
				// promoting it to a global reference keeps it valid for later calls, and the local
				// one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate GetOnCalloutClickedHandler()
			{
				if (cb_onCalloutClicked == null)
					cb_onCalloutClicked = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnCalloutClicked));
				return cb_onCalloutClicked;
			}

			static void n_OnCalloutClicked(IntPtr jnienv, IntPtr native__this)
			{
				// Called from Java on a managed implementation: looks up its managed peer and
				// forwards the click.
				var __this = Java.Lang.Object.GetObject<IMapCalloutListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCalloutClicked();
			}

			public void OnCalloutClicked()
			{
				// The method id is looked up once, on first use, and reused for later calls on
				// this wrapper.
				if (id_onCalloutClicked == IntPtr.Zero)
					id_onCalloutClicked = JNIEnv.GetMethodID(class_ref, "onCalloutClicked", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onCalloutClicked);
			}
		}

		[Register("mono/com/sysanex/meridian/maps/MapCallout_MapCalloutListenerImplementor")]
		internal sealed class IMapCalloutListenerImplementor : Java.Lang.Object, IMapCalloutListener
		{
			object sender;

			public EventHandler Handler;

			/// <summary>
			/// The base constructor creates the Java instance with its no-argument constructor;
			/// FinishCreateInstance completes it once Handle is bound, and the sender is stored
			/// after that.
			/// </summary>
			public IMapCalloutListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/sysanex/meridian/maps/MapCallout_MapCalloutListenerImplementor", "()V", new JValue[0]),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				this.sender = sender;
			}

			public void OnCalloutClicked()
			{
				// Copying Handler to a local means a concurrent reset to null between the check
				// and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h(sender, new EventArgs());
			}

			/// <summary>
			/// Reports whether no handler is attached; value is dereferenced, so it must not be
			/// null.
			/// </summary>
			internal static bool __IsEmpty(IMapCalloutListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
