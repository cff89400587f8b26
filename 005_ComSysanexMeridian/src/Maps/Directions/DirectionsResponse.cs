/*
 * Wraps a Java DirectionsResponse object so managed code can read its routes, and can build one
 * from JSON, through JNI. Each member finds its Java method in the shared _members table by name
 * and signature. Routes works in both directions: managed reads call Java getRoutes, and Java
 * calls reach a managed override through the cached n_GetRoutes delegate.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Directions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsResponse']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsResponse", DoNotGenerateAcw=true)]
	public class DirectionsResponse : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from _members; 'new' hides the inherited member so
		/// lookups target DirectionsResponse.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper stands for, so it can tell virtual calls
		/// from managed subclasses apart from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectionsResponse); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes that reference over.
		/// </summary>
		protected DirectionsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, on the first request to GetGetRoutesHandler, and then reused.
		/// </summary>
		static Delegate cb_getRoutes;
#pragma warning disable 0169
		static Delegate GetGetRoutesHandler ()
		{
			if (cb_getRoutes == null)
				cb_getRoutes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoutes);
			return cb_getRoutes;
		}

		/// <summary>
		/// Wraps the Java receiver without owning its reference, reads Routes and returns it to
		/// Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetRoutes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Sysanex.Meridian.Maps.Directions.Route>.ToLocalJniHandle (__this.Routes);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Directions.Route> Routes {
			[Register ("getRoutes", "()Ljava/util/List;", "GetGetRoutesHandler")]
			get {
				const string __id = "getRoutes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper takes over the returned local reference.
				return JavaList<global::Com.Sysanex.Meridian.Maps.Directions.Route>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsResponse", typeof (DirectionsResponse));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[Register ("fromJSONObject", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/directions/DirectionsSource$MapPoint;Lcom/sysanex/meridian/maps/directions/DirectionsDestination$MapPoint;)Lcom/sysanex/meridian/maps/directions/DirectionsResponse;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse FromJSONObject (global::Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::Com.Sysanex.Meridian.Maps.Directions.DirectionsSource.MapPoint p2, global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint p3)
		{
			const string __id = "fromJSONObject.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;Lcom/sysanex/meridian/maps/directions/DirectionsSource$MapPoint;Lcom/sysanex/meridian/maps/directions/DirectionsDestination$MapPoint;)Lcom/sysanex/meridian/maps/directions/DirectionsResponse;";
			try {
				// A null argument is passed as a null Java reference instead of throwing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the result's local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument reachable until the Java call returns, so its handle is not
				// released while the call is still running.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

	}
}
