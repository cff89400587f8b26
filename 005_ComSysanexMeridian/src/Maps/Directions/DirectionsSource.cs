/*
 * Wraps the serializable Java DirectionsSource type and its nested subclasses MapPoint, which
 * exposes an EditorKey and a PointF, and PlacemarkKey, which exposes one EditorKey. Instances come
 * either from the parameterless constructors, which create a fresh Java object, or from the static
 * ForMapPoint and ForPlacemarkKey factories, which are declared to return the base type. Each
 * class keeps its own _members table keyed to its Java name. Each accessor has a pair of static
 * members: a cached connector delegate and an n_ callback through which Java calls reach a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Directions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsSource", DoNotGenerateAcw=true)]
	public class DirectionsSource : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// 'new' hides the base class_ref, because each class here resolves against its own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime tell calls on exactly this type from calls on a managed subclass when
		/// it chooses how to dispatch virtual methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectionsSource); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the runtime uses it when a Java DirectionsSource
		/// reaches managed code.
		/// </summary>
		protected DirectionsSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method lookups by name and signature for the DirectionsSource Java class; the nested
		/// classes hide this table with their own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsSource", typeof (DirectionsSource));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.MapPoint']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsSource$MapPoint", DoNotGenerateAcw=true)]
		public class MapPoint : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource {
			/// <summary>
			/// Hides DirectionsSource.class_ref so MapPoint members resolve against the
			/// DirectionsSource$MapPoint Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Plays the same threshold role as in the base class, here for MapPoint.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MapPoint); }
			}

			protected MapPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.MapPoint']/constructor[@name='DirectionsSource.MapPoint' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MapPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The chained base call passes a null handle, so a non-null Handle here means the
				// runtime has already bound this instance to a Java object, as when Java
				// constructs a managed subclass; in that case no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Passing GetType() makes a managed subclass create its own Java peer class rather
				// than plain MapPoint. The handle is bound before FinishCreateInstance runs the
				// Java constructor, so the wrapper is registered before that constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Connector for getMapKey, created on the first request and reused for every later
			/// one.
			/// </summary>
			static Delegate cb_getMapKey;
#pragma warning disable 0169
			static Delegate GetGetMapKeyHandler ()
			{
				if (cb_getMapKey == null)
					cb_getMapKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapKey);
				return cb_getMapKey;
			}

			/// <summary>
			/// Java-to-managed path for getMapKey: wraps the receiver without taking its reference,
			/// reads MapKey (which may be overridden) and returns a new local reference, or a null
			/// reference when the key is null.
			/// </summary>
			static IntPtr n_GetMapKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MapKey);
			}
#pragma warning restore 0169

			/// <summary>
			/// Connector for setMapKey, cached the same way.
			/// </summary>
			static Delegate cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
			static Delegate GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// This method owns neither the receiver reference nor the argument reference, since
			/// Java keeps both alive for the call; a null Java argument arrives as a null
			/// EditorKey.
			/// </summary>
			static void n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.MapKey = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.MapPoint']/method[@name='getMapKey' and count(parameter)=0]"
			public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapKey {
				// The getter and setter map to separate Java methods, getMapKey and setMapKey, and
				// each has its own connector.
				[Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapKeyHandler")]
				get {
					const string __id = "getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference; a null Java key comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
				set {
					const string __id = "setMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value is sent as a null Java reference; whether that is accepted
						// is decided by the Java setMapKey.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps value alive until setMapKey returns, so its handle stays valid.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// The connectors for getPoint and setPoint follow the same lazily cached pattern as
			/// those for MapKey.
			/// </summary>
			static Delegate cb_getPoint;
#pragma warning disable 0169
			static Delegate GetGetPointHandler ()
			{
				if (cb_getPoint == null)
					cb_getPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoint);
				return cb_getPoint;
			}

			/// <summary>
			/// Returns Point to Java as a new local reference to the android.graphics.PointF.
			/// </summary>
			static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Point);
			}
#pragma warning restore 0169

			static Delegate cb_setPoint_Landroid_graphics_PointF_;
#pragma warning disable 0169
			static Delegate GetSetPoint_Landroid_graphics_PointF_Handler ()
			{
				if (cb_setPoint_Landroid_graphics_PointF_ == null)
					cb_setPoint_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPoint_Landroid_graphics_PointF_);
				return cb_setPoint_Landroid_graphics_PointF_;
			}

			/// <summary>
			/// Wraps the incoming PointF without owning its reference, then assigns it to Point.
			/// </summary>
			static void n_SetPoint_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Point = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.MapPoint']/method[@name='getPoint' and count(parameter)=0]"
			public virtual unsafe global::Android.Graphics.PointF Point {
				// Point crosses the boundary as a reference to a Java android.graphics.PointF
				// object.
				[Register ("getPoint", "()Landroid/graphics/PointF;", "GetGetPointHandler")]
				get {
					const string __id = "getPoint.()Landroid/graphics/PointF;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setPoint", "(Landroid/graphics/PointF;)V", "GetSetPoint_Landroid_graphics_PointF_Handler")]
				set {
					const string __id = "setPoint.(Landroid/graphics/PointF;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The cast to Java.Lang.Object reaches its Handle; null becomes a null
						// Java reference.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// 'new' hides DirectionsSource._members so MapPoint calls resolve against
			/// DirectionsSource$MapPoint, which declares these methods.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsSource$MapPoint", typeof (MapPoint));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.PlacemarkKey']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsSource$PlacemarkKey", DoNotGenerateAcw=true)]
		public class PlacemarkKey : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource {
			/// <summary>
			/// Hides the base class_ref so PlacemarkKey resolves against
			/// DirectionsSource$PlacemarkKey.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlacemarkKey); }
			}

			protected PlacemarkKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.PlacemarkKey']/constructor[@name='DirectionsSource.PlacemarkKey' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PlacemarkKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same guard as MapPoint: no Java object is created when the runtime has
				// already bound one to this instance.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// GetType() lets a managed subclass get its own Java peer; the handle is bound
				// before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Connector for getPlacemarkKey, created once and then reused.
			/// </summary>
			static Delegate cb_getPlacemarkKey;
#pragma warning disable 0169
			static Delegate GetGetPlacemarkKeyHandler ()
			{
				if (cb_getPlacemarkKey == null)
					cb_getPlacemarkKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarkKey);
				return cb_getPlacemarkKey;
			}

			/// <summary>
			/// Routes Java calls of getPlacemarkKey to the managed GetPlacemarkKey, so a managed
			/// override answers them, and returns the key as a new local reference.
			/// </summary>
			static IntPtr n_GetPlacemarkKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.PlacemarkKey __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.PlacemarkKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetPlacemarkKey ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.PlacemarkKey']/method[@name='getPlacemarkKey' and count(parameter)=0]"
			[Register ("getPlacemarkKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetPlacemarkKeyHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey GetPlacemarkKey ()
			{
				// Here the key is read through a get method rather than a property. The id must
				// still match the Java signature exactly, because _members resolves the method
				// from it.
				const string __id = "getPlacemarkKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for setPlacemarkKey, cached like the getter's.
			/// </summary>
			static Delegate cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
			static Delegate GetSetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// Wraps the receiver and the argument without owning their references, then calls the
			/// managed SetPlacemarkKey so that an override sees the change.
			/// </summary>
			static void n_SetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.PlacemarkKey __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.PlacemarkKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlacemarkKey (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource.PlacemarkKey']/method[@name='setPlacemarkKey' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
			[Register ("setPlacemarkKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe void SetPlacemarkKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				const string __id = "setPlacemarkKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null key is sent as a null Java reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps p0 alive until the Java call returns.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Separate method table for DirectionsSource$PlacemarkKey, hiding the base table.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsSource$PlacemarkKey", typeof (PlacemarkKey));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsSource']/constructor[@name='DirectionsSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DirectionsSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-null Handle means the runtime has already bound a Java object to this
			// instance, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starting from GetType() gives a managed subclass its own Java class;
			// FinishCreateInstance then runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static Java factory that takes a key and a point; its declared result is the base
		/// DirectionsSource type.
		/// </summary>
		[Register ("forMapPoint", "(Lcom/sysanex/meridian/editor/EditorKey;Landroid/graphics/PointF;)Lcom/sysanex/meridian/maps/directions/DirectionsSource;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource ForMapPoint (global::Com.Sysanex.Meridian.Editor.EditorKey p0, global::Android.Graphics.PointF p1)
		{
			const string __id = "forMapPoint.(Lcom/sysanex/meridian/editor/EditorKey;Landroid/graphics/PointF;)Lcom/sysanex/meridian/maps/directions/DirectionsSource;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// PointF is cast to Java.Lang.Object to reach its Handle; null arguments become
				// null Java references.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference; a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the static call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static Java factory that builds a source from a single key; it is also declared to
		/// return the base type.
		/// </summary>
		[Register ("forPlacemarkKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/DirectionsSource;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource ForPlacemarkKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			const string __id = "forPlacemarkKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/DirectionsSource;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive for the duration of the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
