/*
 * Exposes a Java map marker class and its nested builder to managed code through JNI. Each Java
 * method has a managed member that calls it through a shared JniPeerMembers table, plus a static
 * handler and callback pair that lets Java reach managed overrides of that member. Results come
 * back as local references that the returned wrapper takes over, while the callbacks borrow the
 * handles they receive and hand Java a fresh local reference. Markers are not built from managed
 * code directly: a Builder is constructed with a context and a placemark, configured through
 * chained setters, and then asked to build the marker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type, so the
    /// Java class named here must already exist at runtime and every call is routed to it by that
    /// name.
    /// </summary>
    [Register("com/sysanex/meridian/maps/PlacemarkMarker", DoNotGenerateAcw = true)]
    public class PlacemarkMarker : Marker
    {
        /// <summary>
        /// Holds the JNI class reference and caches method IDs for this Java class, and every
        /// instance and static call below resolves its method through it by the "name.signature"
        /// strings. Builder declares its own table under its nested class name, so the two tables
        /// are separate.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/PlacemarkMarker", typeof(PlacemarkMarker));

        /// <summary>
        /// These four cached callback delegates start as null and are filled on first request by
        /// the matching Get…Handler method, so each delegate is created once and reused after that.
        /// </summary>
        static Delegate cb_getBitmap;
        static Delegate cb_getPlacemark;
        static Delegate cb_getPlacemarkMarkerOptions;
        static Delegate cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_;

        /// <summary>
        /// Returns the raw JNI class handle from the peer table, so any code in this assembly that
        /// needs the jclass for this Java type can use it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Overriding this member makes the base Java.Lang.Object use this class's method table
        /// rather than the Marker table when it resolves calls on this instance.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify the declaring Java class and managed type to
        /// the runtime. The runtime compares an instance's real type against them to choose between
        /// a virtual call and a non-virtual call.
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
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer value says whether the wrapper takes over the incoming reference, borrows it,
        /// or copies it.
        /// </summary>
        protected PlacemarkMarker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on Bitmap names this handler. The runtime calls it when a managed
        /// subclass overrides Bitmap, so Java's getBitmap can reach that override.
        /// </summary>
        static Delegate GetGetBitmapHandler()
        {
            if (cb_getBitmap == null)
                cb_getBitmap = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBitmap));
            return cb_getBitmap;
        }

        /// <summary>
        /// Java calls this through the delegate above. It looks up the managed wrapper for
        /// native__this without taking ownership, reads Bitmap so that any override runs, and
        /// returns a new local reference for Java to own.
        /// </summary>
        static IntPtr n_GetBitmap(IntPtr jnienv, IntPtr native__this)
        {
            PlacemarkMarker __this = Java.Lang.Object.GetObject<PlacemarkMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Bitmap);
        }

        /// <summary>
        /// The getter calls Java getBitmap with no arguments. The wrapper takes over the returned
        /// local reference through TransferLocalRef, so the reference is released once it has been
        /// wrapped, and a zero handle comes back as null.
        /// </summary>
        public override unsafe Android.Graphics.Bitmap Bitmap
        {
            [Register("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getBitmap.()Landroid/graphics/Bitmap;", this, null);
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Registered handler for getPlacemark. It lazily builds and caches the callback delegate
        /// in the same way as the Bitmap handler.
        /// </summary>
        static Delegate GetGetPlacemarkHandler()
        {
            if (cb_getPlacemark == null)
                cb_getPlacemark = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlacemark));
            return cb_getPlacemark;
        }

        /// <summary>
        /// Java calls this to reach a managed override of Placemark. The receiver handle is only
        /// borrowed, and the result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetPlacemark(IntPtr jnienv, IntPtr native__this)
        {
            PlacemarkMarker __this = Java.Lang.Object.GetObject<PlacemarkMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Placemark);
        }

        /// <summary>
        /// The getter calls Java getPlacemark and wraps the result as a Placemark. The wrapper owns
        /// the returned local reference, and a zero handle gives null.
        /// </summary>
        public virtual unsafe Com.Sysanex.Meridian.Editor.Placemark Placemark
        {
            [Register("getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;", "GetGetPlacemarkHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPlacemark.()Lcom/sysanex/meridian/editor/Placemark;", this, null);
                return Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Editor.Placemark>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This handler lazily creates the getter callback for PlacemarkMarkerOptions. The setter
        /// has its own handler, delegate and callback below.
        /// </summary>
        static Delegate GetGetPlacemarkMarkerOptionsHandler()
        {
            if (cb_getPlacemarkMarkerOptions == null)
                cb_getPlacemarkMarkerOptions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlacemarkMarkerOptions));
            return cb_getPlacemarkMarkerOptions;
        }

        /// <summary>
        /// Java calls this to reach a managed override of the PlacemarkMarkerOptions getter. The
        /// result is handed back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetPlacemarkMarkerOptions(IntPtr jnienv, IntPtr native__this)
        {
            PlacemarkMarker __this = Java.Lang.Object.GetObject<PlacemarkMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PlacemarkMarkerOptions);
        }

        /// <summary>
        /// The setter callback takes three pointers and returns nothing, so it is wrapped as an
        /// Action rather than a Func, unlike the getter callbacks.
        /// </summary>
        static Delegate GetSetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_Handler()
        {
            if (cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_ == null)
                cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_));
            return cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_;
        }

        /// <summary>
        /// Both native__this and native_p0 are borrowed with DoNotTransfer, because Java still owns
        /// those references for the length of the call. The borrowed options object is then
        /// assigned through the property, so a managed override of the setter runs.
        /// </summary>
        static void n_SetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PlacemarkMarker __this = Java.Lang.Object.GetObject<PlacemarkMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            PlacemarkMarkerOptions p0 = Java.Lang.Object.GetObject<PlacemarkMarkerOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PlacemarkMarkerOptions = p0;
        }

        /// <summary>
        /// Gets and sets the options through the Java getPlacemarkMarkerOptions and
        /// setPlacemarkMarkerOptions methods. Each accessor has its own Register attribute and its
        /// own handler.
        /// </summary>
        public virtual unsafe PlacemarkMarkerOptions PlacemarkMarkerOptions
        {
            [Register("getPlacemarkMarkerOptions", "()Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;", "GetGetPlacemarkMarkerOptionsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPlacemarkMarkerOptions.()Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;", this, null);
                return Java.Lang.Object.GetObject<PlacemarkMarkerOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPlacemarkMarkerOptions", "(Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;)V", "GetSetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_Handler")]
            set
            {
                try
                {
                    // A one-slot argument array is allocated on the stack. A null value is sent to
                    // Java as a null reference through IntPtr.Zero.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPlacemarkMarkerOptions.(Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;)V", this, __args);
                }
                finally
                {
                    // Only the raw handle of value sits in the argument array, so value is kept
                    // reachable until the JNI call returns. Without this, the wrapper could be
                    // collected and its Java reference released while Java is still using it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The empty handler string means this static Java method has no managed callback and
        /// cannot be overridden from managed code.
        /// </summary>
        [Register("getDrawable", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe Android.Graphics.Drawables.Drawable GetDrawable(Android.Content.Context p0, string p1)
        {
            // Creates a Java string as a local reference. The finally block deletes that reference
            // after the call, so repeated calls do not use up the JNI local reference table.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The context is cast to Java.Lang.Object to read its JNI handle, and a null
                // context is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Calls the static Java getDrawable with the context and the string. The returned
                // Drawable wrapper takes over the result's local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getDrawable.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", __args);
                return Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Calls the static Java isDrawable with a context and a placemark and returns the Java
        /// boolean directly. Either argument may be null and is then passed to Java as a null
        /// reference.
        /// </summary>
        [Register("isDrawable", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/Placemark;)Z", "")]
        public static unsafe bool IsDrawable(Android.Content.Context p0, Com.Sysanex.Meridian.Editor.Placemark p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                return _members.StaticMethods.InvokeBooleanMethod("isDrawable.(Landroid/content/Context;Lcom/sysanex/meridian/editor/Placemark;)Z", __args);
            }
            finally
            {
                // Keeps both arguments alive until the call returns, because only their raw
                // handles were placed in the argument array.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// This nested class wraps the Java PlacemarkMarker$Builder type and has its own peer table
        /// and callback cache. Its setters return a Builder, so calls can be chained before Build.
        /// </summary>
        [Register("com/sysanex/meridian/maps/PlacemarkMarker$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/PlacemarkMarker$Builder", typeof(Builder));

            /// <summary>
            /// Nine cached callback delegates, one for Build and one for each chained setter. Each
            /// starts as null and is created on first request by its Get…Handler.
            /// </summary>
            static Delegate cb_build;
            static Delegate cb_setIcon_I;
            static Delegate cb_setIconColor_I;
            static Delegate cb_setIconPadding_I;
            static Delegate cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_;
            static Delegate cb_setShowsTextOnMap_Z;
            static Delegate cb_setTextColor_I;
            static Delegate cb_setTextSize_F;
            static Delegate cb_setTextSizeInDP_F;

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
            /// The runtime calls this constructor when it wraps a Java builder object that already
            /// exists.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java builder from a context and a placemark. The base is first called
            /// with a zero handle, so the Java object is made here rather than adopted.
            /// </summary>
            [Register(".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/Placemark;)V", "")]
            public unsafe Builder(Android.Content.Context p0, Com.Sysanex.Meridian.Editor.Placemark p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Landroid/content/Context;Lcom/sysanex/meridian/editor/Placemark;)V";

                // The handle is already set when the runtime has created this object from the Java
                // side. In that case no second Java object must be constructed, so the constructor
                // returns at once.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                    // StartCreateInstance uses GetType() so that a managed subclass gets a Java
                    // object of its own Java type. SetHandle must bind this wrapper to the new
                    // object before FinishCreateInstance runs the Java constructor, so that any
                    // callbacks made during construction find this instance.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p1);
                }
            }

            /// <summary>
            /// The Register attribute on Build names this handler, so a managed subclass that
            /// overrides Build can be called from Java.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Java calls this to reach a managed Build override. The returned marker goes back to
            /// Java as a new local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            /// <summary>
            /// Calls Java build and wraps the result as a PlacemarkMarker, which takes over the
            /// returned local reference.
            /// </summary>
            [Register("build", "()Lcom/sysanex/meridian/maps/PlacemarkMarker;", "GetBuildHandler")]
            public virtual unsafe PlacemarkMarker Build()
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/sysanex/meridian/maps/PlacemarkMarker;", this, null);
                return Java.Lang.Object.GetObject<PlacemarkMarker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetIcon_IHandler()
            {
                if (cb_setIcon_I == null)
                    cb_setIcon_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_SetIcon_I));
                return cb_setIcon_I;
            }

            /// <summary>
            /// Callback for Java setIcon. The int arrives unchanged, and the Builder returned by
            /// the managed method goes back to Java as a local reference.
            /// </summary>
            static IntPtr n_SetIcon_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetIcon(p0));
            }

            /// <summary>
            /// Sends p0 to Java setIcon as a Java int. The builder the Java method returns is
            /// looked up as a managed Builder, which keeps chaining possible; if Java returns the
            /// same object, the existing wrapper for that handle is expected back.
            /// </summary>
            [Register("setIcon", "(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetIcon_IHandler")]
            public virtual unsafe Builder SetIcon(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setIcon.(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetIconColor_IHandler()
            {
                if (cb_setIconColor_I == null)
                    cb_setIconColor_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_SetIconColor_I));
                return cb_setIconColor_I;
            }

            static IntPtr n_SetIconColor_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetIconColor(p0));
            }

            /// <summary>
            /// Sends p0 to Java setIconColor as a Java int and returns the wrapped builder for
            /// chaining.
            /// </summary>
            [Register("setIconColor", "(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetIconColor_IHandler")]
            public virtual unsafe Builder SetIconColor(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setIconColor.(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetIconPadding_IHandler()
            {
                if (cb_setIconPadding_I == null)
                    cb_setIconPadding_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_SetIconPadding_I));
                return cb_setIconPadding_I;
            }

            static IntPtr n_SetIconPadding_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetIconPadding(p0));
            }

            /// <summary>
            /// Sends p0 to Java setIconPadding as a Java int and returns the wrapped builder.
            /// </summary>
            [Register("setIconPadding", "(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetIconPadding_IHandler")]
            public virtual unsafe Builder SetIconPadding(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setIconPadding.(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_Handler()
            {
                if (cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_ == null)
                    cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_));
                return cb_setPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_;
            }

            /// <summary>
            /// Both incoming handles are borrowed with DoNotTransfer. A zero native_p0 turns into a
            /// null options object before the managed setter is called.
            /// </summary>
            static IntPtr n_SetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                PlacemarkMarkerOptions p0 = Java.Lang.Object.GetObject<PlacemarkMarkerOptions>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetPlacemarkMarkerOptions(p0));
            }

            /// <summary>
            /// This is the builder's form of setPlacemarkMarkerOptions: it returns the builder,
            /// while the marker's property setter returns void. A null p0 is passed to Java as a
            /// null reference, and p0 is kept alive until the call ends.
            /// </summary>
            [Register("setPlacemarkMarkerOptions", "(Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetPlacemarkMarkerOptions_Lcom_sysanex_meridian_maps_PlacemarkMarkerOptions_Handler")]
            public virtual unsafe Builder SetPlacemarkMarkerOptions(PlacemarkMarkerOptions p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setPlacemarkMarkerOptions.(Lcom/sysanex/meridian/maps/PlacemarkMarkerOptions;)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                    return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            static Delegate GetSetShowsTextOnMap_ZHandler()
            {
                if (cb_setShowsTextOnMap_Z == null)
                    cb_setShowsTextOnMap_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_SetShowsTextOnMap_Z));
                return cb_setShowsTextOnMap_Z;
            }

            /// <summary>
            /// Java's boolean argument arrives here as a bool and goes to the managed
            /// SetShowsTextOnMap, whose result is returned as a local reference.
            /// </summary>
            static IntPtr n_SetShowsTextOnMap_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetShowsTextOnMap(p0));
            }

            /// <summary>
            /// Sends p0 to Java setShowsTextOnMap as a Java boolean and returns the wrapped
            /// builder.
            /// </summary>
            [Register("setShowsTextOnMap", "(Z)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetShowsTextOnMap_ZHandler")]
            public virtual unsafe Builder SetShowsTextOnMap(bool p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setShowsTextOnMap.(Z)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetTextColor_IHandler()
            {
                if (cb_setTextColor_I == null)
                    cb_setTextColor_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_SetTextColor_I));
                return cb_setTextColor_I;
            }

            static IntPtr n_SetTextColor_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTextColor(p0));
            }

            /// <summary>
            /// Sends p0 to Java setTextColor as a Java int and returns the wrapped builder for
            /// chaining.
            /// </summary>
            [Register("setTextColor", "(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetTextColor_IHandler")]
            public virtual unsafe Builder SetTextColor(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setTextColor.(I)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetTextSize_FHandler()
            {
                if (cb_setTextSize_F == null)
                    cb_setTextSize_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr>(n_SetTextSize_F));
                return cb_setTextSize_F;
            }

            static IntPtr n_SetTextSize_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTextSize(p0));
            }

            /// <summary>
            /// Sends p0 to Java setTextSize as a Java float. A separate method, SetTextSizeInDP,
            /// calls the Java setTextSizeInDP method instead.
            /// </summary>
            [Register("setTextSize", "(F)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetTextSize_FHandler")]
            public virtual unsafe Builder SetTextSize(float p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setTextSize.(F)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetTextSizeInDP_FHandler()
            {
                if (cb_setTextSizeInDP_F == null)
                    cb_setTextSizeInDP_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, IntPtr>(n_SetTextSizeInDP_F));
                return cb_setTextSizeInDP_F;
            }

            static IntPtr n_SetTextSizeInDP_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                Builder __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTextSizeInDP(p0));
            }

            /// <summary>
            /// Sends p0 to Java setTextSizeInDP as a Java float and returns the wrapped builder.
            /// Its signature matches SetTextSize, but the two call separate Java methods.
            /// </summary>
            [Register("setTextSizeInDP", "(F)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", "GetSetTextSizeInDP_FHandler")]
            public virtual unsafe Builder SetTextSizeInDP(float p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("setTextSizeInDP.(F)Lcom/sysanex/meridian/maps/PlacemarkMarker$Builder;", this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
