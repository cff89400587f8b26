/*
 * Exposes a Java level picker control class to .NET as a managed peer. The public constructor
 * builds the Java object through JNI and binds its handle to this instance. SetSelectedLevel and
 * ToggleExpanded forward managed calls to the Java methods by name and signature. For
 * Java-to-managed calls, each method has a static getter that lazily builds a delegate, and a
 * native callback that finds the managed peer and runs the managed override. Every lookup goes
 * through the shared static _members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Levelpicker {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlFloorList']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlFloorList", DoNotGenerateAcw=true)]
	public class LevelPickerControlFloorList : global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl {
		/// <summary>
		/// Peer member table for the Java class; method IDs and the class handle below are resolved
		/// through it, so the JNI class name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlFloorList", typeof (LevelPickerControlFloorList));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to decide whether a call on a managed
		/// subclass must go non-virtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this peer takes
		/// ownership of the reference.
		/// </summary>
		protected LevelPickerControlFloorList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlFloorList']/constructor[@name='LevelPickerControlFloorList' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[3][@type='java.util.List&lt;com.sysanex.meridian.maps.MapInfo&gt;'] and parameter[4][@type='com.sysanex.meridian.maps.MapOptions']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;Lcom/sysanex/meridian/maps/MapOptions;)V", "")]
		public unsafe LevelPickerControlFloorList (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>? p2, global::Com.Sysanex.Meridian.Maps.MapOptions p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, skip creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list becomes a local JNI reference to a Java list; the finally block
			// deletes it even if construction throws.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p2);
			try {
				// Four stack-allocated arguments in constructor-signature order; a null argument
				// is passed as a zero handle, i.e. Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new JniArgumentValue (((global::Com.Sysanex.Meridian.Editor.EditorKey?)p1) == null ? IntPtr.Zero : ((global::Com.Sysanex.Meridian.Editor.EditorKey)p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
				// For a managed subclass, StartCreateInstance only allocates the Java object of
				// GetType()'s Java type, SetHandle binds it here taking over the local reference,
				// and FinishCreateInstance then runs the constructor, so this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;Lcom/sysanex/meridian/maps/MapOptions;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;Lcom/sysanex/meridian/maps/MapOptions;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed arguments reachable until the JNI call has finished, so their
				// Java handles stay valid throughout.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on first request only.
		/// </summary>
		static Delegate? cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetSelectedLevel and reached only by the runtime when
		/// it registers native methods, hence the suppressed unused-member warning.
		/// </summary>
		static Delegate GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Runs when Java calls setSelectedLevel on a managed subclass: resolves the managed peers
		/// for the receiver and the argument without taking over either reference, then calls the
		/// managed override.
		/// </summary>
		static void n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlFloorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlFloorList']/method[@name='setSelectedLevel' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
		[global::Android.Runtime.Register ("setSelectedLevel", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public override unsafe void SetSelectedLevel (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			// Method name plus JNI signature forms the key used to find and cache the Java method
			// ID.
			const string __id = "setSelectedLevel.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Com.Sysanex.Meridian.Editor.EditorKey?)p0) == null ? IntPtr.Zero : ((global::Com.Sysanex.Meridian.Editor.EditorKey)p0).Handle);
			// InvokeVirtualVoidMethod uses the threshold members to choose between a virtual and a
			// non-virtual call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate? cb_toggleExpanded;
#pragma warning disable 0169
		static Delegate GetToggleExpandedHandler ()
		{
			if (cb_toggleExpanded == null)
				cb_toggleExpanded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleExpanded);
			return cb_toggleExpanded;
		}

		/// <summary>
		/// Same pattern as the setSelectedLevel callback, with no argument to convert.
		/// </summary>
		static void n_ToggleExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlFloorList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleExpanded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlFloorList']/method[@name='toggleExpanded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toggleExpanded", "()V", "GetToggleExpandedHandler")]
		public override unsafe void ToggleExpanded ()
		{
			// With no arguments, null is passed instead of an argument buffer.
			const string __id = "toggleExpanded.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
