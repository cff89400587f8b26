/*
 * Exposes the Java class com/sysanex/meridian/search/LocalSearchResponse to C# through JNI. The
 * static FromJSONObject calls the Java fromJSONObject with a JSONObject and a string and wraps the
 * object it returns. The Results property calls getResults and presents the returned
 * java.util.List as an IList of LocalSearchResult. Method IDs are looked up by name and JNI
 * signature on first use and cached in static fields shared by all instances. Java reaches a
 * managed override of Results through the handler delegate named in its Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Com.Sysanex.Meridian.Search {
	/// <summary>
	/// Binds this type to the existing Java class named here; DoNotGenerateAcw means no Java
	/// wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/search/LocalSearchResponse", DoNotGenerateAcw=true)]
	public class LocalSearchResponse : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and managed type mapping that every member below uses to resolve
		/// method IDs and class handles.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/search/LocalSearchResponse", typeof (LocalSearchResponse));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each getter tell an instance of this exact type
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected LocalSearchResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResponse']/method[@name='fromJSONObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("fromJSONObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearchResponse;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.LocalSearchResponse FromJSONObject (global::Org.Json.JSONObject p0, string p1)
		{
			// Resolved once, on the first call, then reused; the name and signature must match the
			// Java method exactly or the lookup fails.
			if (id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJSONObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearchResponse;");
			// The string travels as a new Java local reference, which is released once the call
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Sysanex.Meridian.Search.LocalSearchResponse __ret;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef gives the returned local reference to the wrapper, so it is not
			// deleted here.
			__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResponse>(JNIEnv.CallStaticObjectMethod (class_ref, id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p0 reachable until the native call has finished, so its Java peer is not
			// collected mid-call.
			if (p0 != null)
				GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_getResults;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate once and caches it in cb_getResults.
		/// </summary>
		static Delegate GetGetResultsHandler ()
		{
			if (cb_getResults == null)
				cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
			return cb_getResults;
		}

		/// <summary>
		/// Runs when Java calls getResults on a managed subclass: finds the managed instance
		/// without taking over the reference, reads Results, which may be overridden, and returns
		/// the list as a new local handle.
		/// </summary>
		static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.LocalSearchResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Search.LocalSearchResult>.ToLocalJniHandle (__this.Results);
		}
#pragma warning restore 0169

		static IntPtr id_getResults;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Search.LocalSearchResult> Results {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResponse']/method[@name='getResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler")]
			get {
				if (id_getResults == IntPtr.Zero)
					id_getResults = JNIEnv.GetMethodID (class_ref, "getResults", "()Ljava/util/List;");

					// A subclass override calling base.Results would loop back into itself through
					// a virtual call, so subclasses call nonvirtually on ThresholdClass to reach
					// the Java implementation.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Search.LocalSearchResult>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getResults), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Search.LocalSearchResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getResults), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
