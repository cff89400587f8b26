/*
 * Lets .NET code create, read and convert map descriptions held by Java objects, and use the Java
 * zoom-level enum nested inside them, all through JNI. Each managed member packs its arguments
 * into JNI values and calls the Java member through the shared _members table, keyed by a
 * "name.signature" string; returned local references are handed to the wrapper that is built from
 * them. For MapInfo, every virtual member also has a cached delegate and a static n_ callback, so
 * a managed subclass override answers calls that start on the Java side. ZoomLevel reads its
 * constants from Java static fields and offers values, valueOf and scale helpers. Static factories
 * build MapInfo instances from org.json objects plus an EditorKey.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps {
	/// <summary>
	/// Wraps an existing Java class, so DoNotGenerateAcw keeps a Java callable wrapper from being
	/// emitted for this type itself; managed subclasses still get one of their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/MapInfo", DoNotGenerateAcw=true)]
	public class MapInfo : global::Java.Lang.Object {
		/// <summary>
		/// Wraps a Java enum nested in MapInfo (hence the $ in the JNI name). Its only constructor
		/// is internal and takes a handle, so managed code obtains constants only through the
		/// static properties, Values or ValueOf.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/maps/MapInfo$ZoomLevel", DoNotGenerateAcw=true)]
		public sealed class ZoomLevel : global::Java.Lang.Enum {
			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_ATOM")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelAtom {
				get {
					// The key is the field name, a dot, and its JNI type descriptor;
					// GetObjectValue returns a fresh local reference that the wrapper takes over.
					// Every read crosses JNI again, so code that reads a constant in a tight loop
					// can store it once.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_ATOM.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_CONFERENCE_ROOM")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelConferenceRoom {
				get {
					// The field name inside the key must match the Java constant exactly; a
					// misspelt or renamed constant fails only when the property is first read, not
					// at build time.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_CONFERENCE_ROOM.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_CUBICLE")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelCubicle {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_CUBICLE.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_DEPARTMENT")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelDepartment {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_DEPARTMENT.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_LARGE_BUILDING")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelLargeBuilding {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_LARGE_BUILDING.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_LARGE_CAMPUS")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelLargeCampus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_LARGE_CAMPUS.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_LARGE_STORE")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelLargeStore {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_LARGE_STORE.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_MEDIUM_BUILDING")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelMediumBuilding {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_MEDIUM_BUILDING.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_MEDIUM_CAMPUS")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelMediumCampus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_MEDIUM_CAMPUS.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_MEDIUM_STORE")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelMediumStore {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_MEDIUM_STORE.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_OFFICE")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelOffice {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_OFFICE.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_SMALL_CAMPUS")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelSmallCampus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_SMALL_CAMPUS.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_SMALL_STORE")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelSmallStore {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_SMALL_STORE.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_TOWN")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelTown {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_TOWN.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ZOOM_LEVEL_WORLD")]
			public static global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ZoomLevelWorld {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (_members.StaticFields.GetObjectValue ("ZOOM_LEVEL_WORLD.Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the nested enum, owned by the _members table; it differs from
			/// the MapInfo class_ref declared further down.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object machinery this type's member table, so calls made
			/// through the base resolve IDs against the enum class rather than MapInfo.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the base runtime which Java class and which
			/// managed type this wrapper level stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called by GetObject when the static getters, Values or ValueOf wrap a returned
			/// reference; transfer says whether the new wrapper takes ownership of that reference.
			/// </summary>
			internal ZoomLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Created once per type and shared by all members below; it caches field and method
			/// IDs after their first lookup by key.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapInfo$ZoomLevel", typeof (ZoomLevel));

			unsafe public int LevelValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo.ZoomLevel']/method[@name='getLevelValue' and count(parameter)=0]"
				[Register ("getLevelValue", "()I", "GetGetLevelValueHandler")]
				get {
					// "()I" means no arguments and an int result, hence null for the argument
					// block. The abstract-style call dispatches on the Java object, so each
					// constant answers with its own value.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getLevelValue.()I", this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo.ZoomLevel']/method[@name='getScaleFor' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[Register ("getScaleFor", "(DD)F", "")]
			public static unsafe float GetScaleFor (double p0, double p1)
			{
				// "(DD)F" reads as two doubles in, one float out. The two values go into slots 0
				// and 1 in that order, which must match the Java parameter order: GetScaleFor(2.0,
				// 0.5) passes 2.0 first. The stack block holds exactly two entries to match the
				// signature.
				const string __id = "getScaleFor.(DD)F";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo.ZoomLevel']/method[@name='getScaleFor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("getScaleFor", "(F)F", "")]
			public unsafe float GetScaleFor (float p0)
			{
				// Same Java name as the static overload, but the key "(F)F" selects the one-float
				// instance method; it runs on this constant's Java object rather than on the
				// class.
				const string __id = "getScaleFor.(F)F";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo.ZoomLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel ValueOf (string p0)
			{
				// The .NET string becomes a new Java string local reference before the call; the
				// finally block deletes it whether valueOf returns or throws, so no local
				// reference is left behind.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Java's valueOf matches the constant name exactly and case-sensitively:
					// "ZOOM_LEVEL_TOWN" works, "ZoomLevelTown" does not and makes Java throw
					// IllegalArgumentException, which reaches the caller as a managed exception
					// after the finally block runs.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned local reference is owned by the new wrapper from here on.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo.ZoomLevel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel[] Values ()
			{
				// Java's values() returns the constants in declaration order as a new array each
				// time, so changes to the returned managed array never affect later calls.
				const string __id = "values.()[Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed ZoomLevel array from the Java array and, through
				// TransferLocalRef, releases the local reference to the Java array afterwards.
				return (global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel));
			}
		}

		/// <summary>
		/// JNI class handle for MapInfo itself, taken from this type's member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base runtime at MapInfo's own member table, which subclasses inherit unless
		/// they declare their own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding level to the base runtime, which compares it with an instance's
		/// runtime type when choosing how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java MapInfo; a managed subclass needs a
		/// matching constructor so instances created on the Java side can be given a managed peer.
		/// </summary>
		protected MapInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, keyed by the JNI class name; every MapInfo member below looks up its
		/// method ID here by its "name.signature" key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/MapInfo", typeof (MapInfo));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given no handle, so a non-zero Handle here means a Java object was
			// already attached to this peer before this body ran; in that case a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get an instance of its own Java wrapper
			// class instead of plain MapInfo, so Java-side calls to overridden members reach the
			// managed overrides. "()V" is the no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before construction finishes so that any callback into an
			// override during the Java constructor can already find this managed object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object with the no-argument constructor, using
			// the same key as StartCreateInstance; the two calls must stay in this order around
			// SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed callback; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getGpsMultiplier;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GpsMultiplier; the runtime calls it when a managed
		/// subclass of MapInfo registers its native methods. Keeping the delegate in a static field
		/// keeps it reachable while Java holds the function pointer built from it.
		/// </summary>
		static Delegate GetGetGpsMultiplierHandler ()
		{
			// CreateDelegate wraps n_GetGpsMultiplier so that a managed exception thrown inside
			// the callback is passed back to Java instead of escaping across the native boundary.
			if (cb_getGpsMultiplier == null)
				cb_getGpsMultiplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetGpsMultiplier);
			return cb_getGpsMultiplier;
		}

		static double n_GetGpsMultiplier (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this; DoNotTransfer because that reference
			// belongs to the calling Java frame and must not be released here.
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value Java receives;
			// a double needs no conversion on the way back.
			return __this.GpsMultiplier;
		}
#pragma warning restore 0169

		public virtual unsafe double GpsMultiplier {
			[Register ("getGpsMultiplier", "()D", "GetGetGpsMultiplierHandler")]
			get {
				const string __id = "getGpsMultiplier.()D";
				// On a managed subclass this calls the Java implementation nonvirtually, so an
				// override that calls base.GpsMultiplier reaches the Java code instead of looping
				// back through n_GetGpsMultiplier.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getGpsTransform;
#pragma warning disable 0169
		static Delegate GetGetGpsTransformHandler ()
		{
			if (cb_getGpsTransform == null)
				cb_getGpsTransform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGpsTransform);
			return cb_getGpsTransform;
		}

		static IntPtr n_GetGpsTransform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Matrix is turned into a new local JNI reference that is returned to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GpsTransform);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Matrix GpsTransform {
			[Register ("getGpsTransform", "()Landroid/graphics/Matrix;", "GetGetGpsTransformHandler")]
			get {
				const string __id = "getGpsTransform.()Landroid/graphics/Matrix;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned for the Matrix, so it is
				// released along with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupKey;
#pragma warning disable 0169
		static Delegate GetGetGroupKeyHandler ()
		{
			if (cb_getGroupKey == null)
				cb_getGroupKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupKey);
			return cb_getGroupKey;
		}

		static IntPtr n_GetGroupKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern for an object result: the override's EditorKey goes back to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GroupKey);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey GroupKey {
			[Register ("getGroupKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetGroupKeyHandler")]
			get {
				const string __id = "getGroupKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GroupKey, Key and OverviewKey are three separate Java getters with their own
				// IDs, all returning EditorKey; overriding one leaves the other two unchanged.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupName);
			return cb_getGroupName;
		}

		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed string cannot cross JNI as is, so the override's result is copied into a
			// new Java string for the caller.
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		public virtual unsafe string GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a .NET string and releases the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeight);
			return cb_getHeight;
		}

		static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Height and HeightMeters are distinct Java getters; an override of one does not
			// change what the other returns on either side.
			return __this.Height;
		}
#pragma warning restore 0169

		public virtual unsafe double Height {
			[Register ("getHeight", "()D", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				// "()D" means no arguments and a double result.
				return __rm;
			}
		}

		static Delegate cb_getHeightMeters;
#pragma warning disable 0169
		static Delegate GetGetHeightMetersHandler ()
		{
			if (cb_getHeightMeters == null)
				cb_getHeightMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeightMeters);
			return cb_getHeightMeters;
		}

		static double n_GetHeightMeters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same callback path as Height: the subclass's HeightMeters value is
			// returned straight to Java.
			return __this.HeightMeters;
		}
#pragma warning restore 0169

		public virtual unsafe double HeightMeters {
			[Register ("getHeightMeters", "()D", "GetGetHeightMetersHandler")]
			get {
				const string __id = "getHeightMeters.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getImageURI;
#pragma warning disable 0169
		static Delegate GetGetImageURIHandler ()
		{
			if (cb_getImageURI == null)
				cb_getImageURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageURI);
			return cb_getImageURI;
		}

		static IntPtr n_GetImageURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ImageURI and SvgURI are separate Java getters; each Android.Net.Uri from an override
			// is returned as its own new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ImageURI);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Net.Uri ImageURI {
			[Register ("getImageURI", "()Landroid/net/Uri;", "GetGetImageURIHandler")]
			get {
				const string __id = "getImageURI.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Uri wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDefaultMap;
#pragma warning disable 0169
		static Delegate GetIsDefaultMapHandler ()
		{
			if (cb_isDefaultMap == null)
				cb_isDefaultMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDefaultMap);
			return cb_isDefaultMap;
		}

		static bool n_IsDefaultMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A JNI boolean ("Z" in the signature) comes back here as a .NET bool.
			return __this.IsDefaultMap;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDefaultMap {
			[Register ("isDefaultMap", "()Z", "GetIsDefaultMapHandler")]
			get {
				const string __id = "isDefaultMap.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				// "()Z" is a no-argument boolean getter; the same shape is used by IsInvalid and
				// IsOutdoor.
				return __rm;
			}
		}

		static Delegate cb_isInvalid;
#pragma warning disable 0169
		static Delegate GetIsInvalidHandler ()
		{
			if (cb_isInvalid == null)
				cb_isInvalid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInvalid);
			return cb_isInvalid;
		}

		static bool n_IsInvalid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the three boolean getters has its own cached delegate and callback, so they
			// can be overridden one at a time.
			return __this.IsInvalid;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInvalid {
			[Register ("isInvalid", "()Z", "GetIsInvalidHandler")]
			get {
				const string __id = "isInvalid.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isOutdoor;
#pragma warning disable 0169
		static Delegate GetIsOutdoorHandler ()
		{
			if (cb_isOutdoor == null)
				cb_isOutdoor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOutdoor);
			return cb_isOutdoor;
		}

		static bool n_IsOutdoor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass overriding IsOutdoor changes the answer Java code gets from isOutdoor()
			// on this object as well as the managed one.
			return __this.IsOutdoor;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsOutdoor {
			[Register ("isOutdoor", "()Z", "GetIsOutdoorHandler")]
			get {
				const string __id = "isOutdoor.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Key takes the same object-return path as GroupKey, through its own delegate.
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey Key {
			[Register ("getKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int ("I") crosses JNI unchanged in both directions.
			return __this.Level;
		}
#pragma warning restore 0169

		public virtual unsafe int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				// "()I" selects the no-argument int getter getLevel.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLevelLabel;
#pragma warning disable 0169
		static Delegate GetGetLevelLabelHandler ()
		{
			if (cb_getLevelLabel == null)
				cb_getLevelLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevelLabel);
			return cb_getLevelLabel;
		}

		static IntPtr n_GetLevelLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// LevelLabel is returned to Java as a new Java string, like GroupName and Name.
			return JNIEnv.NewString (__this.LevelLabel);
		}
#pragma warning restore 0169

		public virtual unsafe string LevelLabel {
			[Register ("getLevelLabel", "()Ljava/lang/String;", "GetGetLevelLabelHandler")]
			get {
				const string __id = "getLevelLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxZoom;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomHandler ()
		{
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxZoom);
			return cb_getMaxZoom;
		}

		static double n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MaxZoom and MaxZoomScale are separate double getters with separate callbacks.
			return __this.MaxZoom;
		}
#pragma warning restore 0169

		public virtual unsafe double MaxZoom {
			[Register ("getMaxZoom", "()D", "GetGetMaxZoomHandler")]
			get {
				const string __id = "getMaxZoom.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMaxZoomScale;
#pragma warning disable 0169
		static Delegate GetGetMaxZoomScaleHandler ()
		{
			if (cb_getMaxZoomScale == null)
				cb_getMaxZoomScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxZoomScale);
			return cb_getMaxZoomScale;
		}

		static double n_GetMaxZoomScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxZoomScale;
		}
#pragma warning restore 0169

		public virtual unsafe double MaxZoomScale {
			[Register ("getMaxZoomScale", "()D", "GetGetMaxZoomScaleHandler")]
			get {
				const string __id = "getMaxZoomScale.()D";
				// "()D" again; only the method name in the key tells it apart from getMaxZoom.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name is virtual, so an override changes the string Java receives from getName() on
			// this object.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNorthOffset;
#pragma warning disable 0169
		static Delegate GetGetNorthOffsetHandler ()
		{
			if (cb_getNorthOffset == null)
				cb_getNorthOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNorthOffset);
			return cb_getNorthOffset;
		}

		static double n_GetNorthOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double from the override goes back to Java unchanged.
			return __this.NorthOffset;
		}
#pragma warning restore 0169

		public virtual unsafe double NorthOffset {
			[Register ("getNorthOffset", "()D", "GetGetNorthOffsetHandler")]
			get {
				const string __id = "getNorthOffset.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOverviewKey;
#pragma warning disable 0169
		static Delegate GetGetOverviewKeyHandler ()
		{
			if (cb_getOverviewKey == null)
				cb_getOverviewKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverviewKey);
			return cb_getOverviewKey;
		}

		static IntPtr n_GetOverviewKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OverviewKey is the third EditorKey getter and follows the same path as Key and
			// GroupKey.
			return JNIEnv.ToLocalJniHandle (__this.OverviewKey);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey OverviewKey {
			[Register ("getOverviewKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetOverviewKeyHandler")]
			get {
				const string __id = "getOverviewKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSvgURI;
#pragma warning disable 0169
		static Delegate GetGetSvgURIHandler ()
		{
			if (cb_getSvgURI == null)
				cb_getSvgURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSvgURI);
			return cb_getSvgURI;
		}

		static IntPtr n_GetSvgURI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SvgURI mirrors ImageURI, each with its own callback.
			return JNIEnv.ToLocalJniHandle (__this.SvgURI);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Net.Uri SvgURI {
			[Register ("getSvgURI", "()Landroid/net/Uri;", "GetGetSvgURIHandler")]
			get {
				const string __id = "getSvgURI.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUnitsPerMeter;
#pragma warning disable 0169
		static Delegate GetGetUnitsPerMeterHandler ()
		{
			if (cb_getUnitsPerMeter == null)
				cb_getUnitsPerMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetUnitsPerMeter);
			return cb_getUnitsPerMeter;
		}

		static double n_GetUnitsPerMeter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double from the override goes back to Java unchanged.
			return __this.UnitsPerMeter;
		}
#pragma warning restore 0169

		public virtual unsafe double UnitsPerMeter {
			[Register ("getUnitsPerMeter", "()D", "GetGetUnitsPerMeterHandler")]
			get {
				const string __id = "getUnitsPerMeter.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidth);
			return cb_getWidth;
		}

		static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Width and WidthMeters are separate getters, matching the Height and HeightMeters
			// pair.
			return __this.Width;
		}
#pragma warning restore 0169

		public virtual unsafe double Width {
			[Register ("getWidth", "()D", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getWidthMeters;
#pragma warning disable 0169
		static Delegate GetGetWidthMetersHandler ()
		{
			if (cb_getWidthMeters == null)
				cb_getWidthMeters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidthMeters);
			return cb_getWidthMeters;
		}

		static double n_GetWidthMeters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double from the override goes back to Java unchanged.
			return __this.WidthMeters;
		}
#pragma warning restore 0169

		public virtual unsafe double WidthMeters {
			[Register ("getWidthMeters", "()D", "GetGetWidthMetersHandler")]
			get {
				const string __id = "getWidthMeters.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_latLongToMapPoint_FF;
#pragma warning disable 0169
		static Delegate GetLatLongToMapPoint_FFHandler ()
		{
			if (cb_latLongToMapPoint_FF == null)
				cb_latLongToMapPoint_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_LatLongToMapPoint_FF);
			return cb_latLongToMapPoint_FF;
		}

		static IntPtr n_LatLongToMapPoint_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both floats arrive unchanged and go to the virtual method; the resulting PointF is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LatLongToMapPoint (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("latLongToMapPoint", "(FF)Landroid/graphics/PointF;", "GetLatLongToMapPoint_FFHandler")]
		public virtual unsafe global::Android.Graphics.PointF LatLongToMapPoint (float p0, float p1)
		{
			const string __id = "latLongToMapPoint.(FF)Landroid/graphics/PointF;";
			// Two floats in, PointF out ("(FF)Landroid/graphics/PointF;"); slot order follows the
			// Java parameter order.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The PointF wrapper owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mapPointLatLong_FF;
#pragma warning disable 0169
		static Delegate GetMapPointLatLong_FFHandler ()
		{
			if (cb_mapPointLatLong_FF == null)
				cb_mapPointLatLong_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_MapPointLatLong_FF);
			return cb_mapPointLatLong_FF;
		}

		static IntPtr n_MapPointLatLong_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the float overload of the override; overriding only the int overload does not
			// affect this path.
			return JNIEnv.ToLocalJniHandle (__this.MapPointLatLong (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("mapPointLatLong", "(FF)Landroid/graphics/PointF;", "GetMapPointLatLong_FFHandler")]
		public virtual unsafe global::Android.Graphics.PointF MapPointLatLong (float p0, float p1)
		{
			// C# overload resolution chooses the Java method: MapPointLatLong(10f, 20f) lands here
			// on "(FF)", while MapPointLatLong(10, 20) uses the "(II)" method below.
			const string __id = "mapPointLatLong.(FF)Landroid/graphics/PointF;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mapPointLatLong_II;
#pragma warning disable 0169
		static Delegate GetMapPointLatLong_IIHandler ()
		{
			if (cb_mapPointLatLong_II == null)
				cb_mapPointLatLong_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_MapPointLatLong_II);
			return cb_mapPointLatLong_II;
		}

		static IntPtr n_MapPointLatLong_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int values arrive unchanged and go to the int overload.
			return JNIEnv.ToLocalJniHandle (__this.MapPointLatLong (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("mapPointLatLong", "(II)Landroid/graphics/PointF;", "GetMapPointLatLong_IIHandler")]
		public virtual unsafe global::Android.Graphics.PointF MapPointLatLong (int p0, int p1)
		{
			// Selected when both arguments are ints; apart from the key and argument type, this
			// method matches the float overload.
			const string __id = "mapPointLatLong.(II)Landroid/graphics/PointF;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toClientLocationDataJSON;
#pragma warning disable 0169
		static Delegate GetToClientLocationDataJSONHandler ()
		{
			if (cb_toClientLocationDataJSON == null)
				cb_toClientLocationDataJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToClientLocationDataJSON);
			return cb_toClientLocationDataJSON;
		}

		static IntPtr n_ToClientLocationDataJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's JSONObject is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToClientLocationDataJSON ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toClientLocationDataJSON", "()Lorg/json/JSONObject;", "GetToClientLocationDataJSONHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToClientLocationDataJSON ()
		{
			const string __id = "toClientLocationDataJSON.()Lorg/json/JSONObject;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// No arguments, org.json.JSONObject result; the wrapper takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_zoomLevelFromScale_D;
#pragma warning disable 0169
		static Delegate GetZoomLevelFromScale_DHandler ()
		{
			if (cb_zoomLevelFromScale_D == null)
				cb_zoomLevelFromScale_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, float>) n_ZoomLevelFromScale_D);
			return cb_zoomLevelFromScale_D;
		}

		static float n_ZoomLevelFromScale_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes a double and returns a float, matching "(D)F"; the override's float goes
			// straight back to Java.
			return __this.ZoomLevelFromScale (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("zoomLevelFromScale", "(D)F", "GetZoomLevelFromScale_DHandler")]
		public virtual unsafe float ZoomLevelFromScale (double p0)
		{
			const string __id = "zoomLevelFromScale.(D)F";
			var __args = stackalloc JniArgumentValue [1];
			// A single double slot fits the "(D)F" signature.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_zoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
#pragma warning disable 0169
		static Delegate GetZoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler ()
		{
			if (cb_zoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ == null)
				cb_zoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_ZoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_);
			return cb_zoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_;
		}

		static double n_ZoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.MapInfo __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ZoomLevel argument is wrapped with DoNotTransfer because its reference belongs
			// to the Java caller.
			global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomScaleFromLevel (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("zoomScaleFromLevel", "(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)D", "GetZoomScaleFromLevel_Lcom_sysanex_meridian_maps_MapInfo_ZoomLevel_Handler")]
		public virtual unsafe double ZoomScaleFromLevel (global::Com.Sysanex.Meridian.Maps.MapInfo.ZoomLevel p0)
		{
			const string __id = "zoomScaleFromLevel.(Lcom/sysanex/meridian/maps/MapInfo$ZoomLevel;)D";
			var __args = stackalloc JniArgumentValue [1];
			// A null ZoomLevel is passed as IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			// Keeps the argument's wrapper alive until the Java call has returned, so its handle
			// cannot be released in the middle of the call.
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo']/method[@name='fromClientLocationDataJSON' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("fromClientLocationDataJSON", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.MapInfo FromClientLocationDataJSON (global::Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			// A static call on the class, with no dispatch through subclasses; each null argument
			// is passed to Java as null.
			const string __id = "fromClientLocationDataJSON.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned object is wrapped as MapInfo, and the wrapper takes over the local
			// reference.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Both argument wrappers are kept alive until after the call and the wrapping of its
			// result.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo']/method[@name='fromJSONArray' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("fromJSONArray", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo> FromJSONArray (global::Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			// Same parameters as the other factories, but the Java method returns java.util.List,
			// so the result is handled differently below.
			const string __id = "fromJSONArray.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JavaList exposes the returned Java list as IList<MapInfo> and takes over its local
			// reference.
			var __r = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps']/class[@name='MapInfo']/method[@name='fromJSONObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("fromJSONObject", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.MapInfo FromJSONObject (global::Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			// The same parameter types as FromClientLocationDataJSON, so the method name in the
			// key is all that tells the two static factories apart.
			const string __id = "fromJSONObject.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/MapInfo;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Both argument wrappers are held until Java has returned and the result has been
			// wrapped.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __r;
		}
	}
}
