/*
 * Wraps a Java marker class driven by a State value, together with the nested Java enum State. A
 * LocationMarker is built from an Android Context and a starting State. SetState changes the
 * State, and SetCustomColor, ColorForState and ClearCustomColor each take a State and forward it
 * to the Java method of the same name. Managed calls go through _members by JNI signature, while
 * the cb_ delegates and n_ methods route calls from Java into managed overrides. State has no
 * values of its own: its static properties read the Java enum constants on every access, and
 * ValueOf and Values call the Java enum's static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	// Metadata.xml XPath class reference: path="/com/sysanex/meridian/maps/LocationMarker"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/LocationMarker", DoNotGenerateAcw=true)]
	public class LocationMarker : global::Com.Sysanex.Meridian.Maps.Marker {
		/// <summary>
		/// Ties the JNI class name to this managed type; each method lookup below is resolved
		/// through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/LocationMarker", typeof (LocationMarker));

		/// <summary>
		/// Raw JNI class handle of the Java LocationMarker class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the shared plumbing resolve methods against LocationMarker instead of Marker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class: calls made on a managed subclass reach this Java class non-virtually,
		/// so a base call from an override does not loop back.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java LocationMarker.
		/// </summary>
		protected LocationMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/com/sysanex/meridian/maps/LocationMarker/constructor[@name='LocationMarker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.maps.LocationMarker.State']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/maps/LocationMarker$State;)V", "")]
		public unsafe LocationMarker (global::Android.Content.Context? p0, global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, as during activation of a
			// managed subclass from Java.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast exposes the Context's Handle; a null Context is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// State is a Java.Lang.Enum, so it carries a Handle the same way.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Allocate first, bind the handle to this wrapper, then run the Java constructor. In
			// this order, virtual callbacks made during construction can find the managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/maps/LocationMarker$State;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/maps/LocationMarker$State;)V", this, __args);
			// Both arguments stay reachable until the Java constructor has finished with their
			// handles.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Overrides Marker.Bitmap to read this class's getBitmap.
		/// </summary>
		public override unsafe global::Android.Graphics.Bitmap Bitmap {
			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/method[@name='getBitmap' and count(parameter)=0]"
			
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				// The wrapper owns the returned local reference; a null Java bitmap gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	/// <summary>
	/// Bridge delegate for getBitmap calls from Java, created once on request.
	/// </summary>
	static Delegate cb_getBitmap;
#pragma warning disable 0169
	static Delegate GetGetBitmapHandler ()
	{
		if (cb_getBitmap == null)
			cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
		return cb_getBitmap;
	}

	/// <summary>
	/// Java entry point: reads the managed Bitmap, which may be overridden, and returns a new local
	/// reference, or null.
	/// </summary>
	static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Sysanex.Meridian.Maps.LocationMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Bitmap);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/method[@name='clearCustomColor' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.LocationMarker.State']]"
		[global::Android.Runtime.Register ("clearCustomColor", "(Lcom/sysanex/meridian/maps/LocationMarker$State;)V", "GetClearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler")]
		public virtual unsafe void ClearCustomColor (global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0)
		{
			// Signature: one State in, no result.
			const string __id = "clearCustomColor.(Lcom/sysanex/meridian/maps/LocationMarker$State;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null State reaches Java as a null reference; how Java handles it is up to the Java
			// method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the State wrapper alive until the void call returns.
			global::System.GC.KeepAlive (p0);
		}

	/// <summary>
	/// Bridge delegate for clearCustomColor calls from Java. It is an Action because the Java
	/// method returns nothing.
	/// </summary>
	static Delegate cb_clearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_;
#pragma warning disable 0169
	static Delegate GetClearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler ()
	{
		if (cb_clearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_ == null)
			cb_clearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_);
		return cb_clearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_;
	}

	/// <summary>
	/// Wraps the borrowed handles and calls the managed ClearCustomColor, which may be an override.
	/// </summary>
	static void n_ClearCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.LocationMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.ClearCustomColor (p0);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/method[@name='colorForState' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.LocationMarker.State']]"
		[global::Android.Runtime.Register ("colorForState", "(Lcom/sysanex/meridian/maps/LocationMarker$State;)I", "GetColorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler")]
		public virtual unsafe int ColorForState (global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0)
		{
			// Signature: one State in, a JNI int out.
			const string __id = "colorForState.(Lcom/sysanex/meridian/maps/LocationMarker$State;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int comes back from Java with no conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

	/// <summary>
	/// Bridge delegate for colorForState calls from Java, typed as a Func returning int.
	/// </summary>
	static Delegate cb_colorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_;
#pragma warning disable 0169
	static Delegate GetColorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler ()
	{
		if (cb_colorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_ == null)
			cb_colorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ColorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_);
		return cb_colorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_;
	}

	/// <summary>
	/// Returns the managed method's int straight to Java.
	/// </summary>
	static int n_ColorForState_Lcom_sysanex_meridian_maps_LocationMarker_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.LocationMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ColorForState (p0);
		return __ret;
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/method[@name='setCustomColor' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.maps.LocationMarker.State'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setCustomColor", "(Lcom/sysanex/meridian/maps/LocationMarker$State;I)V", "GetSetCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_IHandler")]
		public virtual unsafe void SetCustomColor (global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0, int p1)
		{
			// Signature: a State and an int in, no result.
			const string __id = "setCustomColor.(Lcom/sysanex/meridian/maps/LocationMarker$State;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed by value as a JNI int, with no range check here.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only p0 needs KeepAlive, because the int has no managed wrapper.
			global::System.GC.KeepAlive (p0);
		}

	/// <summary>
	/// Bridge delegate for setCustomColor calls from Java; its Action carries both the State handle
	/// and the raw int.
	/// </summary>
	static Delegate cb_setCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I;
#pragma warning disable 0169
	static Delegate GetSetCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_IHandler ()
	{
		if (cb_setCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I == null)
			cb_setCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I);
		return cb_setCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I;
	}

	/// <summary>
	/// Hands the borrowed State and the int unchanged to the managed SetCustomColor.
	/// </summary>
	static void n_SetCustomColor_Lcom_sysanex_meridian_maps_LocationMarker_State_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Com.Sysanex.Meridian.Maps.LocationMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetCustomColor (p0, p1);
	}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/method[@name='setState' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.maps.LocationMarker.State']]"
		[global::Android.Runtime.Register ("setState", "(Lcom/sysanex/meridian/maps/LocationMarker$State;)V", "GetSetState_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler")]
		public virtual unsafe void SetState (global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0)
		{
			// Signature: one State in, no result.
			const string __id = "setState.(Lcom/sysanex/meridian/maps/LocationMarker$State;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual call, so a Java subclass's setState runs if this object is one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

	/// <summary>
	/// Bridge delegate for setState calls from Java.
	/// </summary>
	static Delegate cb_setState_Lcom_sysanex_meridian_maps_LocationMarker_State_;
#pragma warning disable 0169
	static Delegate GetSetState_Lcom_sysanex_meridian_maps_LocationMarker_State_Handler ()
	{
		if (cb_setState_Lcom_sysanex_meridian_maps_LocationMarker_State_ == null)
			cb_setState_Lcom_sysanex_meridian_maps_LocationMarker_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Lcom_sysanex_meridian_maps_LocationMarker_State_);
		return cb_setState_Lcom_sysanex_meridian_maps_LocationMarker_State_;
	}

	/// <summary>
	/// Routes a Java setState call into the managed SetState on the peer.
	/// </summary>
	static void n_SetState_Lcom_sysanex_meridian_maps_LocationMarker_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Sysanex.Meridian.Maps.LocationMarker __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Sysanex.Meridian.Maps.LocationMarker.State? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetState (p0);
	}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/LocationMarker$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			/// <summary>
			/// Peer members for the nested Java enum class, named with the $ separator.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/LocationMarker$State", typeof (State));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: State instances come only from Java, through the static properties,
			/// ValueOf or Values, and callers do not construct them.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/field[@name='BLUETOOTH']"
			[Register ("BLUETOOTH")]
			public static global::Com.Sysanex.Meridian.Maps.LocationMarker.State Bluetooth {
				// Reads the Java static field on each access and wraps the returned local
				// reference, so no value is cached on the managed side.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (_members.StaticFields.GetObjectValue ("BLUETOOTH.Lcom/sysanex/meridian/maps/LocationMarker$State;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/LocationMarker$State;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.LocationMarker.State ValueOf (string p0)
			{
				// Static method keyed by name and signature: a String in, a State out.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/LocationMarker$State;";
				// Makes a Java string for the name; a null name becomes a null reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf throws IllegalArgumentException for a name that matches no
					// constant, and NullPointerException for null. The Java exception surfaces
					// here as a managed exception.
					var __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java string is freed whether the lookup succeeds or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath field reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/field[@name='OLD']"
			[Register ("OLD")]
			public static global::Com.Sysanex.Meridian.Maps.LocationMarker.State Old {
				// Each access reads the Java OLD field again.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (_members.StaticFields.GetObjectValue ("OLD.Lcom/sysanex/meridian/maps/LocationMarker$State;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/field[@name='SIMULATED']"
			[Register ("SIMULATED")]
			public static global::Com.Sysanex.Meridian.Maps.LocationMarker.State Simulated {
				// Each access reads the Java SIMULATED field again.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (_members.StaticFields.GetObjectValue ("SIMULATED.Lcom/sysanex/meridian/maps/LocationMarker$State;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sysanex/meridian/maps/LocationMarker$State;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.LocationMarker.State[] Values ()
			{
				// Static call with no arguments, so null is passed for the argument block.
				const string __id = "values.()[Lcom/sysanex/meridian/maps/LocationMarker$State;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array to a managed State array and frees the Java reference.
				// Each call returns a new array, in the Java declaration order.
				return (global::Com.Sysanex.Meridian.Maps.LocationMarker.State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.LocationMarker.State));
			}

			// Metadata.xml XPath field reference: path="/com/sysanex/meridian/maps/LocationMarker/class[@name='State']/field[@name='WIFI']"
			[Register ("WIFI")]
			public static global::Com.Sysanex.Meridian.Maps.LocationMarker.State Wifi {
				// Each access reads the Java WIFI field again and wraps the local reference it
				// gets.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.LocationMarker.State> (_members.StaticFields.GetObjectValue ("WIFI.Lcom/sysanex/meridian/maps/LocationMarker$State;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
