/*
 * Exposes a Java directions object, its builder and its request-listener interface to C# over JNI.
 * Calls from C# into Directions and Builder go through a per-type `_members` table. The table
 * resolves each Java method from a "name.signature" key and invokes it on the wrapped handle.
 * Results come back as managed wrappers found or created by `GetObject`. Calls from Java into a
 * managed type that overrides a member arrive at static `n_` methods, whose delegates the
 * `Get...Handler` methods named in each `Register` attribute build lazily. The invoker wraps a
 * Java-side listener so C# can call it, and the implementor turns the four listener callbacks into
 * C# events raised with a fixed sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='Directions']"
namespace Com.Sysanex.Meridian.Maps.Directions
{
    /// <summary>
    /// Ties this managed class to the Java class with this JNI name. `DoNotGenerateAcw` means no
    /// Java wrapper class is produced for this type itself, because the Java class already exists.
    /// </summary>
    [Register("com/sysanex/meridian/maps/directions/Directions", DoNotGenerateAcw = true)]
    public class Directions : Java.Lang.Object
    {
        /// <summary>
        /// One lookup table per bound type, shared by all instances. It holds the JNI class
        /// reference and caches method IDs keyed by the `__id` strings used below. `Builder` has
        /// its own, separate table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/directions/Directions", typeof(Directions));

        /// <summary>
        /// One delegate per overridable member. Each is created on first request by its
        /// `Get...Handler` method and then reused, so every registration receives the same delegate
        /// object.
        /// </summary>
        static Delegate cb_getDestination;
        static Delegate cb_isCalculating;
        static Delegate cb_calculate;
        static Delegate cb_cancel;

        /// <summary>
        /// JNI handle of the bound Java class, read from `_members` each time rather than stored on
        /// the instance.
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
        /// `ThresholdClass` and `ThresholdType` report this binding's Java class and managed type
        /// to the base class, which compares them with an instance's runtime type when dispatching
        /// calls.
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
        /// Wraps a Java object that already exists and creates none. `transfer` says whether this
        /// wrapper takes over the reference it is given or leaves it with the caller.
        /// </summary>
        protected Directions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Supplies the delegate named in the `Register` attribute on `Destination`.
        /// `JNINativeWrapper.CreateDelegate` wraps `n_GetDestination` for calling from Java, and
        /// the null check makes that happen only on the first request.
        /// </summary>
        static Delegate GetGetDestinationHandler()
        {
            if (cb_getDestination == null)
                cb_getDestination = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDestination);
            return cb_getDestination;
        }

        /// <summary>
        /// Runs when Java calls `getDestination` on an object whose managed type overrides
        /// `Destination`. It finds the existing wrapper without taking ownership of `native__this`,
        /// reads the property through normal virtual dispatch, and hands Java a fresh local
        /// reference to the result.
        /// </summary>
        static IntPtr n_GetDestination(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Directions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Destination);
        }

        /// <summary>
        /// Reads the destination from the Java object through a virtual call, so a Java subclass's
        /// override of `getDestination` is honoured.
        /// </summary>
        public virtual unsafe DirectionsDestination Destination
        {
            [Register("getDestination", "()Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "GetGetDestinationHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature with a dot. Here
                // "()L...;" means no parameters and an object return; the table looks up the
                // method ID once and reuses it.
                const string __id = "getDestination.()Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
                // Passes null arguments because the method takes no parameters; the result is a
                // raw local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // `TransferLocalRef` makes the wrapper take over the returned local reference so
                // it gets released. A Java null yields a null property value.
                return Java.Lang.Object.GetObject<DirectionsDestination>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetIsCalculatingHandler()
        {
            if (cb_isCalculating == null)
                cb_isCalculating = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCalculating);
            return cb_isCalculating;
        }

        /// <summary>
        /// Entry point when Java calls `isCalculating` on a managed override; the bool goes back as
        /// the JNI boolean result with no reference handling.
        /// </summary>
        static bool n_IsCalculating(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Directions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCalculating;
        }

        /// <summary>
        /// Reads the Java boolean returned by `isCalculating`, whose signature "()Z" means no
        /// parameters and a boolean result.
        /// </summary>
        public virtual unsafe bool IsCalculating
        {
            [Register("isCalculating", "()Z", "GetIsCalculatingHandler")]
            get
            {
                const string __id = "isCalculating.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Lazily builds and caches the delegate that lets Java reach a managed override of
        /// `Calculate`.
        /// </summary>
        static Delegate GetCalculateHandler()
        {
            if (cb_calculate == null)
                cb_calculate = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Calculate);
            return cb_calculate;
        }

        /// <summary>
        /// Java-to-C# bridge for `calculate`: looks up the existing wrapper without taking the
        /// reference and invokes the virtual method, so a managed override runs.
        /// </summary>
        static void n_Calculate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Directions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Calculate();
        }

        /// <summary>
        /// Calls the Java `calculate` method, signature "()V" meaning no arguments and no result;
        /// it returns once the Java call returns.
        /// </summary>
        [Register("calculate", "()V", "GetCalculateHandler")]
        public virtual unsafe void Calculate()
        {
            const string __id = "calculate.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Lazily builds and caches the delegate that lets Java reach a managed override of
        /// `Cancel`.
        /// </summary>
        static Delegate GetCancelHandler()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Java-to-C# bridge for `cancel`, in the same shape as `n_Calculate`.
        /// </summary>
        static void n_Cancel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Directions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel();
        }

        /// <summary>
        /// Calls the Java `cancel` method with no arguments and no result.
        /// </summary>
        [Register("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel()
        {
            const string __id = "cancel.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Binds the Java nested class whose JNI name uses `$` to separate the outer class from
        /// `Builder`. Each setter calls the Java method and returns a wrapper for the builder Java
        /// returns, which allows chaining.
        /// </summary>
        [Register("com/sysanex/meridian/maps/directions/Directions$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Lookup table for the nested `Builder` class, independent of the outer class's
            /// `_members`.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/sysanex/meridian/maps/directions/Directions$Builder", typeof(Builder));

            /// <summary>
            /// Handler delegate caches whose names carry the Java method name plus its parameter
            /// signature, so overloads would not collide.
            /// </summary>
            static Delegate cb_build;
            static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
            static Delegate cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
            static Delegate cb_setListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_;
            static Delegate cb_setReroute_Z;
            static Delegate cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
            static Delegate cb_setTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_;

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
            /// Wraps an existing Java builder without creating one, as the runtime does when a
            /// builder reference comes back from Java.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java builder through its no-argument constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // JNI constructor signature: no parameters and a void result.
                const string __id = "()V";

                // Skips creation when a Java peer is already attached to this object, so one
                // managed object never ends up with two Java objects.
                if (Handle != IntPtr.Zero)
                    return;

                // Passing `GetType()` lets a managed subclass of `Builder` be instantiated as its
                // own Java class rather than as the plain builder.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // Attaches the new Java object and takes over its local reference; this must
                // happen before `FinishCreateInstance`, which works on `this`.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Finishes construction with the same key and arguments as the start step; the two
                // calls form one sequence and must stay paired.
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Calls the Java constructor that takes a `Directions`; a null `p0` is passed to Java
            /// as null rather than failing here.
            /// </summary>
            [Register(".ctor", "(Lcom/sysanex/meridian/maps/directions/Directions;)V", "")]
            public unsafe Builder(Directions p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/sysanex/meridian/maps/directions/Directions;)V";

                if (Handle != IntPtr.Zero)
                    return;

                // One argument slot on the stack, holding `p0`'s JNI handle, or zero for null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                // Keeps `p0` reachable until both construction calls have finished, so its handle
                // cannot be released while Java is using it.
                GC.KeepAlive(p0);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that lets Java reach a managed override of
            /// `Build`.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-to-C# bridge for `build`: runs the managed `Build` and returns its result to
            /// Java as a new local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            /// <summary>
            /// Calls the Java `build` and wraps the returned `Directions`, taking over the local
            /// reference. A null Java result gives null.
            /// </summary>
            [Register("build", "()Lcom/sysanex/meridian/maps/directions/Directions;", "GetBuildHandler")]
            public virtual unsafe Directions Build()
            {
                const string __id = "build.()Lcom/sysanex/meridian/maps/directions/Directions;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Directions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetAppKey`.
            /// </summary>
            static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler()
            {
                if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
                    cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
                return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
            }

            /// <summary>
            /// Java-to-C# bridge for `setAppKey`: both the builder and the key are looked up with
            /// `DoNotTransfer`, because the references still belong to the Java caller.
            /// </summary>
            static IntPtr n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetAppKey(p0));
            }

            /// <summary>
            /// Passes the key to Java and returns the builder Java hands back. If Java returns this
            /// same builder, `GetObject` resolves it to the existing wrapper rather than a new one.
            /// </summary>
            [Register("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
            public virtual unsafe Builder SetAppKey(global::Com.Sysanex.Meridian.Editor.EditorKey p0)
            {
                const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null key is sent to Java as a null reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Holds `p0` alive across the Java call so its handle stays valid until the call
                // returns.
                GC.KeepAlive(p0);
                return __ret;
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetDestination`.
            /// </summary>
            static Delegate GetSetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler()
            {
                if (cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ == null)
                    cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_);
                return cb_setDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_;
            }

            /// <summary>
            /// Java-to-C# bridge for `setDestination`: wraps the incoming destination without
            /// taking its reference and returns the managed result as a local reference.
            /// </summary>
            static IntPtr n_SetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<DirectionsDestination>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetDestination(p0));
            }

            /// <summary>
            /// Sends the destination handle, or null, to the Java setter and wraps the builder it
            /// returns, keeping `p0` alive until the call completes.
            /// </summary>
            [Register("setDestination", "(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetDestination_Lcom_sysanex_meridian_maps_directions_DirectionsDestination_Handler")]
            public virtual unsafe Builder SetDestination(DirectionsDestination p0)
            {
                const string __id = "setDestination.(Lcom/sysanex/meridian/maps/directions/DirectionsDestination;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __ret;
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetListener`.
            /// </summary>
            static Delegate GetSetListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_Handler()
            {
                if (cb_setListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_ == null)
                    cb_setListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_);
                return cb_setListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_;
            }

            /// <summary>
            /// Java-to-C# bridge for `setListener`. `GetObject` for the interface type may produce
            /// an invoker when the Java listener has no managed peer.
            /// </summary>
            static IntPtr n_SetListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<IDirectionsRequestListener>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetListener(p0));
            }

            /// <summary>
            /// Registers a listener on the Java builder and returns the builder from the Java call.
            /// </summary>
            [Register("setListener", "(Lcom/sysanex/meridian/maps/directions/Directions$DirectionsRequestListener;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetListener_Lcom_sysanex_meridian_maps_directions_Directions_DirectionsRequestListener_Handler")]
            public virtual unsafe Builder SetListener(IDirectionsRequestListener p0)
            {
                const string __id = "setListener.(Lcom/sysanex/meridian/maps/directions/Directions$DirectionsRequestListener;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The handle is read through a cast to `Java.Lang.Object`, so a listener class
                // that implements the interface without deriving from `Java.Lang.Object` throws
                // `InvalidCastException` here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __ret;
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetReroute`.
            /// </summary>
            static Delegate GetSetReroute_ZHandler()
            {
                if (cb_setReroute_Z == null)
                    cb_setReroute_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetReroute_Z);
                return cb_setReroute_Z;
            }

            /// <summary>
            /// Java-to-C# bridge for `setReroute`; the boolean arrives by value, so no wrapper
            /// lookup is needed for it.
            /// </summary>
            static IntPtr n_SetReroute_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetReroute(p0));
            }

            /// <summary>
            /// Passes the flag as a JNI boolean ("Z" in the signature) and wraps the returned
            /// builder.
            /// </summary>
            [Register("setReroute", "(Z)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetReroute_ZHandler")]
            public virtual unsafe Builder SetReroute(bool p0)
            {
                const string __id = "setReroute.(Z)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A plain value argument, so unlike the object setters no `GC.KeepAlive` follows
                // the call.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetSource`.
            /// </summary>
            static Delegate GetSetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler()
            {
                if (cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ == null)
                    cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_);
                return cb_setSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_;
            }

            /// <summary>
            /// Java-to-C# bridge for `setSource`, wrapping the source without taking its reference.
            /// </summary>
            static IntPtr n_SetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<DirectionsSource>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetSource(p0));
            }

            /// <summary>
            /// Sends the source handle, or null, to the Java setter and returns the wrapped
            /// builder, keeping `p0` alive across the call.
            /// </summary>
            [Register("setSource", "(Lcom/sysanex/meridian/maps/directions/DirectionsSource;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetSource_Lcom_sysanex_meridian_maps_directions_DirectionsSource_Handler")]
            public virtual unsafe Builder SetSource(DirectionsSource p0)
            {
                const string __id = "setSource.(Lcom/sysanex/meridian/maps/directions/DirectionsSource;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __ret;
            }

            /// <summary>
            /// Lazily builds and caches the delegate for a managed override of `SetTransportType`.
            /// </summary>
            static Delegate GetSetTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_Handler()
            {
                if (cb_setTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_ == null)
                    cb_setTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_);
                return cb_setTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_;
            }

            /// <summary>
            /// Java-to-C# bridge for `setTransportType`, wrapping the transport type without taking
            /// its reference.
            /// </summary>
            static IntPtr n_SetTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<TransportType>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetTransportType(p0));
            }

            /// <summary>
            /// Sends the transport type to the Java setter and wraps the builder it returns.
            /// </summary>
            [Register("setTransportType", "(Lcom/sysanex/meridian/maps/directions/TransportType;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;", "GetSetTransportType_Lcom_sysanex_meridian_maps_directions_TransportType_Handler")]
            public virtual unsafe Builder SetTransportType(TransportType p0)
            {
                const string __id = "setTransportType.(Lcom/sysanex/meridian/maps/directions/TransportType;)Lcom/sysanex/meridian/maps/directions/Directions$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The handle is taken through a `Java.Lang.Object` cast, and a null `p0` is sent
                // as a Java null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                var __ret = Java.Lang.Object.GetObject<Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __ret;
            }
        }

        /// <summary>
        /// The third `Register` argument names the invoker type the runtime uses to wrap Java
        /// objects that implement this interface. Each member names the handler getter on that
        /// invoker, plus its assembly, for Java-to-C# calls.
        /// </summary>
        [Register("com/sysanex/meridian/maps/directions/Directions$DirectionsRequestListener", "", "Com.Sysanex.Meridian.Maps.Directions.Directions/IDirectionsRequestListenerInvoker")]
        public interface IDirectionsRequestListener : IJavaObject, IDisposable
        {
            [Register("onDirectionsRequestCanceled", "()V", "GetOnDirectionsRequestCanceledHandler:Com.Sysanex.Meridian.Maps.Directions.Directions/IDirectionsRequestListenerInvoker, MeridianClassLibrary")]
            void OnDirectionsRequestCanceled();

            [Register("onDirectionsRequestComplete", "(Lcom/sysanex/meridian/maps/directions/DirectionsResponse;)V", "GetOnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_Handler:Com.Sysanex.Meridian.Maps.Directions.Directions/IDirectionsRequestListenerInvoker, MeridianClassLibrary")]
            void OnDirectionsRequestComplete(DirectionsResponse p0);

            [Register("onDirectionsRequestError", "(Ljava/lang/Throwable;)V", "GetOnDirectionsRequestError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Maps.Directions.Directions/IDirectionsRequestListenerInvoker, MeridianClassLibrary")]
            void OnDirectionsRequestError(Java.Lang.Throwable p0);

            [Register("onDirectionsRequestStart", "()V", "GetOnDirectionsRequestStartHandler:Com.Sysanex.Meridian.Maps.Directions.Directions/IDirectionsRequestListenerInvoker, MeridianClassLibrary")]
            void OnDirectionsRequestStart();
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface so C# code can call its four
        /// methods directly.
        /// </summary>
        [Register("com/sysanex/meridian/maps/directions/Directions$DirectionsRequestListener", DoNotGenerateAcw = true)]
        internal class IDirectionsRequestListenerInvoker : Java.Lang.Object, IDirectionsRequestListener
        {
            /// <summary>
            /// Lookup table keyed on the Java interface, used here for its class reference and
            /// managed type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/sysanex/meridian/maps/directions/Directions$DirectionsRequestListener", typeof(IDirectionsRequestListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's own runtime class rather than the
            /// interface. Method IDs are resolved against it, and `Dispose` releases it.
            /// </summary>
            IntPtr class_ref;

            static Delegate cb_onDirectionsRequestCanceled;
            /// <summary>
            /// Per-instance method ID caches, each zero until the matching method's first call
            /// looks it up against `class_ref`.
            /// </summary>
            IntPtr id_onDirectionsRequestCanceled;
            static Delegate cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_;
            IntPtr id_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_;
            static Delegate cb_onDirectionsRequestError_Ljava_lang_Throwable_;
            IntPtr id_onDirectionsRequestError_Ljava_lang_Throwable_;
            static Delegate cb_onDirectionsRequestStart;
            IntPtr id_onDirectionsRequestStart;

            /// <summary>
            /// Class reference of the Java interface itself, which `Validate` uses for the instance
            /// check.
            /// </summary>
            static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports the wrapped object's actual class, unlike `Directions` and `Builder`, which
            /// report their fixed bound class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Resolves a handle to an `IDirectionsRequestListener`; `transfer` decides who owns
            /// the reference.
            /// </summary>
            public static IDirectionsRequestListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IDirectionsRequestListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, so a handle whose object does not implement
            /// the interface is rejected before any wrapper state exists. The
            /// `InvalidCastException` message names the object's actual Java class and the
            /// interface.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.sysanex.meridian.maps.directions.Directions.DirectionsRequestListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference once and zeroes it, so a second `Dispose` does
            /// not delete it again, then lets the base release the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Promotes the object's class to a global reference so it outlives the current JNI
            /// frame, then deletes the local reference so no local slot is leaked.
            /// </summary>
            public IDirectionsRequestListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that routes Java's
            /// `onDirectionsRequestCanceled` to a managed listener.
            /// </summary>
            static Delegate GetOnDirectionsRequestCanceledHandler()
            {
                if (cb_onDirectionsRequestCanceled == null)
                    cb_onDirectionsRequestCanceled = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDirectionsRequestCanceled);
                return cb_onDirectionsRequestCanceled;
            }

            /// <summary>
            /// Java-to-C# bridge for `onDirectionsRequestCanceled`: resolves the managed listener
            /// behind the Java object and calls it.
            /// </summary>
            static void n_OnDirectionsRequestCanceled(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IDirectionsRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDirectionsRequestCanceled();
            }

            /// <summary>
            /// Calls the Java listener's `onDirectionsRequestCanceled`, looking up the method ID on
            /// first use and reusing it afterwards.
            /// </summary>
            public void OnDirectionsRequestCanceled()
            {
                if (id_onDirectionsRequestCanceled == IntPtr.Zero)
                    id_onDirectionsRequestCanceled = JNIEnv.GetMethodID(class_ref, "onDirectionsRequestCanceled", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onDirectionsRequestCanceled);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that routes `onDirectionsRequestComplete` to a
            /// managed listener.
            /// </summary>
            static Delegate GetOnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_Handler()
            {
                if (cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ == null)
                    cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_);
                return cb_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_;
            }

            /// <summary>
            /// Java-to-C# bridge for `onDirectionsRequestComplete`: wraps the response without
            /// taking its reference and passes it on.
            /// </summary>
            static void n_OnDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<IDirectionsRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<DirectionsResponse>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnDirectionsRequestComplete(p0);
            }

            /// <summary>
            /// Calls the Java listener's `onDirectionsRequestComplete` with the response handle as
            /// its single argument.
            /// </summary>
            public unsafe void OnDirectionsRequestComplete(DirectionsResponse p0)
            {
                if (id_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ == IntPtr.Zero)
                    id_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_ = JNIEnv.GetMethodID(class_ref, "onDirectionsRequestComplete", "(Lcom/sysanex/meridian/maps/directions/DirectionsResponse;)V");
                JValue* __args = stackalloc JValue[1];
                // A null response is sent to Java as a null reference.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod(Handle, id_onDirectionsRequestComplete_Lcom_sysanex_meridian_maps_directions_DirectionsResponse_, __args);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that routes `onDirectionsRequestError` to a
            /// managed listener.
            /// </summary>
            static Delegate GetOnDirectionsRequestError_Ljava_lang_Throwable_Handler()
            {
                if (cb_onDirectionsRequestError_Ljava_lang_Throwable_ == null)
                    cb_onDirectionsRequestError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDirectionsRequestError_Ljava_lang_Throwable_);
                return cb_onDirectionsRequestError_Ljava_lang_Throwable_;
            }

            /// <summary>
            /// Java-to-C# bridge for `onDirectionsRequestError`: wraps the `Throwable` without
            /// taking its reference and hands it to the listener.
            /// </summary>
            static void n_OnDirectionsRequestError_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<IDirectionsRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnDirectionsRequestError(p0);
            }

            /// <summary>
            /// Calls the Java listener's `onDirectionsRequestError`, passing the throwable's
            /// handle, or null.
            /// </summary>
            public unsafe void OnDirectionsRequestError(Java.Lang.Throwable p0)
            {
                if (id_onDirectionsRequestError_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_onDirectionsRequestError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID(class_ref, "onDirectionsRequestError", "(Ljava/lang/Throwable;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod(Handle, id_onDirectionsRequestError_Ljava_lang_Throwable_, __args);
            }

            /// <summary>
            /// Lazily builds and caches the delegate that routes `onDirectionsRequestStart` to a
            /// managed listener.
            /// </summary>
            static Delegate GetOnDirectionsRequestStartHandler()
            {
                if (cb_onDirectionsRequestStart == null)
                    cb_onDirectionsRequestStart = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDirectionsRequestStart);
                return cb_onDirectionsRequestStart;
            }

            /// <summary>
            /// Java-to-C# bridge for `onDirectionsRequestStart`.
            /// </summary>
            static void n_OnDirectionsRequestStart(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<IDirectionsRequestListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDirectionsRequestStart();
            }

            /// <summary>
            /// Calls the Java listener's `onDirectionsRequestStart`, with the method ID cached
            /// after the first lookup.
            /// </summary>
            public void OnDirectionsRequestStart()
            {
                if (id_onDirectionsRequestStart == IntPtr.Zero)
                    id_onDirectionsRequestStart = JNIEnv.GetMethodID(class_ref, "onDirectionsRequestStart", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onDirectionsRequestStart);
            }
        }

        /// <summary>
        /// Carries the response from a completed request to event subscribers as `P0`.
        /// </summary>
        public class DirectionsRequestCompleteEventArgs : EventArgs
        {
            DirectionsResponse p0;

            public DirectionsRequestCompleteEventArgs(DirectionsResponse p0)
            {
                this.p0 = p0;
            }

            public DirectionsResponse P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Carries the throwable from a failed request to event subscribers as `P0`.
        /// </summary>
        public class DirectionsRequestErrorEventArgs : EventArgs
        {
            Java.Lang.Throwable p0;

            public DirectionsRequestErrorEventArgs(Java.Lang.Throwable p0)
            {
                this.p0 = p0;
            }

            public Java.Lang.Throwable P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// A Java class is registered under this name for the managed listener. The Java object
        /// built in the constructor routes each of the four callbacks to the matching method here,
        /// and each method raises its event.
        /// </summary>
        [Register("mono/com/sysanex/meridian/maps/directions/Directions_DirectionsRequestListenerImplementor")]
        internal sealed class IDirectionsRequestListenerImplementor : Java.Lang.Object, IDirectionsRequestListener
        {
            /// <summary>
            /// Passed unchanged as the sender argument to every handler this instance raises.
            /// </summary>
            object sender;

            /// <summary>
            /// Public delegate fields, one per callback; null means that callback has no subscriber
            /// and is ignored.
            /// </summary>
            public EventHandler OnDirectionsRequestCanceledHandler;
            public EventHandler<DirectionsRequestCompleteEventArgs> OnDirectionsRequestCompleteHandler;
            public EventHandler<DirectionsRequestErrorEventArgs> OnDirectionsRequestErrorHandler;
            public EventHandler OnDirectionsRequestStartHandler;

            /// <summary>
            /// Creates the Java peer with its no-argument constructor and takes over the returned
            /// local reference.
            /// </summary>
            public IDirectionsRequestListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/com/sysanex/meridian/maps/directions/Directions_DirectionsRequestListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // Completes the Java construction on the handle now owned by this object, then
                // records the sender.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            public void OnDirectionsRequestCanceled()
            {
                // Copies the field to a local first, so a handler removed between the null check
                // and the call cannot cause a null invocation.
                var __h = OnDirectionsRequestCanceledHandler;
                if (__h != null)
                    __h(sender, new EventArgs());
            }

            public void OnDirectionsRequestComplete(DirectionsResponse p0)
            {
                // Raises the complete event with the response wrapped in
                // `DirectionsRequestCompleteEventArgs`, or does nothing when no handler is set.
                var __h = OnDirectionsRequestCompleteHandler;
                if (__h != null)
                    __h(sender, new DirectionsRequestCompleteEventArgs(p0));
            }

            public void OnDirectionsRequestError(Java.Lang.Throwable p0)
            {
                // Raises the error event with the throwable wrapped in
                // `DirectionsRequestErrorEventArgs`, or does nothing when no handler is set.
                var __h = OnDirectionsRequestErrorHandler;
                if (__h != null)
                    __h(sender, new DirectionsRequestErrorEventArgs(p0));
            }

            public void OnDirectionsRequestStart()
            {
                // Raises the start event with empty `EventArgs`, using the same local copy and
                // null check as the canceled callback.
                var __h = OnDirectionsRequestStartHandler;
                if (__h != null)
                    __h(sender, new EventArgs());
            }

            /// <summary>
            /// Returns true only when all four handler fields are null. With just the error handler
            /// set, for example, it returns false. Passing a null `value` throws
            /// `NullReferenceException`.
            /// </summary>
            internal static bool __IsEmpty(IDirectionsRequestListenerImplementor value)
            {
                return value.OnDirectionsRequestCanceledHandler == null && value.OnDirectionsRequestCompleteHandler == null && value.OnDirectionsRequestErrorHandler == null && value.OnDirectionsRequestStartHandler == null;
            }
        }
    }
}
