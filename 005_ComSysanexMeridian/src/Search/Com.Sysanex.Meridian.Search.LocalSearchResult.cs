/*
 * Exposes the Java class com/sysanex/meridian/search/LocalSearchResult, which also implements Java
 * serialization, to C# through JNI. The static FromJSONObject calls the Java factory with a
 * JSONObject and a string and wraps the object it returns. The Distance, Placemark and Time
 * properties call getDistance, getPlacemark and getTime. Each getter resolves its method ID by
 * name and JNI signature on first read and caches it in a static field. It then makes a virtual
 * call for this exact type, or a nonvirtual one for a managed subclass. Each getter also has a
 * cached delegate and a static callback through which Java reaches a managed override.
 */
using System;
using Android.Runtime;


namespace Com.Sysanex.Meridian.Search {
	/// <summary>
	/// Binds this type to the existing Java class named here; no Java wrapper class is produced for
	/// it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/sysanex/meridian/search/LocalSearchResult", DoNotGenerateAcw=true)]
	public class LocalSearchResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Shared by every member below to find the Java class handle and the managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/sysanex/meridian/search/LocalSearchResult", typeof (LocalSearchResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Compared against GetType() in each getter to choose between a virtual and a nonvirtual
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides who owns the reference.
		/// </summary>
		protected LocalSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResult']/method[@name='fromJSONObject' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("fromJSONObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearchResult;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.LocalSearchResult FromJSONObject (global::Org.Json.JSONObject p0, string p1)
		{
			// Looked up only while the cached ID is still zero, so the JNI lookup happens once per
			// process.
			if (id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJSONObject", "(Lorg/json/JSONObject;Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearchResult;");
			// Creates a Java local reference for p1; it is deleted after the call rather than
			// handed to Java.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Sysanex.Meridian.Search.LocalSearchResult __ret;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef.
			__ret = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResult>(JNIEnv.CallStaticObjectMethod (class_ref, id_fromJSONObject_Lorg_json_JSONObject_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			// Stops the collector from reclaiming p0 while Java may still be using its handle.
			if (p0 != null)
				GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_getDistance;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate so every registration of getDistance reuses one instance.
		/// </summary>
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Java entry point for getDistance on a managed subclass; DoNotTransfer leaves the
		/// caller's reference untouched, and the double returns by value with no handle to release.
		/// </summary>
		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.LocalSearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}
#pragma warning restore 0169

		static IntPtr id_getDistance;
		public virtual unsafe double Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResult']/method[@name='getDistance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDistance", "()D", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");

					// The signature "()D" declares a double return, matching CallDoubleMethod;
					// changing the type means changing both the signature and the call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, id_getDistance);
			}
		}

		static Delegate cb_getPlacemark;
#pragma warning disable 0169
		static Delegate GetGetPlacemarkHandler ()
		{
			if (cb_getPlacemark == null)
				cb_getPlacemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemark);
			return cb_getPlacemark;
		}

		/// <summary>
		/// Returns the Placemark as a new local JNI handle that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetPlacemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.LocalSearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placemark);
		}
#pragma warning restore 0169

		static IntPtr id_getPlacemark;
		public virtual unsafe global::Com.Sysanex.Meridian.Editor.Placemark Placemark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResult']/method[@name='getPlacemark' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;", "GetGetPlacemarkHandler")]
			get {
				if (id_getPlacemark == IntPtr.Zero)
					id_getPlacemark = JNIEnv.GetMethodID (class_ref, "getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;");

					// Wraps the returned Placemark reference, taking ownership of the local
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (JNIEnv.CallObjectMethod (Handle, id_getPlacemark), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPlacemark), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Java entry point for getTime; "()J" is a long return, so the value passes back directly.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.LocalSearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}
#pragma warning restore 0169

		static IntPtr id_getTime;
		public virtual unsafe long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearchResult']/method[@name='getTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");

					// A nonvirtual call on ThresholdClass stops a subclass override that calls
					// base.Time from dispatching back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getTime);
			}
		}
	}
}
