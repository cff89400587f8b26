/*
 * Exposes a Java class to managed code through JNI: each property accessor looks up a Java method
 * by name and signature in the shared _members table and invokes it on the Java object behind this
 * wrapper. Strings, lists and maps are converted between managed and Java forms on each call, and
 * setters release every local reference they create once the call ends. Each Java method also has
 * a static n_ callback with a lazily cached delegate, the route by which a Java call reaches an
 * overriding managed property. Instances come from the public constructor, the protected handle
 * constructor, or the static FromJSONObject factory.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Sysanex.Meridian.Location {
	/// <summary>
	/// DoNotGenerateAcw=true means the build emits no Java callable wrapper for this type, so it
	/// binds to the existing Java class at this path instead of defining a new one; the path must
	/// match that class for _members to find it.
	/// </summary>
	[Register ("com/sysanex/meridian/location/ClientLocationData", DoNotGenerateAcw=true)]
	public class ClientLocationData : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, taken from the shared peer members; it is owned by
		/// _members, so callers use it without deleting it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getAppKey' or @name='setAppKey']"
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey AppKey {
			// The third Register argument names the static method the runtime calls to obtain the
			// native callback for this getter, which is how a Java call to getAppKey on a managed
			// subclass reaches an overriding AppKey.
			[Register ("getAppKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetAppKeyHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature: () means no
				// arguments and the L...; part is the returned class; _members uses the whole
				// string as the key when it resolves and caches the method ID.
				const string __id = "getAppKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				// A null argument pointer fits the empty parameter list; the call is virtual, so
				// an override in a Java subclass of the target object runs instead of the base
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// takes ownership of it, so the getter leaves no reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			set {
				const string __id = "setAppKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				// One stack slot holds the single argument; stack memory needs no freeing and
				// lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a zero handle, which Java sees as null; otherwise the
				// peer's existing handle is passed as is, so no new reference is created and none
				// needs deleting.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until the Java call returns; without it the
				// collector could finalize value during the call and release the handle Java is
				// still reading.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the getAppKey callback, built on first request by the handler method
		/// below and returned on each later request.
		/// </summary>
		static Delegate cb_getAppKey;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the runtime through the name in the getter's Register attribute;
		/// JNINativeWrapper wraps n_GetAppKey so a managed exception inside it is handled at the
		/// JNI boundary.
		/// </summary>
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Native entry Java reaches when getAppKey runs on an object whose managed peer overrides
		/// AppKey; it receives the JNI environment and the Java this reference.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame; the
			// lookup returns the managed peer already bound to that Java object.
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the result, which Java then owns
			// as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AppKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAppKey callback; the field name spells out the parameter
		/// signature, so each overload would get its own field.
		/// </summary>
		static Delegate cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily like the getter's handler; its name must match the third argument of the
		/// setter's Register attribute.
		/// </summary>
		static Delegate GetSetAppKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
		{
			if (cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
				cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_);
			return cb_setAppKey_Lcom_sysanex_meridian_editor_EditorKey_;
		}

		/// <summary>
		/// Native entry for setAppKey, where native_p0 is the Java argument reference, still owned
		/// by the caller.
		/// </summary>
		static void n_SetAppKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, so the caller's local reference
			// stays valid after this returns.
			var p0 = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property dispatches to the most derived managed
			// setter.
			__this.AppKey = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter callback cache for the map property, filled on first request like cb_getAppKey.
		/// </summary>
		static Delegate cb_getBeaconPlacemarks;
#pragma warning disable 0169
		static Delegate GetGetBeaconPlacemarksHandler ()
		{
			if (cb_getBeaconPlacemarks == null)
				cb_getBeaconPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeaconPlacemarks);
			return cb_getBeaconPlacemarks;
		}

		static IntPtr n_GetBeaconPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.ToLocalJniHandle returns a local reference to a Java map holding the
			// managed dictionary's entries; Java owns it as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (__this.BeaconPlacemarks);
		}
#pragma warning restore 0169

		static Delegate cb_setBeaconPlacemarks_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetBeaconPlacemarks_Ljava_util_Map_Handler ()
		{
			if (cb_setBeaconPlacemarks_Ljava_util_Map_ == null)
				cb_setBeaconPlacemarks_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBeaconPlacemarks_Ljava_util_Map_);
			return cb_setBeaconPlacemarks_Ljava_util_Map_;
		}

		static void n_SetBeaconPlacemarks_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the caller's Java map as an IDictionary
			// without taking its reference, so p0 reads and writes that Java map.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeaconPlacemarks = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getBeaconPlacemarks' or @name='setBeaconPlacemarks']"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Sysanex.Meridian.Editor.Placemark> BeaconPlacemarks {
			// The JNI signature carries only the raw Map type; the string keys and Placemark
			// values come from the managed declaration alone and are not checked by this call.
			[Register ("getBeaconPlacemarks", "()Ljava/util/Map;", "GetGetBeaconPlacemarksHandler")]
			get {
				const string __id = "getBeaconPlacemarks.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result wraps the Java map returned by getBeaconPlacemarks and owns its
				// reference, so reads through the returned IDictionary reach that Java object
				// rather than a managed copy.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBeaconPlacemarks", "(Ljava/util/Map;)V", "GetSetBeaconPlacemarks_Ljava_util_Map_Handler")]
			set {
				const string __id = "setBeaconPlacemarks.(Ljava/util/Map;)V";
				// Converting the managed dictionary yields a fresh local reference owned by this
				// setter, which is why it is deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference in finally frees its slot even when the Java call
					// throws; many setter calls in one long native frame would otherwise fill the
					// JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until after the call, so a wrapper
					// whose handle was passed is not finalized early.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the beacon list, filled on first request.
		/// </summary>
		static Delegate cb_getBeacons;
#pragma warning disable 0169
		static Delegate GetGetBeaconsHandler ()
		{
			if (cb_getBeacons == null)
				cb_getBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeacons);
			return cb_getBeacons;
		}

		static IntPtr n_GetBeacons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle gives Java a local reference to a java.util.List holding
			// the managed list's elements.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.ToLocalJniHandle (__this.Beacons);
		}
#pragma warning restore 0169

		static Delegate cb_setBeacons_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBeacons_Ljava_util_List_Handler ()
		{
			if (cb_setBeacons_Ljava_util_List_ == null)
				cb_setBeacons_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBeacons_Ljava_util_List_);
			return cb_setBeacons_Ljava_util_List_;
		}

		static void n_SetBeacons_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without owning it before handing it to the virtual
			// setter.
			var p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Beacons = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getBeacons' or @name='setBeacons']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Location.Beacon> Beacons {
			// ()Ljava/util/List; is a no-argument method returning a raw List; the Beacon element
			// type is asserted only by the managed declaration.
			[Register ("getBeacons", "()Ljava/util/List;", "GetGetBeaconsHandler")]
			get {
				const string __id = "getBeacons.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned JavaList takes over the call's local reference, so no separate
				// delete is needed here.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBeacons", "(Ljava/util/List;)V", "GetSetBeacons_Ljava_util_List_Handler")]
			set {
				const string __id = "setBeacons.(Ljava/util/List;)V";
				// Fresh local reference to a Java list built from value, owned by this setter
				// until the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released whether or not setBeacons throws, then value is kept alive past the
					// call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// BeaconsJSON has only a getter, so there is just one callback and one cached delegate for
		/// it.
		/// </summary>
		static Delegate cb_getBeaconsJSON;
#pragma warning disable 0169
		static Delegate GetGetBeaconsJSONHandler ()
		{
			if (cb_getBeaconsJSON == null)
				cb_getBeaconsJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeaconsJSON);
			return cb_getBeaconsJSON;
		}

		static IntPtr n_GetBeaconsJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle returns a new local reference to the JSONArray's Java object
			// for the caller to own.
			return JNIEnv.ToLocalJniHandle (__this.BeaconsJSON);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getBeaconsJSON']"
		public virtual unsafe global::Org.Json.JSONArray BeaconsJSON {
			[Register ("getBeaconsJSON", "()Lorg/json/JSONArray;", "GetGetBeaconsJSONHandler")]
			get {
				const string __id = "getBeaconsJSON.()Lorg/json/JSONArray;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The JSONArray is an org.json object, wrapped directly rather than converted, so
				// callers get a peer for the same Java object the getter produced.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback cache for the exclusion area list.
		/// </summary>
		static Delegate cb_getExclusionAreas;
#pragma warning disable 0169
		static Delegate GetGetExclusionAreasHandler ()
		{
			if (cb_getExclusionAreas == null)
				cb_getExclusionAreas = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExclusionAreas);
			return cb_getExclusionAreas;
		}

		static IntPtr n_GetExclusionAreas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Placemark list into a Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (__this.ExclusionAreas);
		}
#pragma warning restore 0169

		static Delegate cb_setExclusionAreas_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetExclusionAreas_Ljava_util_List_Handler ()
		{
			if (cb_setExclusionAreas_Ljava_util_List_ == null)
				cb_setExclusionAreas_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExclusionAreas_Ljava_util_List_);
			return cb_setExclusionAreas_Ljava_util_List_;
		}

		static void n_SetExclusionAreas_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking its reference, then assigns it through
			// the virtual property.
			var p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExclusionAreas = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getExclusionAreas' or @name='setExclusionAreas']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.Placemark> ExclusionAreas {
			[Register ("getExclusionAreas", "()Ljava/util/List;", "GetGetExclusionAreasHandler")]
			get {
				const string __id = "getExclusionAreas.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned JavaList own the reference from
				// getExclusionAreas.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExclusionAreas", "(Ljava/util/List;)V", "GetSetExclusionAreas_Ljava_util_List_Handler")]
			set {
				const string __id = "setExclusionAreas.(Ljava/util/List;)V";
				// This setter owns the local reference created here and deletes it in the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the list reference even if the Java setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the UUID string property.
		/// </summary>
		static Delegate cb_getLocationBeaconUUID;
#pragma warning disable 0169
		static Delegate GetGetLocationBeaconUUIDHandler ()
		{
			if (cb_getLocationBeaconUUID == null)
				cb_getLocationBeaconUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationBeaconUUID);
			return cb_getLocationBeaconUUID;
		}

		static IntPtr n_GetLocationBeaconUUID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString copies the managed string into a new Java string and returns a
			// local reference, owned by Java as the return value.
			return JNIEnv.NewString (__this.LocationBeaconUUID);
		}
#pragma warning restore 0169

		static Delegate cb_setLocationBeaconUUID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocationBeaconUUID_Ljava_lang_String_Handler ()
		{
			if (cb_setLocationBeaconUUID_Ljava_lang_String_ == null)
				cb_setLocationBeaconUUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationBeaconUUID_Ljava_lang_String_);
			return cb_setLocationBeaconUUID_Ljava_lang_String_;
		}

		static void n_SetLocationBeaconUUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a managed string and leaves
			// the caller's reference alone.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationBeaconUUID = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getLocationBeaconUUID' or @name='setLocationBeaconUUID']"
		public virtual unsafe string LocationBeaconUUID {
			[Register ("getLocationBeaconUUID", "()Ljava/lang/String;", "GetGetLocationBeaconUUIDHandler")]
			get {
				const string __id = "getLocationBeaconUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a managed string and, with
				// TransferLocalRef, releases the local reference, so the result holds no Java
				// object.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocationBeaconUUID", "(Ljava/lang/String;)V", "GetSetLocationBeaconUUID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLocationBeaconUUID.(Ljava/lang/String;)V";
				// NewString makes a new Java string holding a copy of value; this setter owns the
				// resulting local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// No GC.KeepAlive here, unlike the object setters: the managed string is not a
					// Java peer, and the Java copy lives through its own local reference until
					// this delete.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// LocationName is read-only, so only a getter callback exists.
		/// </summary>
		static Delegate cb_getLocationName;
#pragma warning disable 0169
		static Delegate GetGetLocationNameHandler ()
		{
			if (cb_getLocationName == null)
				cb_getLocationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationName);
			return cb_getLocationName;
		}

		static IntPtr n_GetLocationName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a freshly created Java string copy of the managed property value.
			return JNIEnv.NewString (__this.LocationName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getLocationName']"
		public virtual unsafe string LocationName {
			[Register ("getLocationName", "()Ljava/lang/String;", "GetGetLocationNameHandler")]
			get {
				const string __id = "getLocationName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The managed string is a copy; later changes on the Java side do not reach it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback cache for the read-only OrgId.
		/// </summary>
		static Delegate cb_getOrgId;
#pragma warning disable 0169
		static Delegate GetGetOrgIdHandler ()
		{
			if (cb_getOrgId == null)
				cb_getOrgId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrgId);
			return cb_getOrgId;
		}

		static IntPtr n_GetOrgId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the other string getters: a new Java string whose local reference
			// Java owns.
			return JNIEnv.NewString (__this.OrgId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getOrgId']"
		public virtual unsafe string OrgId {
			[Register ("getOrgId", "()Ljava/lang/String;", "GetGetOrgIdHandler")]
			get {
				const string __id = "getOrgId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback cache for the read-only OrgName.
		/// </summary>
		static Delegate cb_getOrgName;
#pragma warning disable 0169
		static Delegate GetGetOrgNameHandler ()
		{
			if (cb_getOrgName == null)
				cb_getOrgName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrgName);
			return cb_getOrgName;
		}

		static IntPtr n_GetOrgName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New Java string copy of OrgName for the Java caller.
			return JNIEnv.NewString (__this.OrgName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getOrgName']"
		public virtual unsafe string OrgName {
			[Register ("getOrgName", "()Ljava/lang/String;", "GetGetOrgNameHandler")]
			get {
				const string __id = "getOrgName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback cache for the map keyed by EditorKey with MapInfo values.
		/// </summary>
		static Delegate cb_getOutdoorAreaMaps;
#pragma warning disable 0169
		static Delegate GetGetOutdoorAreaMapsHandler ()
		{
			if (cb_getOutdoorAreaMaps == null)
				cb_getOutdoorAreaMaps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutdoorAreaMaps);
			return cb_getOutdoorAreaMaps;
		}

		static IntPtr n_GetOutdoorAreaMaps (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both key and value types are Java peers, so the Java map receives their existing
			// Java objects.
			return global::Android.Runtime.JavaDictionary<global::Com.Sysanex.Meridian.Editor.EditorKey, global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (__this.OutdoorAreaMaps);
		}
#pragma warning restore 0169

		static Delegate cb_setOutdoorAreaMaps_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetOutdoorAreaMaps_Ljava_util_Map_Handler ()
		{
			if (cb_setOutdoorAreaMaps_Ljava_util_Map_ == null)
				cb_setOutdoorAreaMaps_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutdoorAreaMaps_Ljava_util_Map_);
			return cb_setOutdoorAreaMaps_Ljava_util_Map_;
		}

		static void n_SetOutdoorAreaMaps_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java map without ownership and assigns it through the virtual
			// setter.
			var p0 = global::Android.Runtime.JavaDictionary<global::Com.Sysanex.Meridian.Editor.EditorKey, global::Com.Sysanex.Meridian.Maps.MapInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OutdoorAreaMaps = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getOutdoorAreaMaps' or @name='setOutdoorAreaMaps']"
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Sysanex.Meridian.Editor.EditorKey, global::Com.Sysanex.Meridian.Maps.MapInfo> OutdoorAreaMaps {
			[Register ("getOutdoorAreaMaps", "()Ljava/util/Map;", "GetGetOutdoorAreaMapsHandler")]
			get {
				const string __id = "getOutdoorAreaMaps.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned dictionary wraps the Java map from getOutdoorAreaMaps and owns the
				// returned reference.
				return global::Android.Runtime.JavaDictionary<global::Com.Sysanex.Meridian.Editor.EditorKey, global::Com.Sysanex.Meridian.Maps.MapInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOutdoorAreaMaps", "(Ljava/util/Map;)V", "GetSetOutdoorAreaMaps_Ljava_util_Map_Handler")]
			set {
				const string __id = "setOutdoorAreaMaps.(Ljava/util/Map;)V";
				// Local reference to a Java map built from value, owned by this setter.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<global::Com.Sysanex.Meridian.Editor.EditorKey, global::Com.Sysanex.Meridian.Maps.MapInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even if setOutdoorAreaMaps throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary alive until the Java call has finished.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the outdoor Placemark list.
		/// </summary>
		static Delegate cb_getOutdoorAreas;
#pragma warning disable 0169
		static Delegate GetGetOutdoorAreasHandler ()
		{
			if (cb_getOutdoorAreas == null)
				cb_getOutdoorAreas = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutdoorAreas);
			return cb_getOutdoorAreas;
		}

		static IntPtr n_GetOutdoorAreas (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new list reference built from the managed list.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (__this.OutdoorAreas);
		}
#pragma warning restore 0169

		static Delegate cb_setOutdoorAreas_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetOutdoorAreas_Ljava_util_List_Handler ()
		{
			if (cb_setOutdoorAreas_Ljava_util_List_ == null)
				cb_setOutdoorAreas_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutdoorAreas_Ljava_util_List_);
			return cb_setOutdoorAreas_Ljava_util_List_;
		}

		static void n_SetOutdoorAreas_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument list without ownership before assigning it.
			var p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OutdoorAreas = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getOutdoorAreas' or @name='setOutdoorAreas']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.Placemark> OutdoorAreas {
			[Register ("getOutdoorAreas", "()Ljava/util/List;", "GetGetOutdoorAreasHandler")]
			get {
				const string __id = "getOutdoorAreas.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned JavaList owns the reference from getOutdoorAreas.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOutdoorAreas", "(Ljava/util/List;)V", "GetSetOutdoorAreas_Ljava_util_List_Handler")]
			set {
				const string __id = "setOutdoorAreas.(Ljava/util/List;)V";
				// Fresh local reference owned by this setter until the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.Placemark>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the list reference whether or not the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the second UUID string property.
		/// </summary>
		static Delegate cb_getProximityBeaconUUID;
#pragma warning disable 0169
		static Delegate GetGetProximityBeaconUUIDHandler ()
		{
			if (cb_getProximityBeaconUUID == null)
				cb_getProximityBeaconUUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProximityBeaconUUID);
			return cb_getProximityBeaconUUID;
		}

		static IntPtr n_GetProximityBeaconUUID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New Java string copy of the managed value, owned by the Java caller.
			return JNIEnv.NewString (__this.ProximityBeaconUUID);
		}
#pragma warning restore 0169

		static Delegate cb_setProximityBeaconUUID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProximityBeaconUUID_Ljava_lang_String_Handler ()
		{
			if (cb_setProximityBeaconUUID_Ljava_lang_String_ == null)
				cb_setProximityBeaconUUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProximityBeaconUUID_Ljava_lang_String_);
			return cb_setProximityBeaconUUID_Ljava_lang_String_;
		}

		static void n_SetProximityBeaconUUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string without touching the caller's
			// reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProximityBeaconUUID = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getProximityBeaconUUID' or @name='setProximityBeaconUUID']"
		public virtual unsafe string ProximityBeaconUUID {
			[Register ("getProximityBeaconUUID", "()Ljava/lang/String;", "GetGetProximityBeaconUUIDHandler")]
			get {
				const string __id = "getProximityBeaconUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProximityBeaconUUID", "(Ljava/lang/String;)V", "GetSetProximityBeaconUUID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProximityBeaconUUID.(Ljava/lang/String;)V";
				// New Java string copy of value, owned here until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// No KeepAlive needed, as with the other string setter.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the second Beacon list.
		/// </summary>
		static Delegate cb_getProximityBeacons;
#pragma warning disable 0169
		static Delegate GetGetProximityBeaconsHandler ()
		{
			if (cb_getProximityBeacons == null)
				cb_getProximityBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProximityBeacons);
			return cb_getProximityBeacons;
		}

		static IntPtr n_GetProximityBeacons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new Java list reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.ToLocalJniHandle (__this.ProximityBeacons);
		}
#pragma warning restore 0169

		static Delegate cb_setProximityBeacons_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProximityBeacons_Ljava_util_List_Handler ()
		{
			if (cb_setProximityBeacons_Ljava_util_List_ == null)
				cb_setProximityBeacons_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProximityBeacons_Ljava_util_List_);
			return cb_setProximityBeacons_Ljava_util_List_;
		}

		static void n_SetProximityBeacons_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument without ownership and assigns it through the virtual setter.
			var p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProximityBeacons = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getProximityBeacons' or @name='setProximityBeacons']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Location.Beacon> ProximityBeacons {
			[Register ("getProximityBeacons", "()Ljava/util/List;", "GetGetProximityBeaconsHandler")]
			get {
				const string __id = "getProximityBeacons.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned JavaList owns the reference from getProximityBeacons.
				return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProximityBeacons", "(Ljava/util/List;)V", "GetSetProximityBeacons_Ljava_util_List_Handler")]
			set {
				const string __id = "setProximityBeacons.(Ljava/util/List;)V";
				// Local reference to a Java list built from value, owned by this setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Location.Beacon>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the list reference even if setProximityBeacons throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value alive until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only JSON property, so only a getter callback exists.
		/// </summary>
		static Delegate cb_getProximityBeaconsJSON;
#pragma warning disable 0169
		static Delegate GetGetProximityBeaconsJSONHandler ()
		{
			if (cb_getProximityBeaconsJSON == null)
				cb_getProximityBeaconsJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProximityBeaconsJSON);
			return cb_getProximityBeaconsJSON;
		}

		static IntPtr n_GetProximityBeaconsJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New local reference to the JSONArray's Java object, owned by the caller.
			return JNIEnv.ToLocalJniHandle (__this.ProximityBeaconsJSON);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getProximityBeaconsJSON']"
		public virtual unsafe global::Org.Json.JSONArray ProximityBeaconsJSON {
			[Register ("getProximityBeaconsJSON", "()Lorg/json/JSONArray;", "GetGetProximityBeaconsJSONHandler")]
			get {
				const string __id = "getProximityBeaconsJSON.()Lorg/json/JSONArray;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRSSIOffsetEnabled;
#pragma warning disable 0169
		static Delegate GetGetRSSIOffsetEnabledHandler ()
		{
			// The delegate returns bool rather than IntPtr because the Java method returns a
			// primitive boolean, which JNI passes by value.
			if (cb_getRSSIOffsetEnabled == null)
				cb_getRSSIOffsetEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRSSIOffsetEnabled);
			return cb_getRSSIOffsetEnabled;
		}

		static bool n_GetRSSIOffsetEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The primitive goes straight back to Java; no reference is created, so nothing needs
			// releasing.
			return __this.RSSIOffsetEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getRSSIOffsetEnabled']"
		public virtual unsafe bool RSSIOffsetEnabled {
			// ()Z is the JNI signature of a no-argument method returning boolean.
			[Register ("getRSSIOffsetEnabled", "()Z", "GetGetRSSIOffsetEnabledHandler")]
			get {
				const string __id = "getRSSIOffsetEnabled.()Z";
				// InvokeVirtualBooleanMethod yields the value itself, so no handle conversion or
				// ownership step follows, unlike the object getters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			// Func<IntPtr, IntPtr, long> matches Java's long return, 64 bits like C# long, so no
			// conversion is needed.
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned by value to Java; no reference handling applies.
			return __this.Timestamp;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getTimestamp']"
		public virtual unsafe long Timestamp {
			// ()J is the JNI signature of a no-argument method returning long.
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				// The 64-bit result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter callback cache for the read-only string-to-Double map.
		/// </summary>
		static Delegate cb_getUnitsPerMeter;
#pragma warning disable 0169
		static Delegate GetGetUnitsPerMeterHandler ()
		{
			if (cb_getUnitsPerMeter == null)
				cb_getUnitsPerMeter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnitsPerMeter);
			return cb_getUnitsPerMeter;
		}

		static IntPtr n_GetUnitsPerMeter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are java.lang.Double objects, not C# doubles, so each entry stays a boxed
			// Java number when passed back to Java.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Double>.ToLocalJniHandle (__this.UnitsPerMeter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getUnitsPerMeter']"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Double> UnitsPerMeter {
			[Register ("getUnitsPerMeter", "()Ljava/util/Map;", "GetGetUnitsPerMeterHandler")]
			get {
				const string __id = "getUnitsPerMeter.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// No setter exists; the returned IDictionary wraps the Java map from
				// getUnitsPerMeter and owns its reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback cache for the read-only Vertical string.
		/// </summary>
		static Delegate cb_getVertical;
#pragma warning disable 0169
		static Delegate GetGetVerticalHandler ()
		{
			if (cb_getVertical == null)
				cb_getVertical = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVertical);
			return cb_getVertical;
		}

		static IntPtr n_GetVertical (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New Java string copy of Vertical, owned by the Java caller.
			return JNIEnv.NewString (__this.Vertical);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='getVertical']"
		public virtual unsafe string Vertical {
			[Register ("getVertical", "()Ljava/lang/String;", "GetGetVerticalHandler")]
			get {
				const string __id = "getVertical.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.location']/class[@name='ClientLocationData']/method[@name='fromJSONObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("fromJSONObject", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/location/ClientLocationData;", "")]
		public static unsafe Com.Sysanex.Meridian.Location.ClientLocationData FromJSONObject (Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			// The signature encodes two parameters, a JSONObject then an EditorKey, and a
			// ClientLocationData return; the argument array below must have the same count and
			// order.
			const string __id = "fromJSONObject.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/location/ClientLocationData;";
			// Two stack slots, one per parameter in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null p0 is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same null handling for p1; a non-null peer passes its existing handle without a new
			// reference.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Static call, so no instance is passed; _members.StaticMethods resolves the id
			// against the class itself.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject reuses the managed peer if the returned Java object already has one, or
			// otherwise builds one through the protected handle constructor, taking over the local
			// reference.
			var __rsval = global::Java.Lang.Object.GetObject<Com.Sysanex.Meridian.Location.ClientLocationData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Both arguments stay reachable until after the Java call so their handles are not
			// released while Java reads them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}
		#region IJavaPeerable

		/// <summary>
		/// Activation constructor used when a managed wrapper is built around an existing Java
		/// object, as GetObject does; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected ClientLocationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class table tying the Java class path to this managed type; every accessor, callback
		/// target and the factory resolve and cache their method IDs through it by the id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/location/ClientLocationData", typeof (ClientLocationData));

		/// <summary>
		/// Gives the base class this table, so members inherited from Java.Lang.Object resolve
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// this wrapper stands for, so it can tell an instance of exactly this type from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to the Java no-argument constructor, whose signature is ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ClientLocationData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already bound to this instance, as when
			// a Java-side construction activates the managed peer; returning avoids creating a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType gives the runtime type, so a managed subclass has its own Java class
			// allocated rather than this one; at this point the object exists but its Java
			// constructor has not run.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle binds this instance to the new Java object and takes over the local
			// reference before the constructor runs, so any callback made during construction
			// finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it must follow SetHandle for the
			// reason above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		#endregion
	}
}
