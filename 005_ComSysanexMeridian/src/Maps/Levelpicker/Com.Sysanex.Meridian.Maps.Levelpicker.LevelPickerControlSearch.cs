/*
 * Exposes a Java level-picker control class and its nested list class to .NET by forwarding each
 * property and method call across JNI to the underlying Java object. Managed-to-Java calls go
 * through the static _members table, which finds each Java method by its name-and-signature
 * string. Java-to-managed calls enter through the static n_* functions, whose delegates are built
 * on first request by the Get*Handler methods named in the Register attributes, so .NET overrides
 * can answer calls made from Java. Constructors first create the Java object and then bind its
 * handle to the wrapper. Java strings and lists made for a call are released in finally blocks,
 * and managed arguments are kept reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Sysanex.Meridian.Maps.Levelpicker {
	/// <java-name>
	/// com/sysanex/meridian/maps/levelpicker/LevelPickerControlSearch
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlSearch", DoNotGenerateAcw=true)]
	public class LevelPickerControlSearch : global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControl {
		/// <summary>
		/// Per-type table tying the Java class name to this managed type; every instance call, the
		/// class handle and the threshold values below are read from it, so the Java name here must
		/// match the Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlSearch", typeof (LevelPickerControlSearch));

		/// <summary>
		/// Declared with new so callers reading class_ref on this type get this Java class rather
		/// than the parent control's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object invocation machinery use this class's
		/// table instead of the parent's when this type's members are invoked.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class as the threshold class, paired with ThresholdType below; both
		/// come from the same _members table so they always describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass; it is the type passed when _members was
		/// created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the reference and its ownership rule go straight to the
		/// base, and no new Java object is created.
		/// </summary>
		protected LevelPickerControlSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;I)V", "")]
		public unsafe LevelPickerControlSearch (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Maps.MapOptions p1, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>? p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the wrapper was already bound to a Java object during
			// base construction, so this returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list local reference; it is released in the
			// finally block whether or not construction succeeds.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p2);
			try {
				// One slot per Java constructor parameter in signature order (Context, MapOptions,
				// List, int); a null managed object is passed as a zero handle, which Java sees as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// The signature string picks which Java constructor runs; passing GetType() rather
				// than a fixed type lets a .NET subclass be created as its own Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;I)V", GetType (), __args);
				// The handle is stored between the start and finish steps so the wrapper is bound
				// to the Java object before construction completes; TransferLocalRef hands the
				// returned local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/sysanex/meridian/maps/MapOptions;Ljava/util/List;I)V", this, __args);
			} finally {
				// Only raw handles sit in the argument array, so the KeepAlive calls stop p0, p1
				// and p2 from being collected before the JNI call has finished with them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/List;I)V", "")]
		public unsafe LevelPickerControlSearch (global::Android.Content.Context p0, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the four-argument constructor: an already-bound wrapper must
			// not create another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Same list conversion as above, but the list is the second Java argument because this
			// signature has no MapOptions.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p1);
			try {
				// Three slots for the (Context, List, int) signature, filled in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Selects the three-argument Java constructor by its signature string; it must
				// match the Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/util/List;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/util/List;I)V", this, __args);
			} finally {
				// Releases the temporary Java list and keeps p0 and p1 alive until after the call;
				// p1 itself is the managed list, separate from native_p1.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch']/method[@name='isExploreByTouchEnabled' and count(parameter)=0]"
		[Register ("isExploreByTouchEnabled", "()Z", "GetIsExploreByTouchEnabledHandler")]
		public virtual unsafe bool IsExploreByTouchEnabled {
			// Dispatches virtually on the Java side, so whichever Java or callback-backed .NET
			// override exists decides the result.
			get {
				const string __id = "isExploreByTouchEnabled.()Z";
				try {
					// No arguments are needed, so null is passed for the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch']/method[@name='setSelectedLevel' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("setSelectedLevel", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
		public override unsafe void SetSelectedLevel (global::Com.Sysanex.Meridian.Editor.EditorKey? p0)
		{
			// The id combines the Java method name and JNI signature; the EditorKey overload is
			// chosen by the signature, not by the C# overload.
			const string __id = "setSelectedLevel.(Lcom/sysanex/meridian/editor/EditorKey;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable because only its raw handle was placed in the argument array.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch']/method[@name='setSelectedLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSelectedLevel", "(Ljava/lang/String;)V", "GetSetSelectedLevel_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSelectedLevel (string? p0)
		{
			// The String overload is declared virtual here rather than override, so it is new to
			// this class, unlike the EditorKey overload.
			const string __id = "setSelectedLevel.(Ljava/lang/String;)V";
			// Creates a Java string local reference from p0 before the try, so the finally block
			// always has a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary Java string; there is no managed Java object for p0 to
				// keep alive.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch']/method[@name='toggleExpanded' and count(parameter)=0]"
		[Register ("toggleExpanded", "()V", "GetToggleExpandedHandler")]
		public override unsafe void ToggleExpanded ()
		{
			// Forwards to the Java toggleExpanded with no arguments; a .NET override of
			// ToggleExpanded is reached from Java through n_ToggleExpanded.
			const string __id = "toggleExpanded.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate so GetIsExploreByTouchEnabledHandler builds it only once; stays null
		/// until Java-side registration first asks for it.
		/// </summary>
		static Delegate? cb_isExploreByTouchEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the IsExploreByTouchEnabled Register attribute and reached only by that name,
		/// which is why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetIsExploreByTouchEnabledHandler ()
		{
			if (cb_isExploreByTouchEnabled == null)
				cb_isExploreByTouchEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExploreByTouchEnabled);
			return cb_isExploreByTouchEnabled;
		}

		/// <summary>
		/// Entry point for Java calls: finds the managed wrapper for the Java this without taking
		/// ownership, since the reference belongs to the caller, then reads the virtual property so
		/// a .NET override answers.
		/// </summary>
		static bool n_IsExploreByTouchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExploreByTouchEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the EditorKey overload's callback delegate, filled on first request.
		/// </summary>
		static Delegate? cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to Action with three IntPtr values matches the n_ method's shape: the JNI
		/// environment, the Java this, and the EditorKey reference.
		/// </summary>
		static Delegate GetSetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		static void n_SetSelectedLevel_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java receiver to its managed wrapper, borrowing the reference rather
			// than owning it.
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming key reference is also borrowed, then turned into its managed wrapper
			// before calling the virtual overload.
			global::Com.Sysanex.Meridian.Editor.EditorKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedLevel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the String overload's callback delegate; kept separate from the EditorKey
		/// cache because the two overloads have different JNI signatures.
		/// </summary>
		static Delegate? cb_setSelectedLevel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the String overload's Register attribute, so the runtime can bind this overload
		/// separately from the EditorKey one.
		/// </summary>
		static Delegate GetSetSelectedLevel_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedLevel_Ljava_lang_String_ == null)
				cb_setSelectedLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedLevel_Ljava_lang_String_);
			return cb_setSelectedLevel_Ljava_lang_String_;
		}

		static void n_SetSelectedLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string without taking over the caller's
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedLevel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the toggleExpanded callback delegate, filled on first request.
		/// </summary>
		static Delegate? cb_toggleExpanded;
#pragma warning disable 0169
		static Delegate GetToggleExpandedHandler ()
		{
			if (cb_toggleExpanded == null)
				cb_toggleExpanded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleExpanded);
			return cb_toggleExpanded;
		}

		/// <summary>
		/// Java calls this with only the environment and this; it resolves the wrapper and runs the
		/// virtual ToggleExpanded.
		/// </summary>
		static void n_ToggleExpanded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleExpanded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java nested class (the $ in the name marks nesting); it holds maps as lists of
		/// MapInfo lists and a string-keyed dictionary of lists, and offers filtering and per-floor
		/// lookup.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlSearch$FilteredMapInfoList", DoNotGenerateAcw=true)]
		public class FilteredMapInfoList : global::Java.Lang.Object {
			/// <summary>
			/// The nested class's own table; it hides the outer class's _members inside this type,
			/// so all calls below target the nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/levelpicker/LevelPickerControlSearch$FilteredMapInfoList", typeof (FilteredMapInfoList));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected FilteredMapInfoList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/constructor[@name='LevelPickerControlSearch.FilteredMapInfoList' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FilteredMapInfoList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructors: skip creation when base construction
				// already bound a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
				
					// The empty ()V signature selects the no-argument Java constructor, so null is
					// passed for the argument array.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cache for the getFilteredMaps callback delegate.
			/// </summary>
			static Delegate? cb_getFilteredMaps;
#pragma warning disable 0169
			static Delegate GetGetFilteredMapsHandler ()
			{
				if (cb_getFilteredMaps == null)
					cb_getFilteredMaps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilteredMaps);
				return cb_getFilteredMaps;
			}

			/// <summary>
			/// Lets Java read the FilteredMaps property of a .NET subclass: the managed value is
			/// converted to a new Java list local reference returned to the Java caller.
			/// </summary>
			static IntPtr n_GetFilteredMaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the outer list of MapInfo lists into a Java list and returns its local
				// reference as the JNI result.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.ToLocalJniHandle (__this.FilteredMaps);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='getFilteredMaps' and count(parameter)=0]"
			[Register ("getFilteredMaps", "()Ljava/util/List;", "GetGetFilteredMapsHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>> FilteredMaps {
				get {
					const string __id = "getFilteredMaps.()Ljava/util/List;";
					try {
						// Dispatches virtually on the Java object with no arguments.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned reference as a list of MapInfo lists;
						// TransferLocalRef means the wrapper takes over the local reference.
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for the getMap callback delegate.
			/// </summary>
			static Delegate? cb_getMap;
#pragma warning disable 0169
			static Delegate GetGetMapHandler ()
			{
				if (cb_getMap == null)
					cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
				return cb_getMap;
			}

			/// <summary>
			/// Lets Java read the Map property of a .NET subclass, returning it as a Java map local
			/// reference.
			/// </summary>
			static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the string-keyed dictionary of MapInfo lists into a Java map for the
				// Java caller.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.ToLocalJniHandle (__this.Map);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>> Map {
				get {
					const string __id = "getMap.()Ljava/util/Map;";
					try {
						// Calls the Java getMap, whose JNI return type is java.util.Map.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned Java map as a dictionary with string keys and
						// MapInfo-list values, taking over the local reference.
						return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for the getMaps callback delegate.
			/// </summary>
			static Delegate? cb_getMaps;
#pragma warning disable 0169
			static Delegate GetGetMapsHandler ()
			{
				if (cb_getMaps == null)
					cb_getMaps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaps);
				return cb_getMaps;
			}

			/// <summary>
			/// Lets Java read the Maps property of a .NET subclass; it has the same list-of-lists
			/// shape as FilteredMaps but reads a different property.
			/// </summary>
			static IntPtr n_GetMaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.ToLocalJniHandle (__this.Maps);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='getMaps' and count(parameter)=0]"
			[Register ("getMaps", "()Ljava/util/List;", "GetGetMapsHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>> Maps {
				get {
					const string __id = "getMaps.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned Java list as a list of MapInfo lists, taking over the
						// local reference.
						return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for the getFloorInBuilding callback delegate.
			/// </summary>
			static Delegate? cb_getFloorInBuilding_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetGetFloorInBuilding_Ljava_lang_String_IHandler ()
			{
				if (cb_getFloorInBuilding_Ljava_lang_String_I == null)
					cb_getFloorInBuilding_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFloorInBuilding_Ljava_lang_String_I);
				return cb_getFloorInBuilding_Ljava_lang_String_I;
			}

			/// <summary>
			/// Java-to-managed entry for GetFloorInBuilding: the string is copied to .NET, the int
			/// passes through unchanged, and the result is turned into a new local reference for
			/// Java.
			/// </summary>
			static IntPtr n_GetFloorInBuilding_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.GetFloorInBuilding (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='getFloorInBuilding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("getFloorInBuilding", "(Ljava/lang/String;I)Lcom/sysanex/meridian/maps/MapInfo;", "GetGetFloorInBuilding_Ljava_lang_String_IHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Maps.MapInfo? GetFloorInBuilding (string? p0, int p1)
			{
				// The signature string encodes both the (String, int) parameters and the MapInfo
				// return type.
				const string __id = "getFloorInBuilding.(Ljava/lang/String;I)Lcom/sysanex/meridian/maps/MapInfo;";
				// The Java string is created before the try so it is always deleted in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned MapInfo reference, taking over the local reference; the
					// declared return type allows null.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cache for the setFilter callback delegate.
			/// </summary>
			static Delegate? cb_setFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
			static Delegate GetSetFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_Handler ()
			{
				if (cb_setFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_ == null)
					cb_setFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_SetFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_);
				return cb_setFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_;
			}

			/// <summary>
			/// Java-to-managed entry for SetFilter: both strings are copied to .NET, the booleans
			/// pass through unchanged, and the Context is resolved to its managed wrapper.
			/// </summary>
			static void n_SetFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
				// The Context reference is borrowed from the caller, so the wrapper lookup does
				// not take ownership.
				global::Android.Content.Context? p4 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.SetFilter (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='setFilter' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='android.content.Context']]"
			[Register ("setFilter", "(Ljava/lang/String;ZZLjava/lang/String;Landroid/content/Context;)V", "GetSetFilter_Ljava_lang_String_ZZLjava_lang_String_Landroid_content_Context_Handler")]
			public virtual unsafe void SetFilter (string? p0, bool p1, bool p2, string? p3, global::Android.Content.Context? p4)
			{
				const string __id = "setFilter.(Ljava/lang/String;ZZLjava/lang/String;Landroid/content/Context;)V";
				// Both Java strings are created before the try so the finally block can delete
				// them whether or not the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_p0);
					// The two booleans go in argument order as the Z Z entries of the signature.
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (native_p3);
					// A null Context is passed as a zero handle, which Java sees as null.
					__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p3);
					// Keeps p4 reachable until the call ends, because only its raw handle was
					// stored; p0 and p3 need no KeepAlive since Java copies of them were made.
					global::System.GC.KeepAlive (p4);
				}
			}

			/// <summary>
			/// Cache for the setMaps callback delegate.
			/// </summary>
			static Delegate? cb_setMaps_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetMaps_Ljava_util_List_Handler ()
			{
				if (cb_setMaps_Ljava_util_List_ == null)
					cb_setMaps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaps_Ljava_util_List_);
				return cb_setMaps_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry for SetMaps: the incoming Java list is wrapped as a managed
			/// list without taking ownership, then passed to the virtual method.
			/// </summary>
			static void n_SetMaps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Levelpicker.LevelPickerControlSearch.FilteredMapInfoList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>? p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetMaps (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.levelpicker']/class[@name='LevelPickerControlSearch.FilteredMapInfoList']/method[@name='setMaps' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sysanex.meridian.maps.MapInfo&gt;']]"
			[Register ("setMaps", "(Ljava/util/List;)V", "GetSetMaps_Ljava_util_List_Handler")]
			public virtual unsafe void SetMaps (global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.MapInfo>? p0)
			{
				const string __id = "setMaps.(Ljava/util/List;)V";
				// Converts the managed MapInfo list into a Java list local reference for the call;
				// it is deleted in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps the managed list reachable until after the JNI call has finished using
					// it.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
