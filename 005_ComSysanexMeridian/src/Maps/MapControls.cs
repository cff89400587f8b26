/*
 * Connects a Java map-controls view to C# so managed code can drive it and receive its callbacks.
 * Outgoing calls go through _members, which finds each Java method by a "name.signature" key and
 * invokes it on the Java object. Calls from Java arrive at static n_ methods, whose delegates are
 * built once and kept in static cb_ fields. The nested listener interface has two sides: an
 * invoker that forwards managed calls to a Java listener, and an implementor that turns Java
 * callbacks into EventHandler calls. String and list arguments are turned into local references
 * that are freed after each call, and object arguments are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;
using Com.Sysanex.Meridian.Maps.Directions;
using Com.Sysanex.Meridian.Maps.Levelpicker;
using Android.Widget;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	/// <summary>
	/// Managed peer of the Java class com/sysanex/meridian/maps/MapControls. DoNotGenerateAcw
	/// means no Java wrapper class is produced for this type, so the Java class it names has to
	/// exist already. Each Java method is paired with a cached static delegate, a static n_
	/// trampoline for calls coming from Java, and a virtual managed method that calls into Java by
	/// its name and JNI signature.
	/// </summary>
	[Register ("com/sysanex/meridian/maps/MapControls", DoNotGenerateAcw=true)]
	public class MapControls : global::Android.Widget.FrameLayout, global::Com.Sysanex.Meridian.Maps.MapCallout.IMapCalloutListener, global::Com.Sysanex.Meridian.Maps.Directions.DirectionsControl.IDirectionsControlListener, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener {
		/// <summary>
		/// Carries the MapInfo from a Java onMapChange callback to EventHandler subscribers. P0 is
		/// set only by the constructor, so a handler cannot replace the value that later handlers
		/// in the same invocation list will see.
		/// </summary>
		public class MapChangeEventArgs : EventArgs
		{
			public MapChangeEventArgs (MapInfo p0)
			{
				P0 = p0;
			}

			public MapInfo P0 { get; private set; }
		}

		/// <summary>
		/// Carries the RouteStep from a Java onRouteStepChange callback to subscribers. As with
		/// MapChangeEventArgs, P0 is fixed at construction, and a null step from Java arrives here
		/// as null.
		/// </summary>
		public class RouteStepChangeEventArgs : EventArgs
		{
			public RouteStepChangeEventArgs (RouteStep p0)
			{
				P0 = p0;
			}

			public RouteStep P0 { get; private set; }
		}

		/// <summary>
		/// Java-visible listener object whose ten callbacks each raise one matching public handler
		/// field. The Register name is the Java class this peer is tied to, so renaming it breaks
		/// the link to that Java class.
		/// </summary>
		[Register ("mono/com/sysanex/meridian/maps/MapControls_MapControlsListenerImplementor")]
		internal sealed class IMapControlsListenerImplementor : Java.Lang.Object, IMapControlsListener {
	
			/// <summary>
			/// The object reported as sender for every event raised by this listener.
			/// __CreateIMapControlsListenerImplementor passes the MapControls instance here, so
			/// handlers see the control and not this helper.
			/// </summary>
			object sender;
	
			public IMapControlsListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/MapControls_MapControlsListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java-side construction that StartCreateInstance began in the base
				// call. Both calls use the no-argument "()V" signature and must agree, because the
				// Java object is not fully set up until both have run.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject) this).Handle, "()V");
				this.sender = sender;
			}
	
			public void OnAccessibilityButtonClick ()
			{
				// The handler is read into a local first, so another thread that removes the last
				// subscriber between the null check and the call cannot cause a
				// NullReferenceException. With no subscriber the Java callback is simply ignored.
				var __h = OnAccessibilityButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnCalloutClick ()
			{
				var __h = OnCalloutClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnDirectionsButtonClick ()
			{
				var __h = OnDirectionsButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnEndButtonClick ()
			{
				var __h = OnEndButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnLocationButtonClick ()
			{
				var __h = OnLocationButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// p0 is passed to the event args unchanged, including when Java sent null.
			/// </summary>
			public void OnMapChange (MapInfo p0)
			{
				var __h = OnMapChangeHandler;
				if (__h != null)
					__h (sender, new MapChangeEventArgs (p0));
			}

			public void OnOverviewMapButtonClick ()
			{
				var __h = OnOverviewMapButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnRouteOverviewButtonClick ()
			{
				var __h = OnRouteOverviewButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnRouteResumeButtonClick ()
			{
				var __h = OnRouteResumeButtonClickHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Same pattern as OnMapChange: the RouteStep goes into RouteStepChangeEventArgs as
			/// received, and nothing happens when no handler is attached.
			/// </summary>
			public void OnRouteStepChange (RouteStep p0)
			{
				var __h = OnRouteStepChangeHandler;
				if (__h != null)
					__h (sender, new RouteStepChangeEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all ten handler fields are null. For example, with only
			/// OnMapChangeHandler set it returns false. value must not be null, because the first
			/// field access would throw NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IMapControlsListenerImplementor value)
			{
				return value.OnAccessibilityButtonClickHandler == null && value.OnCalloutClickHandler == null && value.OnDirectionsButtonClickHandler == null && value.OnEndButtonClickHandler == null && value.OnLocationButtonClickHandler == null && value.OnMapChangeHandler == null && value.OnOverviewMapButtonClickHandler == null && value.OnRouteOverviewButtonClickHandler == null && value.OnRouteResumeButtonClickHandler == null && value.OnRouteStepChangeHandler == null;
			}

			/// <summary>
			/// Each of the ten callback methods raises only its own field. The two callbacks that
			/// carry data use the typed handlers with their EventArgs subclasses, and the other
			/// eight use plain EventHandler with an empty EventArgs.
			/// </summary>
			public EventHandler OnAccessibilityButtonClickHandler;
			public EventHandler OnCalloutClickHandler;
			public EventHandler OnDirectionsButtonClickHandler;
			public EventHandler OnEndButtonClickHandler;
			public EventHandler OnLocationButtonClickHandler;
			public EventHandler<MapChangeEventArgs> OnMapChangeHandler;
			public EventHandler OnOverviewMapButtonClickHandler;
			public EventHandler OnRouteOverviewButtonClickHandler;
			public EventHandler OnRouteResumeButtonClickHandler;
			public EventHandler<RouteStepChangeEventArgs> OnRouteStepChangeHandler;
		}

		/// <summary>
		/// Managed face of the Java nested interface MapControlsListener. The third Register
		/// argument names IMapControlsListenerInvoker as the wrapper to use when a Java object
		/// implementing the interface reaches managed code. Each method's Register gives the Java
		/// name, the JNI signature and the getter for the native callback delegate. For example,
		/// "(L…/MapInfo;)V" on onMapChange means one MapInfo argument and a void result.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/MapControls$MapControlsListener", "", "Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker")]
		public interface IMapControlsListener : IJavaObject {

			[Register ("onAccessibilityButtonClick", "()V", "GetOnAccessibilityButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnAccessibilityButtonClick ();

			[Register ("onCalloutClick", "()V", "GetOnCalloutClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnCalloutClick ();

			[Register ("onDirectionsButtonClick", "()V", "GetOnDirectionsButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnDirectionsButtonClick ();

			[Register ("onEndButtonClick", "()V", "GetOnEndButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnEndButtonClick ();

			[Register ("onLocationButtonClick", "()V", "GetOnLocationButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnLocationButtonClick ();

			[Register ("onMapChange", "(Lcom/sysanex/meridian/maps/MapInfo;)V", "GetOnMapChange_Lcom_sysanex_meridian_maps_MapInfo_Handler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnMapChange (global::Com.Sysanex.Meridian.Maps.MapInfo p0);

			[Register ("onOverviewMapButtonClick", "()V", "GetOnOverviewMapButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnOverviewMapButtonClick ();

			[Register ("onRouteOverviewButtonClick", "()V", "GetOnRouteOverviewButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnRouteOverviewButtonClick ();

			[Register ("onRouteResumeButtonClick", "()V", "GetOnRouteResumeButtonClickHandler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnRouteResumeButtonClick ();

			[Register ("onRouteStepChange", "(Lcom/sysanex/meridian/maps/directions/RouteStep;)V", "GetOnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler:Com.Sysanex.Meridian.Maps.MapControls/IMapControlsListenerInvoker, MeridianClassLibrary")]
			void OnRouteStepChange (global::Com.Sysanex.Meridian.Maps.Directions.RouteStep p0);
		}
		
		/// <summary>
		/// Wraps a Java object that implements the listener so managed code can call it through
		/// IMapControlsListener. Each method looks up its Java method ID once against the object's
		/// own class and reuses that ID afterwards.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/MapControls$MapControlsListener", DoNotGenerateAcw=true)]
		internal class IMapControlsListenerInvoker : Java.Lang.Object, IMapControlsListener {

			/// <summary>
			/// Peer data for the listener interface. java_class_ref reads the interface's class
			/// handle from it, and Validate uses that handle for the instance check.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/MapControls$MapControlsListener", typeof (IMapControlsListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object held in class_ref, not the
			/// interface class that java_class_ref returns.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is created in the
			/// constructor and released in Dispose, and every id_ field below is resolved against
			/// it. It is zero after disposal.
			/// </summary>
			IntPtr class_ref;
	
			/// <summary>
			/// Returns the managed peer for a Java handle. transfer tells the runtime whether it
			/// takes over the handle's reference (TransferLocalRef) or leaves it with the caller
			/// (DoNotTransfer).
			/// </summary>
			public static IMapControlsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMapControlsListener> (handle, transfer);
			}
	
			/// <summary>
			/// Validate is called in the base-constructor argument, so it runs before the peer
			/// takes the handle. A Java object that does not implement the listener is rejected
			/// right away with InvalidCastException, whose message names the object's real Java
			/// class, instead of failing at the first method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.MapControls.MapControlsListener"));
				return handle;
			}
	
			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset below mean that a second Dispose finds zero and
				// does not delete the same global reference twice. The base cleanup runs after the
				// class reference has been released.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
	
			public IMapControlsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
				// GetObjectClass returns a local reference, which is only valid in the current
				// native frame. It is promoted to a global reference that lasts as long as the
				// invoker, and the local one is deleted at once so local references do not pile
				// up.
				var type = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}
	
			/// <summary>
			/// Delegate for Java calls to onAccessibilityButtonClick. It is created on first
			/// request and then reused, and holding it in a static field keeps it from being
			/// garbage-collected while Java can still call it.
			/// </summary>
			static Delegate cb_onAccessibilityButtonClick;
#pragma warning disable 0169
			/// <summary>
			/// No C# code calls this directly. The runtime finds it through the name in the
			/// interface's Register attribute when binding the Java method to
			/// n_OnAccessibilityButtonClick. The cast to Action&lt;IntPtr, IntPtr&gt; fixes the
			/// delegate shape: the JNI environment pointer plus the Java receiver.
			/// </summary>
			static Delegate GetOnAccessibilityButtonClickHandler ()
			{
				if (cb_onAccessibilityButtonClick == null)
					cb_onAccessibilityButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAccessibilityButtonClick);
				return cb_onAccessibilityButtonClick;
			}
	
			/// <summary>
			/// Runs when Java calls the method. native__this is resolved to its managed
			/// IMapControlsListener with DoNotTransfer, because that reference belongs to the Java
			/// caller, and the call then goes to the managed implementation.
			/// </summary>
			static void n_OnAccessibilityButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAccessibilityButtonClick ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on the first call. It was looked up against class_ref,
			/// so it stays valid for as long as that class reference is held.
			/// </summary>
			IntPtr id_onAccessibilityButtonClick;
			public void OnAccessibilityButtonClick ()
			{
				// The first call pays for GetMethodID and later calls reuse the ID. If two threads
				// reach this at once, both look up and store the same value.
				if (id_onAccessibilityButtonClick == IntPtr.Zero)
					id_onAccessibilityButtonClick = JNIEnv.GetMethodID (class_ref, "onAccessibilityButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onAccessibilityButtonClick);
			}

			static Delegate cb_onCalloutClick;
#pragma warning disable 0169
			static Delegate GetOnCalloutClickHandler ()
			{
				if (cb_onCalloutClick == null)
					cb_onCalloutClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCalloutClick);
				return cb_onCalloutClick;
			}
	
			static void n_OnCalloutClick (IntPtr jnienv, IntPtr native__this)
			{
				// Mirrors the other no-argument trampolines: the Java object's managed peer
				// receives OnCalloutClick with no arguments to convert.
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCalloutClick ();
			}
#pragma warning restore 0169

			IntPtr id_onCalloutClick;
			public void OnCalloutClick ()
			{
				if (id_onCalloutClick == IntPtr.Zero)
					id_onCalloutClick = JNIEnv.GetMethodID (class_ref, "onCalloutClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onCalloutClick);
			}

			static Delegate cb_onDirectionsButtonClick;
#pragma warning disable 0169
			static Delegate GetOnDirectionsButtonClickHandler ()
			{
				if (cb_onDirectionsButtonClick == null)
					cb_onDirectionsButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDirectionsButtonClick);
				return cb_onDirectionsButtonClick;
			}
	
			static void n_OnDirectionsButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDirectionsButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onDirectionsButtonClick;
			public void OnDirectionsButtonClick ()
			{
				// The JNI signature "()V" must match the Java declaration exactly. If it differed,
				// GetMethodID would find no method and the call would fail at run time rather than
				// at build time.
				if (id_onDirectionsButtonClick == IntPtr.Zero)
					id_onDirectionsButtonClick = JNIEnv.GetMethodID (class_ref, "onDirectionsButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDirectionsButtonClick);
			}

			static Delegate cb_onEndButtonClick;
#pragma warning disable 0169
			static Delegate GetOnEndButtonClickHandler ()
			{
				if (cb_onEndButtonClick == null)
					cb_onEndButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEndButtonClick);
				return cb_onEndButtonClick;
			}
	
			static void n_OnEndButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnEndButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onEndButtonClick;
			public void OnEndButtonClick ()
			{
				// Like the other void methods in this invoker, the call passes no argument array
				// because the Java method takes no parameters.
				if (id_onEndButtonClick == IntPtr.Zero)
					id_onEndButtonClick = JNIEnv.GetMethodID (class_ref, "onEndButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onEndButtonClick);
			}

			static Delegate cb_onLocationButtonClick;
#pragma warning disable 0169
			static Delegate GetOnLocationButtonClickHandler ()
			{
				if (cb_onLocationButtonClick == null)
					cb_onLocationButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLocationButtonClick);
				return cb_onLocationButtonClick;
			}
	
			static void n_OnLocationButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLocationButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onLocationButtonClick;
			public void OnLocationButtonClick ()
			{
				// The method ID lookup uses the Java name "onLocationButtonClick", not the C#
				// name, so the two can be renamed independently only if the string is kept in step
				// with the Java side.
				if (id_onLocationButtonClick == IntPtr.Zero)
					id_onLocationButtonClick = JNIEnv.GetMethodID (class_ref, "onLocationButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onLocationButtonClick);
			}

			static Delegate cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_;
#pragma warning disable 0169
			static Delegate GetOnMapChange_Lcom_sysanex_meridian_maps_MapInfo_Handler ()
			{
				if (cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ == null)
					cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapChange_Lcom_sysanex_meridian_maps_MapInfo_);
				return cb_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_;
			}
	
			/// <summary>
			/// Both handles are borrowed from Java, so neither is taken over. A zero native_p0
			/// turns into a null MapInfo, which reaches the managed OnMapChange unchanged.
			/// </summary>
			static void n_OnMapChange_Lcom_sysanex_meridian_maps_MapInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Com.Sysanex.Meridian.Maps.MapInfo p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_;
			public unsafe void OnMapChange (global::Com.Sysanex.Meridian.Maps.MapInfo p0)
			{
				if (id_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ == IntPtr.Zero)
					id_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_ = JNIEnv.GetMethodID (class_ref, "onMapChange", "(Lcom/sysanex/meridian/maps/MapInfo;)V");
				// A single JValue slot on the stack holds the argument. Its memory is released
				// when the method returns, so the call needs no heap allocation. A null p0 is sent
				// as IntPtr.Zero, which Java receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onMapChange_Lcom_sysanex_meridian_maps_MapInfo_, __args);
			}

			static Delegate cb_onOverviewMapButtonClick;
#pragma warning disable 0169
			static Delegate GetOnOverviewMapButtonClickHandler ()
			{
				if (cb_onOverviewMapButtonClick == null)
					cb_onOverviewMapButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOverviewMapButtonClick);
				return cb_onOverviewMapButtonClick;
			}
	
			static void n_OnOverviewMapButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnOverviewMapButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onOverviewMapButtonClick;
			public void OnOverviewMapButtonClick ()
			{
				// Each invoker holds its own id_ fields, so two invokers over objects of different
				// Java classes each resolve IDs against their own class.
				if (id_onOverviewMapButtonClick == IntPtr.Zero)
					id_onOverviewMapButtonClick = JNIEnv.GetMethodID (class_ref, "onOverviewMapButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onOverviewMapButtonClick);
			}

			static Delegate cb_onRouteOverviewButtonClick;
#pragma warning disable 0169
			static Delegate GetOnRouteOverviewButtonClickHandler ()
			{
				if (cb_onRouteOverviewButtonClick == null)
					cb_onRouteOverviewButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRouteOverviewButtonClick);
				return cb_onRouteOverviewButtonClick;
			}
	
			static void n_OnRouteOverviewButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRouteOverviewButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onRouteOverviewButtonClick;
			public void OnRouteOverviewButtonClick ()
			{
				// Like the other button callbacks, this forwards to the Java listener with no
				// arguments and returns once Java's method has finished.
				if (id_onRouteOverviewButtonClick == IntPtr.Zero)
					id_onRouteOverviewButtonClick = JNIEnv.GetMethodID (class_ref, "onRouteOverviewButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRouteOverviewButtonClick);
			}

			static Delegate cb_onRouteResumeButtonClick;
#pragma warning disable 0169
			static Delegate GetOnRouteResumeButtonClickHandler ()
			{
				if (cb_onRouteResumeButtonClick == null)
					cb_onRouteResumeButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRouteResumeButtonClick);
				return cb_onRouteResumeButtonClick;
			}
	
			static void n_OnRouteResumeButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRouteResumeButtonClick ();
			}
#pragma warning restore 0169

			IntPtr id_onRouteResumeButtonClick;
			public void OnRouteResumeButtonClick ()
			{
				if (id_onRouteResumeButtonClick == IntPtr.Zero)
					id_onRouteResumeButtonClick = JNIEnv.GetMethodID (class_ref, "onRouteResumeButtonClick", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRouteResumeButtonClick);
			}

			static Delegate cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_;
#pragma warning disable 0169
			static Delegate GetOnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler ()
			{
				if (cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
					cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_);
				return cb_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_;
			}
	
			/// <summary>
			/// Works like the onMapChange trampoline: the receiver and the RouteStep are both
			/// borrowed, and a zero step handle becomes null before OnRouteStepChange runs.
			/// </summary>
			static void n_OnRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Com.Sysanex.Meridian.Maps.Directions.RouteStep p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.Directions.RouteStep> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRouteStepChange (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_;
			/// <summary>
			/// The argument slot holds the RouteStep handle, or IntPtr.Zero for null, in the
			/// position the "(L…/RouteStep;)V" signature expects.
			/// </summary>
			public unsafe void OnRouteStepChange (global::Com.Sysanex.Meridian.Maps.Directions.RouteStep p0)
			{
				if (id_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ == IntPtr.Zero)
					id_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNIEnv.GetMethodID (class_ref, "onRouteStepChange", "(Lcom/sysanex/meridian/maps/directions/RouteStep;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onRouteStepChange_Lcom_sysanex_meridian_maps_directions_RouteStep_, __args);
			}
		}

		/// <summary>
		/// Peer data for the Java MapControls class. Every InstanceMethods call below is keyed by
		/// "name.signature", for example "setLoading.(Z)V", and the method IDs it looks up are kept
		/// here for reuse. A key that does not match a Java method fails when it is first used.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapControls", typeof (MapControls));

		/// <summary>
		/// Raw handle of the Java MapControls class, read from _members each time. It uses new to
		/// hide the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These threshold members tell the runtime that this binding corresponds to the Java
		/// MapControls class and the MapControls managed type. They matter when a managed subclass
		/// overrides one of the virtual methods here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java MapControls that already exists, for example when an
		/// n_ method below resolves native__this. No new Java object is created here.
		/// </summary>
		protected MapControls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Matches the Java constructor taking a Context and an AttributeSet, the pair an Android
		/// view receives when it is inflated from layout XML. Both arguments may be null, and each
		/// is then sent as a Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MapControls (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// If this peer already has a Java handle, a Java object exists for it, and creating
			// another would orphan one of them, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing the runtime type rather than typeof(MapControls) lets a managed subclass be
			// created as its own Java type. The returned reference is a local one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Hands the new local reference to this peer, which takes it over. After this the
			// local reference must not be used.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments used in
			// StartCreateInstance, which completes construction of the Java object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context and attribute set wrappers reachable until the Java constructor
			// has returned, so their handles are not released while Java may still read them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate cb_getAccessibilityButton;
#pragma warning disable 0169
		/// <summary>
		/// Not called from C#. The Register on AccessibilityButton's getter names this method, so a
		/// Java call to getAccessibilityButton() is routed through n_GetAccessibilityButton to the
		/// managed property, including any override.
		/// </summary>
		static Delegate GetGetAccessibilityButtonHandler ()
		{
			if (cb_getAccessibilityButton == null)
				cb_getAccessibilityButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessibilityButton);
			return cb_getAccessibilityButton;
		}

		/// <summary>
		/// Turns the managed ImageView into a new local reference that Java receives as the return
		/// value. A null property gives IntPtr.Zero, which Java reads as null.
		/// </summary>
		static IntPtr n_GetAccessibilityButton (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccessibilityButton);
		}
#pragma warning restore 0169

		static Delegate cb_getDirectionsControlHeight;
#pragma warning disable 0169
		static Delegate GetGetDirectionsControlHeightHandler ()
		{
			if (cb_getDirectionsControlHeight == null)
				cb_getDirectionsControlHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDirectionsControlHeight);
			return cb_getDirectionsControlHeight;
		}

		static float n_GetDirectionsControlHeight (IntPtr jnienv, IntPtr native__this)
		{
			// A float return needs no handle conversion. The property value goes straight back to
			// the Java caller.
			return global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DirectionsControlHeight;
		}
#pragma warning restore 0169

		static Delegate cb_getLevelPickerControl;
#pragma warning disable 0169
		static Delegate GetGetLevelPickerControlHandler ()
		{
			if (cb_getLevelPickerControl == null)
				cb_getLevelPickerControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevelPickerControl);
			return cb_getLevelPickerControl;
		}

		static IntPtr n_GetLevelPickerControl (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as the accessibility button: the managed LevelPickerControl, possibly
			// from an override, is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LevelPickerControl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getAccessibilityButton() each time it is read and wraps the result.
		/// TransferLocalRef lets the wrapper take over the returned local reference, so repeated
		/// reads do not build up local references. Nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView AccessibilityButton {
			[Register ("getAccessibilityButton", "()Landroid/widget/ImageView;", "GetGetAccessibilityButtonHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccessibilityButton.()Landroid/widget/ImageView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI return type F is a Java float, which InvokeVirtualSingleMethod returns as
		/// System.Single with no conversion or rounding.
		/// </summary>
		public virtual unsafe float DirectionsControlHeight {
			[Register ("getDirectionsControlHeight", "()F", "GetGetDirectionsControlHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDirectionsControlHeight.()F", this, null);
			}
		}

		/// <summary>
		/// Each read makes a JNI call and returns the peer for the Java LevelPickerControl. A Java
		/// null gives null.
		/// </summary>
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl LevelPickerControl {
			[Register ("getLevelPickerControl", "()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;", "GetGetLevelPickerControlHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLevelPickerControl.()Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates a new listener implementor whose events report this control as sender. Each call
		/// makes a separate Java object with no handlers attached, and __IsEmpty returns true for
		/// it.
		/// </summary>
		IMapControlsListenerImplementor __CreateIMapControlsListenerImplementor ()
		{
			return new IMapControlsListenerImplementor (this);
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call to dispose() to the managed Dispose below, or to a subclass
			// override of it.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java dispose() method with no arguments and no return value. Any effect
		/// on the view comes from the Java implementation.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

		static Delegate cb_expandPicker;
#pragma warning disable 0169
		static Delegate GetExpandPickerHandler ()
		{
			if (cb_expandPicker == null)
				cb_expandPicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExpandPicker);
			return cb_expandPicker;
		}

		static void n_ExpandPicker (IntPtr jnienv, IntPtr native__this)
		{
			// A Java expandPicker() call reaches the managed ExpandPicker, so a C# subclass can
			// override it.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpandPicker ();
		}
#pragma warning restore 0169

		[Register ("expandPicker", "()V", "GetExpandPickerHandler")]
		public virtual unsafe void ExpandPicker ()
		{
			// Calls the Java expandPicker() method directly, with a null argument pointer because
			// it takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("expandPicker.()V", this, null);
		}

		static Delegate cb_hideBannerMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHideBannerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_hideBannerMessage_Ljava_lang_String_ == null)
				cb_hideBannerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideBannerMessage_Ljava_lang_String_);
			return cb_hideBannerMessage_Ljava_lang_String_;
		}

		static void n_HideBannerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The control is resolved from the borrowed receiver, and the Java string is read into
			// a managed string before HideBannerMessage runs. A zero string handle becomes null.
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HideBannerMessage (p0);
		}
#pragma warning restore 0169

		[Register ("hideBannerMessage", "(Ljava/lang/String;)V", "GetHideBannerMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void HideBannerMessage (string p0)
		{
			// NewString creates a Java string as a local reference. The finally below deletes it
			// even when the Java call throws, so repeated calls on a long-lived thread do not fill
			// the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideBannerMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_hideDebugCallout;
#pragma warning disable 0169
		static Delegate GetHideDebugCalloutHandler ()
		{
			if (cb_hideDebugCallout == null)
				cb_hideDebugCallout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideDebugCallout);
			return cb_hideDebugCallout;
		}

		static void n_HideDebugCallout (IntPtr jnienv, IntPtr native__this)
		{
			// A Java call with no arguments, dispatched to the managed HideDebugCallout of this
			// control.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HideDebugCallout ();
		}
#pragma warning restore 0169

		[Register ("hideDebugCallout", "()V", "GetHideDebugCalloutHandler")]
		public virtual unsafe void HideDebugCallout ()
		{
			// Calls Java hideDebugCallout() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hideDebugCallout.()V", this, null);
		}

		static Delegate cb_hidePicker;
#pragma warning disable 0169
		static Delegate GetHidePickerHandler ()
		{
			if (cb_hidePicker == null)
				cb_hidePicker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HidePicker);
			return cb_hidePicker;
		}

		static void n_HidePicker (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HidePicker ();
		}
#pragma warning restore 0169

		[Register ("hidePicker", "()V", "GetHidePickerHandler")]
		public virtual unsafe void HidePicker ()
		{
			// Calls Java hidePicker() with no arguments. Paired with ExpandPicker, though this
			// code does not track whether the picker is shown.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hidePicker.()V", this, null);
		}

		static Delegate cb_locationButtonSpinner_Z;
#pragma warning disable 0169
		static Delegate GetLocationButtonSpinner_ZHandler ()
		{
			if (cb_locationButtonSpinner_Z == null)
				cb_locationButtonSpinner_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LocationButtonSpinner_Z);
			return cb_locationButtonSpinner_Z;
		}

		/// <summary>
		/// The JNI boolean (Z) arrives as a managed bool, so no handle work is needed before
		/// LocationButtonSpinner runs.
		/// </summary>
		static void n_LocationButtonSpinner_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocationButtonSpinner (p0);
		}
#pragma warning restore 0169

		[Register ("locationButtonSpinner", "(Z)V", "GetLocationButtonSpinner_ZHandler")]
		public virtual unsafe void LocationButtonSpinner (bool p0)
		{
			// The bool goes into a single argument slot, matching the "(Z)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("locationButtonSpinner.(Z)V", this, __args);
		}

		static Delegate cb_onCalloutClicked;
#pragma warning disable 0169
		static Delegate GetOnCalloutClickedHandler ()
		{
			if (cb_onCalloutClicked == null)
				cb_onCalloutClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCalloutClicked);
			return cb_onCalloutClicked;
		}

		static void n_OnCalloutClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java onCalloutClicked() to the managed method. This MapControls method is
			// separate from the listener's OnCalloutClick, which reports callout clicks to a
			// registered listener.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCalloutClicked ();
		}
#pragma warning restore 0169

		[Register ("onCalloutClicked", "()V", "GetOnCalloutClickedHandler")]
		public virtual unsafe void OnCalloutClicked ()
		{
			// Calls Java onCalloutClicked() on this view. Calling it from C# drives the Java
			// handling just as a Java caller would.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCalloutClicked.()V", this, null);
		}

		static Delegate cb_onDirectionsStepChanged_I;
#pragma warning disable 0169
		static Delegate GetOnDirectionsStepChanged_IHandler ()
		{
			if (cb_onDirectionsStepChanged_I == null)
				cb_onDirectionsStepChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDirectionsStepChanged_I);
			return cb_onDirectionsStepChanged_I;
		}

		static void n_OnDirectionsStepChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The JNI int (I) arrives as a 32-bit managed int and is passed through unchanged as
			// the step number.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDirectionsStepChanged (p0);
		}
#pragma warning restore 0169

		[Register ("onDirectionsStepChanged", "(I)V", "GetOnDirectionsStepChanged_IHandler")]
		public virtual unsafe void OnDirectionsStepChanged (int p0)
		{
			// The int goes into a single slot matching "(I)V". Values beyond 32 bits cannot reach
			// this method, because the parameter type rules them out.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDirectionsStepChanged.(I)V", this, __args);
		}

		static Delegate cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_;
#pragma warning disable 0169
		static Delegate GetOnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_Handler ()
		{
			if (cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ == null)
				cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_);
			return cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_;
		}

		static void n_OnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the control and the MapInfo from borrowed handles. A zero MapInfo handle
			// becomes null before OnLevelSelected runs.
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapInfo p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLevelSelected (p0);
		}
#pragma warning restore 0169

		[Register ("onLevelSelected", "(Lcom/sysanex/meridian/maps/MapInfo;)V", "GetOnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_Handler")]
		public virtual unsafe void OnLevelSelected (global::Com.Sysanex.Meridian.Maps.MapInfo p0)
		{
			// A null level is sent as IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLevelSelected.(Lcom/sysanex/meridian/maps/MapInfo;)V", this, __args);
			// Keeps the MapInfo wrapper alive until Java returns, so its handle stays valid for
			// the whole call.
			GC.KeepAlive (p0);
		}

		static Delegate cb_onLevelsLoaded;
#pragma warning disable 0169
		static Delegate GetOnLevelsLoadedHandler ()
		{
			if (cb_onLevelsLoaded == null)
				cb_onLevelsLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLevelsLoaded);
			return cb_onLevelsLoaded;
		}

		static void n_OnLevelsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLevelsLoaded ();
		}
#pragma warning restore 0169

		[Register ("onLevelsLoaded", "()V", "GetOnLevelsLoadedHandler")]
		public virtual unsafe void OnLevelsLoaded ()
		{
			// Calls Java onLevelsLoaded() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLevelsLoaded.()V", this, null);
		}

		static Delegate cb_setCalloutVisible_ZZ;
#pragma warning disable 0169
		static Delegate GetSetCalloutVisible_ZZHandler ()
		{
			// Two Java overloads share the name setCalloutVisible and differ only in signature:
			// "(ZZ)V" here and the five-argument form below. That is why the cached delegates and
			// lookup keys carry the signature in their names.
			if (cb_setCalloutVisible_ZZ == null)
				cb_setCalloutVisible_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetCalloutVisible_ZZ);
			return cb_setCalloutVisible_ZZ;
		}

		static void n_SetCalloutVisible_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCalloutVisible (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setCalloutVisible", "(ZZ)V", "GetSetCalloutVisible_ZZHandler")]
		public virtual unsafe void SetCalloutVisible (bool p0, bool p1)
		{
			// Two boolean slots in declaration order, p0 then p1. Swapping them would silently
			// swap the meanings on the Java side, because both have the same type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCalloutVisible.(ZZ)V", this, __args);
		}

		static Delegate cb_setCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_setCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z == null)
				cb_setCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr, bool>) n_SetCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z);
			return cb_setCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z;
		}

		static void n_SetCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			// Both string handles are read into managed strings with DoNotTransfer, so the Java
			// caller keeps its references. The booleans arrive ready to use.
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetCalloutVisible (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		[Register ("setCalloutVisible", "(ZZLjava/lang/String;Ljava/lang/String;Z)V", "GetSetCalloutVisible_ZZLjava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetCalloutVisible (bool p0, bool p1, string p2, string p3, bool p4)
		{
			// Both Java strings are created before the try, and the finally deletes both, even if
			// the Java call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slot order must follow "(ZZ…String;…String;Z)V": slots 0 and 1 hold booleans, 2
				// and 3 the string handles, and 4 a boolean. Passing p2 and p3 in the wrong order
				// would swap the two texts with no error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCalloutVisible.(ZZLjava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_setCurrentZoomLevel_F;
#pragma warning disable 0169
		static Delegate GetSetCurrentZoomLevel_FHandler ()
		{
			if (cb_setCurrentZoomLevel_F == null)
				cb_setCurrentZoomLevel_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCurrentZoomLevel_F);
			return cb_setCurrentZoomLevel_F;
		}

		static void n_SetCurrentZoomLevel_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			// The JNI float (F) reaches SetCurrentZoomLevel as a managed float, with no
			// conversion.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCurrentZoomLevel (p0);
		}
#pragma warning restore 0169

		[Register ("setCurrentZoomLevel", "(F)V", "GetSetCurrentZoomLevel_FHandler")]
		public virtual unsafe void SetCurrentZoomLevel (float p0)
		{
			// One float slot matching "(F)V". The value is passed to Java as given, with no range
			// check here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentZoomLevel.(F)V", this, __args);
		}

		static Delegate cb_setListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_Handler ()
		{
			if (cb_setListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_ == null)
				cb_setListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_);
			return cb_setListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_;
		}

		static void n_SetListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The listener handle is wrapped as IMapControlsListener. For a Java listener with no
			// managed peer, the interface's Register names IMapControlsListenerInvoker as the
			// wrapper.
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cast requires p0 to derive from Java.Lang.Object, as both the implementor and the
		/// invoker here do. Any other IMapControlsListener implementation throws
		/// InvalidCastException before the Java call. A null p0 is sent as a Java null.
		/// </summary>
		[Register ("setListener", "(Lcom/sysanex/meridian/maps/MapControls$MapControlsListener;)V", "GetSetListener_Lcom_sysanex_meridian_maps_MapControls_MapControlsListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Sysanex.Meridian.Maps.MapControls.IMapControlsListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/sysanex/meridian/maps/MapControls$MapControlsListener;)V", this, __args);
			// Keeps the listener wrapper alive until setListener returns, so its handle cannot be
			// released mid-call.
			GC.KeepAlive (p0);
		}

		static Delegate cb_setLoading_Z;
#pragma warning disable 0169
		static Delegate GetSetLoading_ZHandler ()
		{
			if (cb_setLoading_Z == null)
				cb_setLoading_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoading_Z);
			return cb_setLoading_Z;
		}

		static void n_SetLoading_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The JNI boolean reaches SetLoading unchanged.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLoading (p0);
		}
#pragma warning restore 0169

		[Register ("setLoading", "(Z)V", "GetSetLoading_ZHandler")]
		public virtual unsafe void SetLoading (bool p0)
		{
			// Passes the loading flag in the single slot required by "(Z)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLoading.(Z)V", this, __args);
		}

		static Delegate cb_setMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_;
#pragma warning disable 0169
		static Delegate GetSetMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler ()
		{
			if (cb_setMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_ == null)
				cb_setMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_);
			return cb_setMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_;
		}

		/// <summary>
		/// Resolves the receiver and three borrowed object handles. Any of them may be zero, and
		/// each zero becomes a null argument to SetMap.
		/// </summary>
		static void n_SetMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapInfo p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.Route p1 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.Directions.Route> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.Directions.RouteStep p2 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.Directions.RouteStep> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetMap (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("setMap", "(Lcom/sysanex/meridian/maps/MapInfo;Lcom/sysanex/meridian/maps/directions/Route;Lcom/sysanex/meridian/maps/directions/RouteStep;)V", "GetSetMap_Lcom_sysanex_meridian_maps_MapInfo_Lcom_sysanex_meridian_maps_directions_Route_Lcom_sysanex_meridian_maps_directions_RouteStep_Handler")]
		public virtual unsafe void SetMap (global::Com.Sysanex.Meridian.Maps.MapInfo p0, global::Com.Sysanex.Meridian.Maps.Directions.Route p1, global::Com.Sysanex.Meridian.Maps.Directions.RouteStep p2)
		{
			// Three slots in signature order: MapInfo, Route, RouteStep. Each null is sent as
			// IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMap.(Lcom/sysanex/meridian/maps/MapInfo;Lcom/sysanex/meridian/maps/directions/Route;Lcom/sysanex/meridian/maps/directions/RouteStep;)V", this, __args);
			// The three KeepAlive calls keep every argument wrapper reachable until Java has
			// returned from setMap.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		static Delegate cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
#pragma warning disable 0169
		static Delegate GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler ()
		{
			if (cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ == null)
				cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_);
			return cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_;
		}

		static void n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapOptions p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The options wrapper is resolved from a borrowed handle and passed on, and a zero
			// handle becomes null.
			__this.SetMapOptions (p0);
		}
#pragma warning restore 0169

		[Register ("setMapOptions", "(Lcom/sysanex/meridian/maps/MapOptions;)V", "GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Handler")]
		public virtual unsafe void SetMapOptions (global::Com.Sysanex.Meridian.Maps.MapOptions p0)
		{
			// The one-argument overload of setMapOptions, selected by its "(L…/MapOptions;)V" key
			// rather than by name alone.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapOptions.(Lcom/sysanex/meridian/maps/MapOptions;)V", this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_Handler ()
		{
			if (cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ == null)
				cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_);
			return cb_setMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_;
		}

		static void n_SetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Maps.MapOptions p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle gives a managed IList view of the Java list passed by the
			// caller. DoNotTransfer leaves Java's reference to that list untouched.
			System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo> p1 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetMapOptions (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setMapOptions", "(Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;)V", "GetSetMapOptions_Lcom_sysanex_meridian_maps_MapOptions_Ljava_util_List_Handler")]
		public virtual unsafe void SetMapOptions (global::Com.Sysanex.Meridian.Maps.MapOptions p0, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo> p1)
		{
			// Produces a local reference to a Java list for p1. It is deleted in the finally,
			// whether the call succeeds or throws.
			IntPtr native_p1 = JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapOptions.(Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;)V", this, __args);
			} finally {
				// The local list reference is freed first, then both wrappers are kept alive up to
				// this point, so neither p0 nor p1 can be collected during the Java call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_showBannerMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowBannerMessage_Ljava_lang_String_Handler ()
		{
			if (cb_showBannerMessage_Ljava_lang_String_ == null)
				cb_showBannerMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowBannerMessage_Ljava_lang_String_);
			return cb_showBannerMessage_Ljava_lang_String_;
		}

		static void n_ShowBannerMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same pattern as HideBannerMessage: the message is read into a managed string before
			// ShowBannerMessage runs.
			global::Com.Sysanex.Meridian.Maps.MapControls __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowBannerMessage (p0);
		}
#pragma warning restore 0169

		[Register ("showBannerMessage", "(Ljava/lang/String;)V", "GetShowBannerMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowBannerMessage (string p0)
		{
			// The Java string made here lives only for this call, and the finally deletes it after
			// Java returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showBannerMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_showDebugCallout;
#pragma warning disable 0169
		static Delegate GetShowDebugCalloutHandler ()
		{
			if (cb_showDebugCallout == null)
				cb_showDebugCallout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowDebugCallout);
			return cb_showDebugCallout;
		}

		static void n_ShowDebugCallout (IntPtr jnienv, IntPtr native__this)
		{
			// Dispatches a Java showDebugCallout() call to the managed method. Paired with
			// HideDebugCallout.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowDebugCallout ();
		}
#pragma warning restore 0169

		[Register ("showDebugCallout", "()V", "GetShowDebugCalloutHandler")]
		public virtual unsafe void ShowDebugCallout ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showDebugCallout.()V", this, null);
		}

		static Delegate cb_showLoader_Z;
#pragma warning disable 0169
		static Delegate GetShowLoader_ZHandler ()
		{
			if (cb_showLoader_Z == null)
				cb_showLoader_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowLoader_Z);
			return cb_showLoader_Z;
		}

		static void n_ShowLoader_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The JNI boolean reaches ShowLoader unchanged.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowLoader (p0);
		}
#pragma warning restore 0169

		[Register ("showLoader", "(Z)V", "GetShowLoader_ZHandler")]
		public virtual unsafe void ShowLoader (bool p0)
		{
			// Sent as a single "(Z)V" slot. This is separate from SetLoading, which calls a
			// different Java method with the same signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showLoader.(Z)V", this, __args);
		}

		static Delegate cb_updateCurrentStepDistance_D;
#pragma warning disable 0169
		static Delegate GetUpdateCurrentStepDistance_DHandler ()
		{
			if (cb_updateCurrentStepDistance_D == null)
				cb_updateCurrentStepDistance_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_UpdateCurrentStepDistance_D);
			return cb_updateCurrentStepDistance_D;
		}

		static void n_UpdateCurrentStepDistance_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// The JNI double (D) arrives as a managed double at full 64-bit precision.
			global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Maps.MapControls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateCurrentStepDistance (p0);
		}
#pragma warning restore 0169

		[Register ("updateCurrentStepDistance", "(D)V", "GetUpdateCurrentStepDistance_DHandler")]
		public virtual unsafe void UpdateCurrentStepDistance (double p0)
		{
			// One double slot matching "(D)V". The distance goes to Java as given, with no check
			// for sign or NaN here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateCurrentStepDistance.(D)V", this, __args);
		}
	}
}
