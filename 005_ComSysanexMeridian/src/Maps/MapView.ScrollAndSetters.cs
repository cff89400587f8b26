/*
 * Connects MapView's managed methods to their Java counterparts over JNI in both directions. Most
 * Java methods appear as a trio: a static getter lazily builds and caches a delegate in a cb_
 * field, a static n_ callback turns raw JNI handles back into managed objects and calls the public
 * virtual method, and that public method packs its arguments into a stack-allocated
 * JniArgumentValue array and calls Java through _members.InstanceMethods using a
 * name-plus-signature id. The Register attribute on each public method ties it to its Java name,
 * its JNI signature and the getter's name. Finally blocks keep reference arguments alive, or
 * delete the local references made for them, even when the Java call throws.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	public partial class MapView {
		/// <summary>
		/// The runtime finds this getter by the string given as the third Register argument, so
		/// renaming it without updating that string breaks the binding. The delegate is built on
		/// the first call and kept in a static field, which keeps it reachable for as long as Java
		/// may call through it.
		/// </summary>
		static Delegate GetScrollToRect_Landroid_graphics_RectF_Handler ()
		{
			// The check and the assignment are not under a lock, so two first calls on different
			// threads may each build a wrapper before one is stored; after that, every call
			// returns the cached one.
			if (cb_scrollToRect_Landroid_graphics_RectF_ == null)
				cb_scrollToRect_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_ScrollToRect_Landroid_graphics_RectF_));
			return cb_scrollToRect_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// The parameter list must match the Action&lt;IntPtr, IntPtr, IntPtr&gt; built in the
		/// getter: the JNI environment, the Java object the call arrived on, then one handle per
		/// reference argument.
		/// </summary>
		static void n_ScrollToRect_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the handle owned by the JNI caller, so looking up the managed
			// peer neither takes over nor deletes the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle, and the managed method then receives
			// null.
			var p0 = global::Java.Lang.Object.GetObject<RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass that overrides ScrollToRect has its
			// override run when Java calls this method.
			__this.ScrollToRect (p0);
		}

		/// <summary>
		/// The signature (Landroid/graphics/RectF;)V means one RectF argument and a void return,
		/// and it must agree with the __id string inside the method.
		/// </summary>
		[Register ("scrollToRect", "(Landroid/graphics/RectF;)V", "GetScrollToRect_Landroid_graphics_RectF_Handler")]
		public virtual unsafe void ScrollToRect (RectF p0)
		{
			// _members uses the name-plus-signature string to find the Java method, which is how
			// the four scrollToRect overloads stay distinct even though they share one Java name.
			const string __id = "scrollToRect.(Landroid/graphics/RectF;)V";
			try {
				// stackalloc puts the argument array on the stack, so the call allocates nothing
				// on the managed heap. The array length must equal the number of parameters in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null RectF is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// handle of the existing Java peer is passed without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// When this object's runtime type is the bound type, InvokeVirtualVoidMethod makes
				// an ordinary virtual Java call. For a managed subclass it makes a nonvirtual call
				// to this class's Java method, so an override that calls base does not loop back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle of p0 went into __args. Keeping p0 reachable until the Java
				// call returns stops the managed peer from being finalized, and its handle
				// released, while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The delegate gains a bool parameter to match the trailing Z in the JNI signature. A
		/// mismatch between the two would break the native call.
		/// </summary>
		static Delegate GetScrollToRect_Landroid_graphics_RectF_ZHandler ()
		{
			if (cb_scrollToRect_Landroid_graphics_RectF_Z == null)
				cb_scrollToRect_Landroid_graphics_RectF_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, bool> (n_ScrollToRect_Landroid_graphics_RectF_Z));
			return cb_scrollToRect_Landroid_graphics_RectF_Z;
		}

		/// <summary>
		/// The bool p1 arrives already converted from the JNI boolean, so it needs no lookup,
		/// unlike the RectF handle.
		/// </summary>
		static void n_ScrollToRect_Landroid_graphics_RectF_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToRect (p0, p1);
		}

		[Register ("scrollToRect", "(Landroid/graphics/RectF;Z)V", "GetScrollToRect_Landroid_graphics_RectF_ZHandler")]
		public virtual unsafe void ScrollToRect (RectF p0, bool p1)
		{
			const string __id = "scrollToRect.(Landroid/graphics/RectF;Z)V";
			try {
				// The slots are filled in signature order, reference argument first and then the
				// bool. Swapping them would send the wrong JNI types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetScrollToRect_Landroid_graphics_RectF_FHandler ()
		{
			if (cb_scrollToRect_Landroid_graphics_RectF_F == null)
				cb_scrollToRect_Landroid_graphics_RectF_F = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, float> (n_ScrollToRect_Landroid_graphics_RectF_F));
			return cb_scrollToRect_Landroid_graphics_RectF_F;
		}

		/// <summary>
		/// The float overload follows the same pattern. Only the delegate type and the signature
		/// letter F differ from the bool form.
		/// </summary>
		static void n_ScrollToRect_Landroid_graphics_RectF_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToRect (p0, p1);
		}

		[Register ("scrollToRect", "(Landroid/graphics/RectF;F)V", "GetScrollToRect_Landroid_graphics_RectF_FHandler")]
		public virtual unsafe void ScrollToRect (RectF p0, float p1)
		{
			const string __id = "scrollToRect.(Landroid/graphics/RectF;F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetScrollToRect_Landroid_graphics_RectF_FZHandler ()
		{
			if (cb_scrollToRect_Landroid_graphics_RectF_FZ == null)
				cb_scrollToRect_Landroid_graphics_RectF_FZ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, float, bool> (n_ScrollToRect_Landroid_graphics_RectF_FZ));
			return cb_scrollToRect_Landroid_graphics_RectF_FZ;
		}

		/// <summary>
		/// With float and bool together, the native parameters run RectF handle, float, bool, in
		/// the same order as the signature (Landroid/graphics/RectF;FZ)V.
		/// </summary>
		static void n_ScrollToRect_Landroid_graphics_RectF_FZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToRect (p0, p1, p2);
		}

		[Register ("scrollToRect", "(Landroid/graphics/RectF;FZ)V", "GetScrollToRect_Landroid_graphics_RectF_FZHandler")]
		public virtual unsafe void ScrollToRect (RectF p0, float p1, bool p2)
		{
			const string __id = "scrollToRect.(Landroid/graphics/RectF;FZ)V";
			try {
				// There are three slots, one for each argument in (RectF, float, bool). Only the
				// RectF needs KeepAlive below, because the value arguments are copied into the
				// array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_Handler ()
		{
			if (cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ == null)
				cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_));
			return cb_setDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_;
		}

		static void n_SetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as an interface type. GetObject resolves the Java object to a
			// managed object that implements IDirectionsEventListener.
			var p0 = global::Java.Lang.Object.GetObject<MapView.IDirectionsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDirectionsEventListener (p0);
		}

		[Register ("setDirectionsEventListener", "(Lcom/sysanex/meridian/maps/MapView$DirectionsEventListener;)V", "GetSetDirectionsEventListener_Lcom_sysanex_meridian_maps_MapView_DirectionsEventListener_Handler")]
		public virtual unsafe void SetDirectionsEventListener (MapView.IDirectionsEventListener p0)
		{
			const string __id = "setDirectionsEventListener.(Lcom/sysanex/meridian/maps/MapView$DirectionsEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException if the listener object
				// is not a Java.Lang.Object subclass, because only those have a Java handle.
				// Passing null sends Java a null listener.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed listener reachable only until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_Handler ()
		{
			if (cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ == null)
				cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_));
			return cb_setMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_;
		}

		static void n_SetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same conversion as for the directions listener, here to IMapEventListener,
			// before calling the virtual setter.
			var p0 = global::Java.Lang.Object.GetObject<MapView.IMapEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapEventListener (p0);
		}

		[Register ("setMapEventListener", "(Lcom/sysanex/meridian/maps/MapView$MapEventListener;)V", "GetSetMapEventListener_Lcom_sysanex_meridian_maps_MapView_MapEventListener_Handler")]
		public virtual unsafe void SetMapEventListener (MapView.IMapEventListener p0)
		{
			const string __id = "setMapEventListener.(Lcom/sysanex/meridian/maps/MapView$MapEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This is the same handle rule as the other listener setters: the implementation
				// must be a Java.Lang.Object, and null goes through as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_Handler ()
		{
			if (cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ == null)
				cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_));
			return cb_setMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_;
		}

		static void n_SetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The marker listener goes through the same lookup and cast rules as the map and
			// directions listeners.
			var p0 = global::Java.Lang.Object.GetObject<MapView.IMarkerEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerEventListener (p0);
		}

		[Register ("setMarkerEventListener", "(Lcom/sysanex/meridian/maps/MapView$MarkerEventListener;)V", "GetSetMarkerEventListener_Lcom_sysanex_meridian_maps_MapView_MarkerEventListener_Handler")]
		public virtual unsafe void SetMarkerEventListener (MapView.IMarkerEventListener p0)
		{
			const string __id = "setMarkerEventListener.(Lcom/sysanex/meridian/maps/MapView$MarkerEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetMarkers_Ljava_util_Collection_Handler ()
		{
			if (cb_setMarkers_Ljava_util_Collection_ == null)
				cb_setMarkers_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetMarkers_Ljava_util_Collection_));
			return cb_setMarkers_Ljava_util_Collection_;
		}

		static void n_SetMarkers_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped as a JavaCollection<Marker> view rather than
			// converted element by element. DoNotTransfer leaves the caller's reference untouched.
			var p0 = global::Android.Runtime.JavaCollection<Marker>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkers (p0);
		}

		[Register ("setMarkers", "(Ljava/util/Collection;)V", "GetSetMarkers_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetMarkers (ICollection<Marker> p0)
		{
			const string __id = "setMarkers.(Ljava/util/Collection;)V";
			// ToLocalJniHandle yields a JNI local reference to a Java collection holding the
			// markers. It runs before the try, so if the conversion throws, the finally has no
			// reference to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Marker>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference made above belongs to this method, so it is deleted here
				// even if the Java call throws. Otherwise repeated calls from managed code would
				// fill the thread's local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive also covers the managed collection for the duration of the call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_Handler ()
		{
			if (cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ == null)
				cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_));
			return cb_setOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_;
		}

		static void n_SetOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the list needs wrapping on the way in. The options object is resolved by
			// GetObject like any single Java object.
			var p1 = global::Android.Runtime.JavaList<MapInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOptions (p0, p1);
		}

		[Register ("setOptions", "(Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;)V", "GetSetOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_Handler")]
		public virtual unsafe void SetOptions (MapOptions p0, IList<MapInfo> p1)
		{
			const string __id = "setOptions.(Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;)V";
			// Only the list needs a new local reference. The MapOptions argument is passed below
			// by the handle of its existing peer.
			IntPtr native_p1 = global::Android.Runtime.JavaList<MapInfo>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The three cleanup steps cover the two kinds of argument: the list's local
				// reference is freed, and both managed objects stay reachable until the Java call
				// has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetPlacemarkId_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacemarkId_Ljava_lang_String_ == null)
				cb_setPlacemarkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetPlacemarkId_Ljava_lang_String_));
			return cb_setPlacemarkId_Ljava_lang_String_;
		}

		static void n_SetPlacemarkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. The managed string
			// keeps no link to the Java object.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlacemarkId (p0);
		}

		[Register ("setPlacemarkId", "(Ljava/lang/String;)V", "GetSetPlacemarkId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPlacemarkId (string p0)
		{
			const string __id = "setPlacemarkId.(Ljava/lang/String;)V";
			// NewString creates a new Java string from the managed text as a local reference owned
			// by this method. No KeepAlive is needed, because Java receives that separate copy and
			// not a handle of the managed string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The Java string copy is deleted in the finally so it is freed even when showing
				// or setting fails on the Java side.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_IHandler ()
		{
			if (cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_I == null)
				cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_I = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr, int> (n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_I));
			return cb_setRoute_Lcom_sysanex_meridian_maps_directions_Route_I;
		}

		static void n_SetRoute_Lcom_sysanex_meridian_maps_directions_Route_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Route parameter is resolved like the other single Java objects, while the int is
			// passed straight through.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.Route> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRoute (p0, p1);
		}

		[Register ("setRoute", "(Lcom/sysanex/meridian/maps/directions/Route;I)V", "GetSetRoute_Lcom_sysanex_meridian_maps_directions_Route_IHandler")]
		public virtual unsafe void SetRoute (global::Com.Sysanex.Meridian.Maps.Directions.Route p0, int p1)
		{
			const string __id = "setRoute.(Lcom/sysanex/meridian/maps/directions/Route;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// An int is copied into the slot by value. Only the Route needs KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetShowsPlacemarks_ZHandler ()
		{
			if (cb_setShowsPlacemarks_Z == null)
				cb_setShowsPlacemarks_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, bool> (n_SetShowsPlacemarks_Z));
			return cb_setShowsPlacemarks_Z;
		}

		static void n_SetShowsPlacemarks_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// With only a bool argument there is no handle to resolve besides the target object.
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowsPlacemarks (p0);
		}

		[Register ("setShowsPlacemarks", "(Z)V", "GetSetShowsPlacemarks_ZHandler")]
		public virtual unsafe void SetShowsPlacemarks (bool p0)
		{
			const string __id = "setShowsPlacemarks.(Z)V";
			// There is no try/finally here, because a bool argument holds no reference that needs
			// to be kept alive or deleted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetShowsUserLocation_ZHandler ()
		{
			if (cb_setShowsUserLocation_Z == null)
				cb_setShowsUserLocation_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, bool> (n_SetShowsUserLocation_Z));
			return cb_setShowsUserLocation_Z;
		}

		static void n_SetShowsUserLocation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowsUserLocation (p0);
		}

		/// <summary>
		/// setShowsUserLocation follows the same bool-only pattern as setShowsPlacemarks, with a
		/// separate cached delegate in cb_setShowsUserLocation_Z.
		/// </summary>
		[Register ("setShowsUserLocation", "(Z)V", "GetSetShowsUserLocation_ZHandler")]
		public virtual unsafe void SetShowsUserLocation (bool p0)
		{
			const string __id = "setShowsUserLocation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetShowBannerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_showBannerMessage_Ljava_lang_String_ == null)
				cb_showBannerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_ShowBannerMessage_Ljava_lang_String_));
			return cb_showBannerMessage_Ljava_lang_String_;
		}

		static void n_ShowBannerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowBannerMessage (p0);
		}

		[Register ("showBannerMessage", "(Ljava/lang/String;)V", "GetShowBannerMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowBannerMessage (string p0)
		{
			const string __id = "showBannerMessage.(Ljava/lang/String;)V";
			// The banner text goes through the same string-copy and delete steps as
			// SetPlacemarkId.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetShowLoadingCurtain_ZHandler ()
		{
			if (cb_showLoadingCurtain_Z == null)
				cb_showLoadingCurtain_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, bool> (n_ShowLoadingCurtain_Z));
			return cb_showLoadingCurtain_Z;
		}

		/// <summary>
		/// ShowLoadingCurtain takes a single bool, so it needs neither handle conversion nor
		/// cleanup.
		/// </summary>
		static void n_ShowLoadingCurtain_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoadingCurtain (p0);
		}

		[Register ("showLoadingCurtain", "(Z)V", "GetShowLoadingCurtain_ZHandler")]
		public virtual unsafe void ShowLoadingCurtain (bool p0)
		{
			const string __id = "showLoadingCurtain.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetShowsPlacemarksHandler ()
		{
			// The getter uses Func instead of Action because showsPlacemarks returns a boolean to
			// Java, as the ()Z signature states.
			if (cb_showsPlacemarks == null)
				cb_showsPlacemarks = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, bool> (n_ShowsPlacemarks));
			return cb_showsPlacemarks;
		}

		static bool n_ShowsPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned as the JNI boolean, so a managed override controls
			// what Java callers see.
			return __this.ShowsPlacemarks ();
		}

		[Register ("showsPlacemarks", "()Z", "GetShowsPlacemarksHandler")]
		public virtual unsafe bool ShowsPlacemarks ()
		{
			const string __id = "showsPlacemarks.()Z";
			// The method takes no arguments, so null is passed instead of an argument array, and
			// the result comes back through InvokeVirtualBooleanMethod.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate GetShowsUserLocationHandler ()
		{
			if (cb_showsUserLocation == null)
				cb_showsUserLocation = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, bool> (n_ShowsUserLocation));
			return cb_showsUserLocation;
		}

		static bool n_ShowsUserLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowsUserLocation ();
		}

		[Register ("showsUserLocation", "()Z", "GetShowsUserLocationHandler")]
		public virtual unsafe bool ShowsUserLocation ()
		{
			const string __id = "showsUserLocation.()Z";
			// As with ShowsPlacemarks, this getter only reads a boolean from Java and has no
			// arguments to marshal.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate GetUpdateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
		{
			// This getter caches the callback for updateForLocation in the same lazy way as the
			// getters above.
			if (cb_updateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
				cb_updateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_UpdateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_));
			return cb_updateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_;
		}

		static void n_UpdateForLocation_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location argument is resolved from its handle with DoNotTransfer, as with the
			// other single Java objects, and then passed to the virtual UpdateForLocation.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateForLocation (p0);
		}
	}
}
