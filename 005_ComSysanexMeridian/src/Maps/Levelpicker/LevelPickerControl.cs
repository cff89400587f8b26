/*
 * Exposes a Java level-picker view, its nested factory, its style enum and its listener interface
 * to C# over JNI, so C# can drive the Java control and Java can call back into C# overrides. Calls
 * from C# go through each type's static _members table, which resolves a Java member from a
 * "name.signature" string and invokes it on the object's Handle. Calls from Java arrive at the
 * static n_ methods, which the runtime binds through the Get…Handler methods named in the Register
 * attributes, and these forward to the managed virtual or interface member. The invoker classes
 * wrap Java objects that implement Callback or Listener with no managed class behind them.
 * IListenerImplementor works the other way: Java sees it as a listener, and it raises the Java
 * calls as .NET events. The Factory builders return nothing, and any picker they build is handed
 * to the supplied ICallback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Levelpicker
{
	/// <summary>
	/// Abstract base class for level picker implementations.
	/// </summary>
	/// <remarks>
	/// <para>In the Meridian SDK, a LevelPicker is a user interface control that allows a user to select which building and floor a map will display.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl", DoNotGenerateAcw=true)]
	public abstract class LevelPickerControl : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Every Java call on this type goes through this lookup table. It holds the JNI class name
		/// and caches method IDs keyed by the "name.signature" strings passed to InstanceMethods,
		/// so a wrong string only fails when that member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl", typeof (LevelPickerControl));

		/// <summary>
		/// Raw JNI handle of the Java class reference held by _members, for code in this assembly
		/// that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class helpers resolve members against the
		/// level picker's Java class rather than against RelativeLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work together. When the runtime type of the instance
		/// differs from ThresholdType, as it does for a managed subclass, the InvokeVirtual calls
		/// make a non-virtual call against this class. A subclass override that calls base
		/// therefore does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected LevelPickerControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary><para>Constructs a new instance of this control.</para></summary>
		/// <param name="context">a Context object, needed for construction.</param>
		/// <remarks><para>Constructs a new instance of this control.</para></remarks>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LevelPickerControl (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object was created first and the runtime has
			// already bound it to this instance. Going on would create a second Java object for
			// the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches Java as a null reference; nothing is checked on the C# side.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() makes a managed subclass get its own Java peer class rather than
			// this abstract one. Creation is split in two so that SetHandle can take ownership of
			// the new local reference before FinishCreateInstance completes construction with the
			// same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// These delegates are created on first request and then reused, so the runtime gets the
		/// same instance every time; they are static and shared by all pickers.
		/// </summary>
		static Delegate cb_isExpanded;
		static Delegate cb_setExpanded_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Expanded's getter names this method. The runtime looks it up
		/// by that name when a managed subclass's Java peer registers its native methods, so
		/// nothing in C# calls it directly.
		/// </summary>
		static Delegate GetIsExpandedHandler ()
		{
			if (cb_isExpanded == null)
				cb_isExpanded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExpanded);
			return cb_isExpanded;
		}

		/// <summary>
		/// Java calls to isExpanded on a managed subclass enter here. GetObject finds the existing
		/// wrapper without taking ownership of the caller's reference, and the virtual property is
		/// read so that a C# override answers the Java call.
		/// </summary>
		static bool n_IsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Expanded;
		}

		static Delegate GetSetExpanded_ZHandler ()
		{
			if (cb_setExpanded_Z == null)
				cb_setExpanded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExpanded_Z);
			return cb_setExpanded_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool, and the setter of any C# override
		/// runs.
		/// </summary>
		static void n_SetExpanded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Expanded = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns true if the LevelPickerControl is currently expanded, and false otherwise.</para>
		/// </summary>
		/// <returns>
		///   <para>whether or not the picker is opened</para>
		/// </returns>
		/// <java-name>isExpanded</java-name>
		public virtual unsafe bool Expanded {
			[Register ("isExpanded", "()Z", "GetIsExpandedHandler")]
			get {
				// The getter takes no arguments, so null stands in for the argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isExpanded.()Z", this, null);
			}
			[Register ("setExpanded", "(Z)V", "GetSetExpanded_ZHandler")]
			set {
				var __args = stackalloc JniArgumentValue [1];
				// The bool is packed as a JNI boolean argument for setExpanded.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpanded.(Z)V", this, __args);
			}
		}

		static Delegate cb_getMapGroupKey;
#pragma warning disable 0169
		static Delegate GetGetMapGroupKeyHandler ()
		{
			if (cb_getMapGroupKey == null)
				cb_getMapGroupKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapGroupKey);
			return cb_getMapGroupKey;
		}

		static IntPtr n_GetMapGroupKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference that serves as the JNI return value; a
			// null key becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.MapGroupKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the group key that was set for the picker. </para>
		/// </summary>
		/// <returns>
		///   <para>The map group key.</para>
		/// </returns>
		/// <java-name>getMapGroupKey</java-name>
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapGroupKey {
			[Register ("getMapGroupKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapGroupKeyHandler")]
			get {
				// TransferLocalRef lets the wrapper take over, and later release, the local
				// reference Java returned. A null result from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapGroupKey.()Lcom/sysanex/meridian/editor/EditorKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetGetMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_getMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_getMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_getMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		static IntPtr n_GetMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the calling JNI frame, so it is wrapped with
			// DoNotTransfer and is not released by this wrapper.
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMapInfoForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the map info for the specified key. The key must be either a group key or an actual editor key.</para>
		/// </summary>
		/// <param name="p0">an EditorKey object.</param>
		/// <returns>
		///   <para>A MapInfo object if one was found to match the key, or null otherwise.</para>
		/// </returns>
		/// <java-name>getMapInfoForKey</java-name>
		[Register ("getMapInfoForKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;", "GetGetMapInfoForKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapInfo GetMapInfoForKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null key is passed on as a null Java reference. Per the doc comment, the result is
			// null when no map matches the key.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapInfoForKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_Handler ()
		{
			if (cb_setListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_ == null)
				cb_setListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_);
			return cb_setListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_;
		}

		static void n_SetListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener may be a Java object with no managed class. GetObject then wraps it in
			// IListenerInvoker, the type named in IListener's Register attribute.
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the listener (observer) to be the specified object.</para>
		/// </summary>
		/// <java-name>setListener</java-name>
		[Register ("setListener", "(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;)V", "GetSetListener_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Listener_Handler")]
		public virtual unsafe void SetListener (global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast means a C# listener must derive from Java.Lang.Object; a class that
			// implements IListener any other way throws InvalidCastException here. Null is allowed
			// and is passed as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;)V", this, __args);
		}

		static Delegate cb_setMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetSetMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Java calls to setMapGroupKey reach C# overrides of this protected method through here.
		/// </summary>
		static void n_SetMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapGroupKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the group key for this picker. This may be a null value.</para>
		/// </summary>
		/// <param name="p0">the map group key.</param>
		/// <java-name>setMapGroupKey</java-name>
		[Register ("setMapGroupKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMapGroupKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		protected virtual unsafe void SetMapGroupKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			// Protected, so only subclasses set the group key this way; per its doc comment, a
			// null key is accepted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapGroupKey.(Lcom/sysanex/meridian/editor/EditorKey;)V", this, __args);
		}

		static Delegate cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		static Delegate GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// SetSelectedLevel is abstract, so both C# callers and Java calls arriving here reach the
		/// subclass's implementation.
		/// </summary>
		static void n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedLevel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Selects the level that has a particular editor key.</para>
		/// </summary>
		/// <param name="p0">an EditorKey object.</param>
		/// <java-name>setSelectedLevel</java-name>
		[Register ("setSelectedLevel", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public abstract void SetSelectedLevel (global::Com.Sysanex.Meridian.Editor.EditorKey p0);

		static Delegate cb_toggleExpanded;
#pragma warning disable 0169
		static Delegate GetToggleExpandedHandler ()
		{
			if (cb_toggleExpanded == null)
				cb_toggleExpanded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleExpanded);
			return cb_toggleExpanded;
		}

		/// <summary>
		/// ToggleExpanded is also abstract, so a Java call to toggleExpanded always runs the
		/// managed subclass's implementation.
		/// </summary>
		static void n_ToggleExpanded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleExpanded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Toggles the picker between its expanded and collapsed states.</para>
		/// </summary>
		/// <java-name>toggleExpanded</java-name>
		[Register ("toggleExpanded", "()V", "GetToggleExpandedHandler")]
		public abstract void ToggleExpanded ();

		/// <summary>
		/// Builds a Java-visible listener whose events report this control as sender; it has no
		/// handlers until some are assigned.
		/// </summary>
		global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListenerImplementor __CreateIListenerImplementor ()
		{
			return new global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListenerImplementor (this);
		}

		/// <summary>
		/// Wraps the nested Java Factory class. Its static builders create pickers, and the results
		/// come back through the nested Callback interface.
		/// </summary>
		[Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {

			/// <summary>
			/// Nested Java classes are named with '$' in JNI, so this table is keyed by the outer
			/// name plus "$Factory".
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory", typeof (Factory));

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

			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the picker constructor: a handle bound during Java-side
				// creation must not be replaced.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor passes null for the argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Builds a picker for a group key with a listener. The method returns void, so the
			/// picker is only available when p3.OnLevelPickerCreated is called.
			/// </summary>
			[Register ("buildPickerForGroupKey", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V", "")]
			public unsafe static void BuildPickerForGroupKey (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener p2, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.Factory.ICallback p3)
			{
				// This string must match the signature in the Register attribute exactly, because
				// the method ID is looked up by it.
				const string __id = "buildPickerForGroupKey.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				// Only raw handles reached Java, so KeepAlive stops the GC from finalizing the
				// wrappers, and releasing their references, before the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}

			/// <summary>
			/// Adds a MapOptions argument between the key and the listener; all arguments are
			/// otherwise passed the same way as in the four-argument overload.
			/// </summary>
			[Register ("buildPickerForGroupKey", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/MapOptions;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V", "")]
			public unsafe static void BuildPickerForGroupKey (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Maps.MapOptions p2, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener p3, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.Factory.ICallback p4)
			{
				const string __id = "buildPickerForGroupKey.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/MapOptions;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}

			/// <summary>
			/// Adds a caller-supplied list of MapInfo objects ahead of the options.
			/// </summary>
			[Register ("buildPickerForGroupKey", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;Lcom/sysanex/meridian/maps/MapOptions;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V", "")]
			public unsafe static void BuildPickerForGroupKey (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo> p2, global::Com.Sysanex.Meridian.Maps.MapOptions p3, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener p4, global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.Factory.ICallback p5)
			{
				const string __id = "buildPickerForGroupKey.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;Lcom/sysanex/meridian/maps/MapOptions;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener;Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback;)V";
				// Copies the managed list into a new Java list and returns a local reference to
				// it; a null list gives a zero handle.
				IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
					__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Freed in finally so the local reference is released even if the Java call
					// throws. Local references are limited within one native frame, so a leak
					// would build up across repeated calls.
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
					GC.KeepAlive (p3);
					GC.KeepAlive (p4);
					GC.KeepAlive (p5);
				}
			}
			/// <summary>
			/// Wraps a Java object that implements Factory.Callback when there is no managed
			/// implementation behind it, so C# can call it through ICallback.
			/// </summary>
			[Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback", DoNotGenerateAcw=true)]
			internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

				/// <summary>
				/// Global reference to the concrete Java class of the wrapped object, not to the
				/// Callback interface; method IDs are looked up on it.
				/// </summary>
				IntPtr class_ref;

				public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
				}

				/// <summary>
				/// Runs before the base constructor, so a handle of the wrong Java type is rejected
				/// before any wrapper exists. The message names the object's actual Java class.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.levelpicker.LevelPickerControl.Factory.Callback"));
					return handle;
				}

				/// <summary>
				/// Zeroing class_ref after deleting it makes a second Dispose skip the delete
				/// instead of releasing the same global reference twice.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
					if (class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (class_ref);
					class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// GetObjectClass returns a local reference. It is promoted to a global
					// reference and the local one is deleted, so the class handle stays valid
					// after this constructor's native frame ends.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			/// <summary>
			/// Cached delegate for Java calls to onLevelPickerCreated on managed ICallback
			/// implementations; it is shared by all invokers.
			/// </summary>
			static Delegate cb_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_;

				/// <summary>
				/// The Callback interface class from _members; Validate uses it for the instance-of
				/// check.
				/// </summary>
				static IntPtr java_class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Returns the concrete class rather than the interface, matching the class on
				/// which the method IDs below are resolved.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

#pragma warning disable 0169
				/// <summary>
				/// The Register attribute on ICallback.OnLevelPickerCreated names this method along
				/// with its declaring type, so the runtime finds it when a C# class implementing
				/// ICallback is exposed to Java.
				/// </summary>
				static Delegate GetOnLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Handler ()
				{
					if (cb_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_ == null)
						cb_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_);
					return cb_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_;
				}

				/// <summary>
				/// Java passes the newly built picker here. It is wrapped, or its existing wrapper
				/// is found, and handed to the C# callback.
				/// </summary>
				static void n_OnLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.Factory.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.Factory.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl> (native_p0, JniHandleOwnership.DoNotTransfer);
					__this.OnLevelPickerCreated (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// The method ID is cached per invoker because it is resolved against this object's
				/// own class_ref; it stays zero until the first call.
				/// </summary>
				IntPtr id_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_;
				public unsafe void OnLevelPickerCreated (global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl p0)
				{
					if (id_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_ == IntPtr.Zero)
						id_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_ = JNIEnv.GetMethodID (class_ref, "onLevelPickerCreated", "(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// CallVoidMethod dispatches virtually, so the wrapped Java object's own
					// implementation runs; a null picker is passed as a null reference.
					JNIEnv.CallVoidMethod  (Handle, id_onLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_, __args);
				}

				/// <summary>
				/// This table is keyed by the Callback interface name; java_class_ref reads its
				/// class handle for type checks.
				/// </summary>
				internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback", typeof (ICallbackInvoker));
			}

			/// <summary>
			/// <para>A callback that is used to return view instances back to
			/// the caller.</para>
			/// </summary>
			/// <java-name>com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback</java-name>
			[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Factory$Callback", "", "Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl/Factory/ICallbackInvoker")]
			public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
				/// <summary>
				/// <para>Called when the level picker has been created.</para>
				/// </summary>
				/// <param name="p0">the level picker instance.</param>
				/// <java-name>onLevelPickerCreated</java-name>
				[global::Android.Runtime.Register ("onLevelPickerCreated", "(Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl;)V", "GetOnLevelPickerCreated_Lcom_sysanex_meridian_maps_levelpicker_LevelPickerControl_Handler:Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl/Factory/ICallbackInvoker, MeridianClassLibrary")]
				void OnLevelPickerCreated (global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl p0);
			}

		}

		/// <summary>
		/// <para>A type-safe enum that contains the possible ways this level picker
		/// can be displayed.</para>
		/// </summary>
		/// <java-name>com/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle</java-name>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle", DoNotGenerateAcw=true)]
		public sealed class PickerStyle : global::Java.Lang.Enum {
			/// <summary>
			/// Reads the Java static field on every access instead of caching it; TransferLocalRef
			/// hands the returned local reference to the wrapper.
			/// </summary>
			[Register ("PICKER_FLOOR_LIST")]
			public static global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle PickerFloorList {
				get {
					const string __id = "PICKER_FLOOR_LIST.Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup pattern as PickerFloorList, for the PICKER_SEARCH constant.
			/// </summary>
			[Register ("PICKER_SEARCH")]
			public static global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle PickerSearch {
				get {
					const string __id = "PICKER_SEARCH.Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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
			/// Internal, so only this assembly can wrap Java constants; C# code cannot create new
			/// style values.
			/// </summary>
			internal PickerStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Java's valueOf needs the exact constant name. For example, "PICKER_SEARCH" yields
			/// the same constant as PickerSearch, and a name with no matching constant makes Java
			/// throw IllegalArgumentException, which surfaces as a managed exception.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;", "")]
			public unsafe static global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;";
				// The managed string is copied into a new Java string, and the finally block
				// releases that local reference even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;", "")]
			public unsafe static global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle[] Values ()
			{
				const string __id = "values.()[Lcom/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle;";
				// values takes no arguments, so null stands in for the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array and takes ownership of
				// the returned reference, so each call produces a separate array.
				return (global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.PickerStyle));
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$PickerStyle", typeof (PickerStyle));
		}

		/// <summary>
		/// <para>An observer object used to respond to events from a level picker.</para>
		/// </summary>
		/// <java-name>com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener</java-name>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener", "", "Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// <para>Called when a level of the map has been selected, either by
			/// the user or the application code.</para>
			/// </summary>
			/// <param name="p0">the map info object corresponding to the level.</param>
			/// <java-name>onLevelSelected</java-name>
			[global::Android.Runtime.Register ("onLevelSelected", "(Lcom/sysanex/meridian/maps/MapInfo;)V", "GetOnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_Handler:Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl/IListenerInvoker, MeridianClassLibrary")]
			void OnLevelSelected (global::Com.Sysanex.Meridian.Maps.MapInfo p0);

			/// <summary>
			/// <para>Called when this picker has finished loading the list of available levels.</para>
			/// </summary>
			/// <java-name>onLevelsLoaded</java-name>
			[global::Android.Runtime.Register ("onLevelsLoaded", "()V", "GetOnLevelsLoadedHandler:Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl/IListenerInvoker, MeridianClassLibrary")]
			void OnLevelsLoaded ();
		}

		/// <summary>
		/// Wraps a Java object that implements Listener when there is no managed class behind it,
		/// so C# code such as SetListener's callback path can call it through IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is released in Dispose
			/// and used both for method lookups and as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor runs, so a handle that is not a Listener never
			/// gets a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.maps.levelpicker.LevelPickerControl.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Set to zero after deletion so that repeated Dispose calls do not delete the same
				// global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global reference
				// and then dropped, so the handle outlives the current native frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The Listener interface class, used only for Validate's instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static Delegate cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IListener.OnLevelSelected names this method, so the
			/// runtime uses it when a managed IListener is exposed to Java.
			/// </summary>
			static Delegate GetOnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_Handler ()
			{
				if (cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ == null)
					cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_);
				return cb_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_;
			}

			/// <summary>
			/// Java calls onLevelSelected on a managed listener through here. The MapInfo is
			/// wrapped without taking the caller's reference, then passed to the C# implementation.
			/// </summary>
			static void n_OnLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Maps.MapInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLevelSelected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is per-instance because it is resolved on this object's class_ref; it
			/// is looked up on the first call and then reused.
			/// </summary>
			IntPtr id_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_;
			public unsafe void OnLevelSelected (global::Com.Sysanex.Meridian.Maps.MapInfo p0)
			{
				if (id_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ == IntPtr.Zero)
					id_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_ = JNIEnv.GetMethodID (class_ref, "onLevelSelected", "(Lcom/sysanex/meridian/maps/MapInfo;)V");
				JValue* __args = stackalloc JValue [1];
				// A null MapInfo reaches the Java listener as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onLevelSelected_Lcom_sysanex_meridian_maps_MapInfo_, __args);
			}

			static Delegate cb_onLevelsLoaded;
#pragma warning disable 0169
			/// <summary>
			/// Handler that the IListener.OnLevelsLoaded attribute names, for Java calls reaching
			/// managed listeners.
			/// </summary>
			static Delegate GetOnLevelsLoadedHandler ()
			{
				if (cb_onLevelsLoaded == null)
					cb_onLevelsLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLevelsLoaded);
				return cb_onLevelsLoaded;
			}

			/// <summary>
			/// There is no argument to convert, so the call goes straight to the managed
			/// implementation.
			/// </summary>
			static void n_OnLevelsLoaded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLevelsLoaded ();
			}
#pragma warning restore 0169

			IntPtr id_onLevelsLoaded;
			public void OnLevelsLoaded ()
			{
				// The method ID is looked up once per invoker, and the call then goes through
				// CallVoidMethod with no argument array.
				if (id_onLevelsLoaded == IntPtr.Zero)
					id_onLevelsLoaded = JNIEnv.GetMethodID (class_ref, "onLevelsLoaded", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onLevelsLoaded);
			}

			/// <summary>
			/// This table is keyed by the Listener interface name and serves both Validate and
			/// ThresholdType.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl$Listener", typeof (IListenerInvoker));
		}

		/// <summary>
		/// Carries the MapInfo from a level-selected callback to .NET event handlers; P0 is
		/// whatever Java passed, including null.
		/// </summary>
		public class LevelSelectedEventArgs : global::System.EventArgs
		{

			public LevelSelectedEventArgs (global::Com.Sysanex.Meridian.Maps.MapInfo p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Maps.MapInfo p0;
			public global::Com.Sysanex.Meridian.Maps.MapInfo P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java sees this listener under a peer class name under mono/. Calls from the picker
		/// become invocations of whichever handler fields are set.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/levelpicker/LevelPickerControl_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			object sender;

			/// <summary>
			/// The Java peer is created before the managed body runs, and TransferLocalRef gives
			/// this wrapper ownership of the new local reference.
			/// </summary>
			public IListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/levelpicker/LevelPickerControl_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java side construction and then records which object the events
				// report as their source.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// At most one delegate chain per event; assignments replace it, and a null chain means
			/// the Java callback is simply ignored.
			/// </summary>
			public EventHandler<LevelSelectedEventArgs> OnLevelSelectedHandler;
#pragma warning restore 0649
			public void OnLevelSelected (global::Com.Sysanex.Meridian.Maps.MapInfo p0)
			{
				// Copying the field to a local first means a handler cleared between the null
				// check and the call cannot cause a NullReferenceException.
				var __h = OnLevelSelectedHandler;
				if (__h != null)
					__h (sender, new LevelSelectedEventArgs (p0));
			}

#pragma warning disable 0649
			public EventHandler OnLevelsLoadedHandler;
#pragma warning restore 0649
			public void OnLevelsLoaded ()
			{
				// Same snapshot pattern; the handlers receive a fresh EventArgs each time rather
				// than data from Java.
				var __h = OnLevelsLoadedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Returns true only when neither handler field is set, i.e. the implementor would
			/// ignore every callback.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnLevelSelectedHandler == null && value.OnLevelsLoadedHandler == null;
			}
		}

	}
}
