/*
 * Exposes a Java view class to C# as a FrameLayout that also acts as a ViewPager page-change
 * listener, and forwards each managed call across JNI to the Java method with the same signature.
 * Outgoing calls go through the shared _members peer table, which resolves and invokes the Java
 * virtual methods. Calls coming back from Java enter through static n_ callbacks, which look up
 * the managed peer and invoke the managed virtual member. Each Get...Handler method builds its
 * callback delegate once, caches it in a static field, and is named in the matching Register
 * attribute. A nested listener interface carries step-change notifications: an invoker class wraps
 * Java-side listeners, and an implementor class routes notifications to a managed EventHandler.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Widget;
using Com.Sysanex.Meridian;
using Com.Sysanex.Meridian.Maps.Directions;
using Java.Interop;
using System;

namespace Com.Sysanex.Meridian.Maps.Directions
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no new Java wrapper
    /// class is produced for it, so the existing Java class is the one used.
    /// </summary>
    [global::Android.Runtime.Register("com/sysanex/meridian/maps/directions/DirectionsControl", DoNotGenerateAcw = true)]
    public class DirectionsControl : FrameLayout, ViewPager.IOnPageChangeListener, global::Android.Runtime.IJavaObject, System.IDisposable
    {
        /// <summary>
        /// Shared lookup table for the Java class and its methods; every outgoing call here
        /// resolves its target by a name-plus-signature string, so those strings must match the
        /// Java declarations exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/directions/DirectionsControl", typeof(DirectionsControl));

        /// <summary>
        /// Cached callback delegates, one per Java method that can call back into managed code;
        /// each stays null until its handler getter first runs, and is reused after that.
        /// </summary>
        private static Delegate cb_getListener;
        private static Delegate cb_setListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_;
        private static Delegate cb_getDisplayDistanceInFeet_D;
        private static Delegate cb_getDisplayDistanceInMeters_F;
        private static Delegate cb_getDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_;
        private static Delegate cb_onPageScrollStateChanged_I;
        private static Delegate cb_onPageScrolled_IFI;
        private static Delegate cb_onPageSelected_I;
        private static Delegate cb_refresh;
        private static Delegate cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_;
        private static Delegate cb_setStepIndex_I;

        /// <summary>
        /// JNI handle of the Java class itself, as held by the peer table, not of any instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// covers; the runtime compares them with the actual type of an instance.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle rather than creating one; transfer says whether
        /// this peer takes over the passed reference.
        /// </summary>
        protected DirectionsControl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe DirectionsControl(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor taking a Context and an AttributeSet and
            // returning void; it must agree with the Register attribute above.
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            // A non-zero handle means the Java object already exists and is bound to this peer, so
            // creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments live on the stack only for this call; a null Context or AttributeSet is
            // passed as a null JNI reference.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            // Creation runs in two steps: StartCreateInstance allocates the Java object for the
            // runtime type of this instance, SetHandle binds it to this peer and takes over the
            // local reference, and FinishCreateInstance runs the Java constructor.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps the argument wrappers reachable until the JNI calls return, so their Java
            // references are not released by a finalizer mid-call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        /// <summary>
        /// Builds the getListener callback delegate on first request and returns the cached one
        /// afterwards.
        /// </summary>
        private static Delegate GetGetListenerHandler()
        {
            if (cb_getListener == null)
                cb_getListener = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetListener));
            return cb_getListener;
        }

        /// <summary>
        /// Entry point from Java for getListener: finds the managed peer without taking ownership
        /// of the borrowed reference, reads the managed property, and returns the result as a new
        /// local JNI reference.
        /// </summary>
        private static IntPtr n_GetListener(IntPtr jnienv, IntPtr native__this)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(control.Listener);
        }

        private static Delegate GetSetListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_Handler()
        {
            if (cb_setListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_ == null)
                cb_setListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_));
            return cb_setListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_;
        }

        /// <summary>
        /// Java passes the listener as a borrowed reference, so DoNotTransfer leaves ownership with
        /// the caller; a null handle yields null, which is stored as such.
        /// </summary>
        private static void n_SetListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDirectionsControlListener listener = Java.Lang.Object.GetObject<IDirectionsControlListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            control.Listener = listener;
        }

        /// <summary>
        /// Both accessors call the Java getter and setter, so the listener is stored on the Java
        /// side, and a managed listener crosses over by its Java handle.
        /// </summary>
        public virtual unsafe IDirectionsControlListener Listener
        {
            [Register("getListener", "()Lcom/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener;", "GetGetListenerHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getListener.()Lcom/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper so it is
                // released; a Java listener with no managed peer is wrapped through the invoker
                // named on the interface.
                return Java.Lang.Object.GetObject<IDirectionsControlListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setListener", "(Lcom/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener;)V", "GetSetListener_Lcom_sysanex_meridian_maps_directions_DirectionsControl_DirectionsControlListener_Handler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Assigning null clears the listener by passing a null reference.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setListener.(Lcom/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        private static Delegate GetGetDisplayDistanceInFeet_DHandler()
        {
            if (cb_getDisplayDistanceInFeet_D == null)
                cb_getDisplayDistanceInFeet_D = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double, IntPtr>(n_GetDisplayDistanceInFeet_D));
            return cb_getDisplayDistanceInFeet_D;
        }

        /// <summary>
        /// Java-side entry for getDisplayDistanceInFeet: the managed result is copied into a new
        /// Java string and returned as a local reference.
        /// </summary>
        private static IntPtr n_GetDisplayDistanceInFeet_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(control.GetDisplayDistanceInFeet(p0));
        }

        /// <summary>
        /// Forwards the distance as a JNI double and converts the returned java.lang.String. For
        /// example, 12.5 travels unchanged in one argument slot, and the text Java formats comes
        /// back as a managed string, with its local reference freed by TransferLocalRef.
        /// </summary>
        [Register("getDisplayDistanceInFeet", "(D)Ljava/lang/String;", "GetGetDisplayDistanceInFeet_DHandler")]
        public virtual unsafe string GetDisplayDistanceInFeet(double p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayDistanceInFeet.(D)Ljava/lang/String;", this, args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetDisplayDistanceInMeters_FHandler()
        {
            if (cb_getDisplayDistanceInMeters_F == null)
                cb_getDisplayDistanceInMeters_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr>(n_GetDisplayDistanceInMeters_F));
            return cb_getDisplayDistanceInMeters_F;
        }

        private static IntPtr n_GetDisplayDistanceInMeters_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(control.GetDisplayDistanceInMeters(p0));
        }

        /// <summary>
        /// Same pattern as the feet variant, but the parameter is a float so the argument matches
        /// the (F) in the signature; changing it to double would no longer match the Java method.
        /// </summary>
        [Register("getDisplayDistanceInMeters", "(F)Ljava/lang/String;", "GetGetDisplayDistanceInMeters_FHandler")]
        public virtual unsafe string GetDisplayDistanceInMeters(float p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayDistanceInMeters.(F)Ljava/lang/String;", this, args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler()
        {
            if (cb_getDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
                cb_getDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_));
            return cb_getDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_;
        }

        private static IntPtr n_GetDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The step arrives as a borrowed reference and is wrapped without taking ownership.
            RouteStep step = Java.Lang.Object.GetObject<RouteStep>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(control.GetDistanceText(step));
        }

        [Register("getDistanceText", "(Lcom/sysanex/meridian/maps/directions/RouteStep;)Ljava/lang/String;", "GetGetDistanceText_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler")]
        public virtual unsafe string GetDistanceText(RouteStep p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null step is sent as a null JNI reference.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDistanceText.(Lcom/sysanex/meridian/maps/directions/RouteStep;)Ljava/lang/String;", this, args);
            // The string is converted before GC.KeepAlive, so p0 stays reachable through the whole
            // call.
            string text = JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return text;
        }

        private static Delegate GetOnPageScrollStateChanged_IHandler()
        {
            if (cb_onPageScrollStateChanged_I == null)
                cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnPageScrollStateChanged_I));
            return cb_onPageScrollStateChanged_I;
        }

        /// <summary>
        /// Java invocations of onPageScrollStateChanged reach the managed member through this path.
        /// </summary>
        private static void n_OnPageScrollStateChanged_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            control.OnPageScrollStateChanged(p0);
        }

        /// <summary>
        /// Satisfies ViewPager.IOnPageChangeListener by calling the Java implementation; the scroll
        /// state integer passes through unchanged.
        /// </summary>
        [Register("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
        public virtual unsafe void OnPageScrollStateChanged(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPageScrollStateChanged.(I)V", this, args);
        }

        private static Delegate GetOnPageScrolled_IFIHandler()
        {
            if (cb_onPageScrolled_IFI == null)
                cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, float, int>(n_OnPageScrolled_IFI));
            return cb_onPageScrolled_IFI;
        }

        private static void n_OnPageScrolled_IFI(IntPtr jnienv, IntPtr native__this, int p0, float p1, int p2)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            control.OnPageScrolled(p0, p1, p2);
        }

        /// <summary>
        /// The three arguments are packed in signature order (int, float, int). For example, (2,
        /// 0.25f, 180) fills slots 0, 1 and 2 and matches (IFI)V; reordering them would misalign
        /// with the Java method.
        /// </summary>
        [Register("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
        public virtual unsafe void OnPageScrolled(int p0, float p1, int p2)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(p0);
            args[1] = new JniArgumentValue(p1);
            args[2] = new JniArgumentValue(p2);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPageScrolled.(IFI)V", this, args);
        }

        private static Delegate GetOnPageSelected_IHandler()
        {
            if (cb_onPageSelected_I == null)
                cb_onPageSelected_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnPageSelected_I));
            return cb_onPageSelected_I;
        }

        private static void n_OnPageSelected_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            control.OnPageSelected(p0);
        }

        /// <summary>
        /// Forwards the selected page position to the Java method unchanged.
        /// </summary>
        [Register("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
        public virtual unsafe void OnPageSelected(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPageSelected.(I)V", this, args);
        }

        private static Delegate GetRefreshHandler()
        {
            if (cb_refresh == null)
                cb_refresh = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Refresh));
            return cb_refresh;
        }

        private static void n_Refresh(IntPtr jnienv, IntPtr native__this)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            control.Refresh();
        }

        /// <summary>
        /// The Java refresh takes no arguments, so null is passed for the argument pointer.
        /// </summary>
        [Register("refresh", "()V", "GetRefreshHandler")]
        public virtual unsafe void Refresh()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("refresh.()V", this, null);
        }

        private static Delegate GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_Handler()
        {
            if (cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_ == null)
                cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_));
            return cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_;
        }

        private static void n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Route route = Java.Lang.Object.GetObject<Route>(native_p0, JniHandleOwnership.DoNotTransfer);
            control.SetRoute(route);
        }

        /// <summary>
        /// Sends the route to Java by handle, with null passed as a null reference; KeepAlive holds
        /// the wrapper until after the call.
        /// </summary>
        [Register("setRoute", "(Lcom/sysanex/meridian/maps/directions/Route;)V", "GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_Handler")]
        public virtual unsafe void SetRoute(Route p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setRoute.(Lcom/sysanex/meridian/maps/directions/Route;)V", this, args);
            GC.KeepAlive(p0);
        }

        private static Delegate GetSetStepIndex_IHandler()
        {
            if (cb_setStepIndex_I == null)
                cb_setStepIndex_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetStepIndex_I));
            return cb_setStepIndex_I;
        }

        private static void n_SetStepIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            DirectionsControl control = Java.Lang.Object.GetObject<DirectionsControl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            control.SetStepIndex(p0);
        }

        /// <summary>
        /// Forwards the step index unchanged; no range check is done on this side.
        /// </summary>
        [Register("setStepIndex", "(I)V", "GetSetStepIndex_IHandler")]
        public virtual unsafe void SetStepIndex(int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setStepIndex.(I)V", this, args);
        }

        /// <summary>
        /// Creates a Java-backed listener whose notifications are raised with this control as the
        /// sender.
        /// </summary>
        private IDirectionsControlListenerImplementor __CreateIDirectionsControlListenerImplementor()
        {
            return new IDirectionsControlListenerImplementor(this);
        }

        /// <summary>
        /// Event data for a step change; P0 carries the int passed to OnDirectionsStepChanged.
        /// </summary>
        public class DirectionsControlEventArgs : EventArgs
        {
            private int p0;

            public DirectionsControlEventArgs(int p0)
            {
                this.p0 = p0;
            }

            public int P0
            {
                get
                {
                    return p0;
                }
            }
        }

        /// <summary>
        /// Java-visible listener whose notifications invoke a managed EventHandler, so C# code can
        /// handle step changes as an event; its Java class is the mono/ path registered here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mono/com/sysanex/meridian/maps/directions/DirectionsControl_DirectionsControlListenerImplementor")]
        internal sealed class IDirectionsControlListenerImplementor : Java.Lang.Object, DirectionsControl.IDirectionsControlListener, global::Android.Runtime.IJavaObject, System.IDisposable
        {

            object sender;

            public EventHandler<DirectionsControlEventArgs> Handler;

            /// <summary>
            /// The base constructor argument creates the Java object first, then its no-argument
            /// Java constructor runs, and only then is the sender stored.
            /// </summary>
            public IDirectionsControlListenerImplementor(object sender) : base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/sysanex/meridian/maps/directions/DirectionsControl_DirectionsControlListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Android.Runtime.IJavaObject)this).Handle, "()V");
                this.sender = sender;
            }

            public void OnDirectionsStepChanged(int p0)
            {
                // Copies the handler to a local before the null check, so an unsubscribe between
                // the check and the call cannot cause a null invocation; with no handler the
                // notification is dropped.
                EventHandler<DirectionsControlEventArgs> handler = this.Handler;
                if (handler != null)
                    handler(this.sender, new DirectionsControlEventArgs(p0));
            }
            /// <summary>
            /// True when no handler is attached.
            /// </summary>
            internal static bool __IsEmpty(DirectionsControl.IDirectionsControlListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface so managed code can call it
        /// like any IDirectionsControlListener.
        /// </summary>
        [global::Android.Runtime.Register("com/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener", DoNotGenerateAcw = true)]
        internal class IDirectionsControlListenerInvoker : Java.Lang.Object, IDirectionsControlListener, global::Android.Runtime.IJavaObject, System.IDisposable
        {
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener", typeof(IDirectionsControlListenerInvoker));

            /// <summary>
            /// class_ref is a global reference to the actual Java class of the wrapped object,
            /// owned by this invoker and released in Dispose; the method ID is cached per instance
            /// after first use.
            /// </summary>
            private IntPtr class_ref;
            private static Delegate cb_onDirectionsStepChanged_I;
            private IntPtr id_onDirectionsStepChanged_I;

            private static IntPtr java_class_ref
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

            public static IDirectionsControlListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IDirectionsControlListener>(handle, transfer);
            }

            /// <summary>
            /// Before the base constructor keeps the handle, this rejects any object that does not
            /// implement the Java listener interface and throws InvalidCastException naming its
            /// actual class.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.sysanex.meridian.maps.directions.DirectionsControl.DirectionsControlListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference and zeroes it, so a repeated Dispose does not
            /// delete it twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IDirectionsControlListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference; it is promoted to a global one for
                // reuse across calls, and the local one is deleted right away.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            private static Delegate GetOnDirectionsStepChanged_IHandler()
            {
                if (cb_onDirectionsStepChanged_I == null)
                    cb_onDirectionsStepChanged_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnDirectionsStepChanged_I));
                return cb_onDirectionsStepChanged_I;
            }

            /// <summary>
            /// Java-to-managed entry for onDirectionsStepChanged: resolves the listener peer and
            /// invokes its managed method.
            /// </summary>
            private static void n_OnDirectionsStepChanged_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                IDirectionsControlListener listener = Java.Lang.Object.GetObject<IDirectionsControlListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnDirectionsStepChanged(p0);
            }

            public unsafe void OnDirectionsStepChanged(int p0)
            {
                // Looks up the method ID on the object's own class on the first call and reuses it
                // afterwards; the ID stays valid while class_ref holds the class.
                if (id_onDirectionsStepChanged_I == IntPtr.Zero)
                    id_onDirectionsStepChanged_I = JNIEnv.GetMethodID(class_ref, "onDirectionsStepChanged", "(I)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onDirectionsStepChanged_I, args);
            }
        }

        /// <summary>
        /// Managed view of the Java listener nested in DirectionsControl; the attribute names the
        /// invoker class used to wrap Java implementations.
        /// </summary>
        [global::Android.Runtime.Register("com/sysanex/meridian/maps/directions/DirectionsControl$DirectionsControlListener", "", "Com.Sysanex.Meridian.Maps.Directions.DirectionsControl/IDirectionsControlListenerInvoker")]
        public interface IDirectionsControlListener : global::Android.Runtime.IJavaObject, System.IDisposable
        {
            /// <summary>
            /// The handler string names the invoker's callback getter and its assembly, so Java
            /// calls into a managed implementation are routed through n_OnDirectionsStepChanged_I.
            /// </summary>
            [global::Android.Runtime.Register("onDirectionsStepChanged", "(I)V", "GetOnDirectionsStepChanged_IHandler:Com.Sysanex.Meridian.Maps.Directions.DirectionsControl/IDirectionsControlListenerInvoker, MeridianClassLibrary")]
            void OnDirectionsStepChanged(int p0);
        }
    }
}
