/*
 * Wraps Java objects of the level picker control class when no closer managed binding exists, so
 * its members can be called from .NET. Both methods call the Java implementation by name and
 * signature through this class's own peer table, using abstract-method dispatch.
 */
using System;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Levelpicker {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControl']"
	[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl", DoNotGenerateAcw=true)]
	internal class LevelPickerControlInvoker : global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl {
		/// <summary>
		/// Created by the runtime around an existing Java reference; transfer decides whether this
		/// wrapper owns it.
		/// </summary>
		public LevelPickerControlInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer table keyed to the base Java class but to this invoker as its managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControl", typeof (LevelPickerControlInvoker));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControl']/method[@name='setSelectedLevel' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
		[global::Android.Runtime.RegisterAttribute ("setSelectedLevel", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public override unsafe void SetSelectedLevel (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			const string __id = "setSelectedLevel.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Com.Sysanex.Meridian.Editor.EditorKey?)p0) == null ? IntPtr.Zero : ((global::Com.Sysanex.Meridian.Editor.EditorKey)p0).Handle);
			// Abstract invocation always dispatches virtually to whatever Java class implements
			// the method, never to a base body.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControl']/method[@name='toggleExpanded' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toggleExpanded", "()V", "GetToggleExpandedHandler")]
		public override unsafe void ToggleExpanded ()
		{
			const string __id = "toggleExpanded.()V";
			// Same abstract dispatch, with no arguments to pass.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
