/*
 * Exposes a Java search-result object to C# through JNI. It reads the result's map, placemark, tag
 * beacon, tag label and result type, and builds a result from a JSON object and a key. Each
 * property getter calls the matching Java getter by its signature string through the shared
 * _members table, then wraps the returned local reference as a managed peer. Each getter is paired
 * with a static n_ callback and a lazily created delegate, which let Java reach the override when
 * a managed subclass overrides the property. The nested ResultType wraps the Java enum, reading
 * its constants as static fields and offering valueOf and values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Search {
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchResult", DoNotGenerateAcw=true)]
	public partial class SearchResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// The JNI name must match the Java class exactly, because every signature string below is
		/// resolved against this class, and a mismatch surfaces only at the first call that uses
		/// it.
		/// </summary>
		internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/search/SearchResult", typeof (global::Com.Sysanex.Meridian.Search.SearchResult));
		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the same member table that serves the
		/// method calls.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls made through the peer resolve
		/// against SearchResult rather than against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an exact SearchResult wrapper from
		/// a managed subclass. For a subclass, calls through these getters go non-virtually to the
		/// Java implementation, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SearchResult (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached marshaling delegate for getMap; it stays null until GetGetMapHandler first runs.
		/// </summary>
		static Delegate? cb_getMap;
#pragma warning restore 0169

		/// <summary>
		/// Named as the connector in the Register attribute on Map's getter. The runtime calls it
		/// while registering native methods for a managed subclass; it builds the delegate once and
		/// then reuses it.
		/// </summary>
		static global::System.Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Runs when Java calls getMap on an object backed by a managed subclass. It looks up the
		/// managed peer without taking ownership of native__this, then returns that peer's Map.
		/// </summary>
		static nint n_GetMap (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, or zero when Map is null. The JVM releases the
			// reference once the native call returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Map);
		}

		public unsafe virtual global::Com.Sysanex.Meridian.Maps.MapInfo? Map {
			// The strings are the Java method name, its JNI signature (no arguments, returns
			// MapInfo) and the connector method above.
			[global::Android.Runtime.Register ("getMap", "()Lcom/sysanex/meridian/maps/MapInfo;", "GetGetMapHandler")] get {
				const string __id = "getMap.()Lcom/sysanex/meridian/maps/MapInfo;";

				// Passing this lets the member table choose between a virtual and a non-virtual
				// Java call, based on the instance's managed type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over and release the returned local
				// reference. A null Java result yields a null MapInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.MapInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getPlacemark;
#pragma warning restore 0169

		static global::System.Delegate GetGetPlacemarkHandler ()
		{
			if (cb_getPlacemark == null)
				cb_getPlacemark = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_GetPlacemark);
			return cb_getPlacemark;
		}

		static nint n_GetPlacemark (nint jnienv, nint native__this)
		{
			// Same lookup as n_GetMap, here serving getPlacemark for a managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Placemark);
		}

		public unsafe virtual global::Com.Sysanex.Meridian.Editor.Placemark? Placemark {
			[global::Android.Runtime.Register ("getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;", "GetGetPlacemarkHandler")] get {
				const string __id = "getPlacemark.()Lcom/sysanex/meridian/editor/Placemark;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java placemark yields null; otherwise the local reference is handed to
				// the Placemark wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getTag;
#pragma warning restore 0169

		static global::System.Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_GetTag);
			return cb_getTag;
		}

		static nint n_GetTag (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the overriding property's beacon as a fresh local reference, or zero for
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Tag);
		}

		public unsafe virtual global::Com.Sysanex.Meridian.Tags.TagBeacon? Tag {
			[global::Android.Runtime.Register ("getTag", "()Lcom/sysanex/meridian/tags/TagBeacon;", "GetGetTagHandler")] get {
				const string __id = "getTag.()Lcom/sysanex/meridian/tags/TagBeacon;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagBeacon> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getTagLabel;
#pragma warning restore 0169

		static global::System.Delegate GetGetTagLabelHandler ()
		{
			if (cb_getTagLabel == null)
				cb_getTagLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_GetTagLabel);
			return cb_getTagLabel;
		}

		static nint n_GetTagLabel (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike the object getters, this converts the .NET label into a new Java string; a
			// null label gives a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.NewString (__this.TagLabel);
		}

		public unsafe virtual string? TagLabel {
			[global::Android.Runtime.Register ("getTagLabel", "()Ljava/lang/String;", "GetGetTagLabelHandler")] get {
				const string __id = "getTagLabel.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a null Java string maps to null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getType;
#pragma warning restore 0169

		static global::System.Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint>) n_GetType);
			return cb_getType;
		}

		static nint n_GetType (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
		}

		public unsafe virtual global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/sysanex/meridian/search/SearchResult$ResultType;", "GetGetTypeHandler")] get {
				const string __id = "getType.()Lcom/sysanex/meridian/search/SearchResult$ResultType;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns one of the ResultType constants as a managed peer, or null when Java
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='SearchResult']/method[@name='fromJSONObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[global::Android.Runtime.Register ("fromJSONObject", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/SearchResult;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.SearchResult? FromJSONObject (global::Org.Json.JSONObject? p0, global::Com.Sysanex.Meridian.Editor.EditorKey? p1)
		{
			const string __id = "fromJSONObject.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/SearchResult;";
			try {
				// The argument array lives on the stack only for this call and holds raw handles,
				// so no extra JNI references are created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java receives as null; how
				// fromJSONObject treats null is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A static call, so no instance dispatch or threshold check takes place.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until the call returns; otherwise the collector
				// could finalize one and release its handle while Java still uses it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchResult$ResultType", DoNotGenerateAcw=true)]
		public sealed partial class ResultType : global::Java.Lang.Enum {
			/// <summary>
			/// Separate member table for the nested enum; the $ is how Java names a class nested in
			/// SearchResult.
			/// </summary>
			internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/search/SearchResult$ResultType", typeof (global::Com.Sysanex.Meridian.Search.SearchResult.ResultType));

			[global::Android.Runtime.Register ("BEACONTAG")]
			public static global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? Beacontag {
				get {
					const string __id = "BEACONTAG.Lcom/sysanex/meridian/search/SearchResult$ResultType;";

					// Each read fetches the static field from Java again and wraps it. Java enum
					// constants are singletons, so repeated reads refer to the same Java object.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A static constant of ResultType, distinct from SearchResult's instance Map property
			/// of the same name.
			/// </summary>
			[global::Android.Runtime.Register ("MAP")]
			public static global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? Map {
				get {
					const string __id = "MAP.Lcom/sysanex/meridian/search/SearchResult$ResultType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The NONE constant, read the same way as the others.
			/// </summary>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? None {
				get {
					const string __id = "NONE.Lcom/sysanex/meridian/search/SearchResult$ResultType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A static enum constant, distinct from SearchResult's instance Placemark property.
			/// </summary>
			[global::Android.Runtime.Register ("PLACEMARK")]
			public static global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? Placemark {
				get {
					const string __id = "PLACEMARK.Lcom/sysanex/meridian/search/SearchResult$ResultType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A static enum constant, distinct from SearchResult's instance Tag property.
			/// </summary>
			[global::Android.Runtime.Register ("TAG")]
			public static global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? Tag {
				get {
					const string __id = "TAG.Lcom/sysanex/meridian/search/SearchResult$ResultType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The constructor is internal, so only the runtime wraps existing Java constants and
			/// C# code cannot create new enum values.
			/// </summary>
			internal ResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='SearchResult.ResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/sysanex/meridian/search/SearchResult$ResultType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sysanex/meridian/search/SearchResult$ResultType;";
				// Creates a Java string local reference for the name; a null name becomes a zero
				// handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResult.ResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes that local reference even when the call throws. Java matches names
					// exactly, so valueOf("MAP") returns the Map constant while "map" raises
					// Java's IllegalArgumentException.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='SearchResult.ResultType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/sysanex/meridian/search/SearchResult$ResultType;", "")]
			public static unsafe global::Com.Sysanex.Meridian.Search.SearchResult.ResultType? [] Values ()
			{
				const string __id = "values.()[Lcom/sysanex/meridian/search/SearchResult$ResultType;";
				// A static call with no arguments, which returns a Java array of every constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array, one wrapper per
				// constant in Java's declaration order, and releases the array's local reference.
				return (global::Com.Sysanex.Meridian.Search.SearchResult.ResultType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sysanex.Meridian.Search.SearchResult.ResultType));
			}

		}
	}
}
