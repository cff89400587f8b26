/*
 * Wraps a Java destination class and five nested Java subclasses so that managed code can create,
 * read and change them through JNI. Static factories such as ForFriend, ForMapPoint and
 * ForPlacemarkType convert managed arguments into JNI argument slots, call a static Java method
 * named by a name-and-signature string, and wrap the returned reference in a managed peer. Each
 * virtual property or method calls its Java counterpart through the declaring class's own
 * JniPeerMembers table. Paired n_ callbacks with cached handler delegates let Java calls reach
 * managed overrides. MapPoint, PlacemarkKey and PlacemarkType derive from the base class, and
 * FriendPoint and TagPoint derive from MapPoint.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Maps.Directions {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination", DoNotGenerateAcw=true)]
	public class DirectionsDestination : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Member table keyed by the JNI class name. Every instance call, static call and
		/// constructor in this class resolves its Java method IDs through it by the __id strings,
		/// so the class name here must match the Java class exactly or each lookup fails at run
		/// time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination", typeof (DirectionsDestination));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the member table. Each nested class hides
		/// this with its own version, so code that reads class_ref on a nested type gets that
		/// nested Java class and not this one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls made through a
		/// DirectionsDestination reference resolve against this Java class even when the instance
		/// is a subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// Java.Lang.Object runtime. The runtime uses them to choose between virtual and
		/// non-virtual Java dispatch when the instance is a managed subclass, so that an override
		/// that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the reference it is given or leaves it with the caller.
		/// </summary>
		protected DirectionsDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DirectionsDestination () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the base constructor has already bound a Java object to this instance, the method
			// returns here so that a second Java object isn't created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(DirectionsDestination), so a managed
			// subclass gets a Java object of its own peer class and not of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new Java object to this managed instance and takes over the local
			// reference, which SetHandle turns into the instance's own lasting reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, identified by the "()V" signature, on the
			// object already bound in the previous step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback; it stays null until the runtime
		/// first asks for the handler and is then reused.
		/// </summary>
		static Delegate cb_getSearchExclusions;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the SearchExclusions getter; the runtime finds it by
		/// that name when it registers natives for a managed subclass, so renaming it breaks that
		/// registration. It wraps n_GetSearchExclusions once and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetSearchExclusionsHandler ()
		{
			if (cb_getSearchExclusions == null)
				cb_getSearchExclusions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchExclusions);
			return cb_getSearchExclusions;
		}

		/// <summary>
		/// Entry point when Java calls getSearchExclusions on a managed subclass; it finds the
		/// managed peer and reads the virtual property, so a managed override runs.
		/// </summary>
		static IntPtr n_GetSearchExclusions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller's frame; the wrapper
			// must not delete it.
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a new JNI local reference, which JNI hands back to the
			// Java caller as the return value.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.ToLocalJniHandle (__this.SearchExclusions);
		}

		static Delegate cb_setSearchExclusions_Ljava_util_List_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetSearchExclusions_Ljava_util_List_Handler ()
		{
			if (cb_setSearchExclusions_Ljava_util_List_ == null)
				cb_setSearchExclusions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSearchExclusions_Ljava_util_List_);
			return cb_setSearchExclusions_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for setSearchExclusions: both the instance and the list argument are
		/// borrowed references, and the list is wrapped and passed to the virtual setter.
		/// </summary>
		static void n_SetSearchExclusions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list in a managed IList view without taking over its
			// reference.
			global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.EditorKey> p0 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchExclusions = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of EditorKey values read and written through the Java getSearchExclusions and
		/// setSearchExclusions methods; nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.EditorKey> SearchExclusions {
			// The third Register argument names the handler method above; the first two must match
			// the Java method's name and JNI signature exactly.
			[global::Android.Runtime.Register ("getSearchExclusions", "()Ljava/util/List;", "GetGetSearchExclusionsHandler")]
			get {
				const string __id = "getSearchExclusions.()Ljava/util/List;";
		
			// Virtual call through the member table; the __id string has the form
			// name.(arguments)return, and the table caches the method ID it resolves from it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef: the wrapper takes over the local reference returned by the call,
			// so no separate DeleteLocalRef is needed here.
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setSearchExclusions", "(Ljava/util/List;)V", "GetSetSearchExclusions_Ljava_util_List_Handler")]
			set {
				const string __id = "setSearchExclusions.(Ljava/util/List;)V";
				// Produces a JNI local reference for the managed list; this method owns it and
				// must release it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.ToLocalJniHandle (value);
				try {
					// One stack-allocated argument slot, matching the single java.util.List
					// parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so the local reference is freed even when the Java call
					// throws; local references left behind would fill the local reference table
					// during long native frames.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned, so a
					// collection during the call cannot release what the argument refers to.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forFriend' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.locationsharing.Friend']]"
		[Register ("forFriend", "(Lcom/sysanex/meridian/locationsharing/Friend;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ForFriend (global::Com.Sysanex.Meridian.Locationsharing.Friend p0)
		{
			// Static factory: calls the Java static forFriend with one Friend argument and returns
			// the wrapped result.
			const string __id = "forFriend.(Lcom/sysanex/meridian/locationsharing/Friend;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null managed argument is passed to Java as a null reference, IntPtr.Zero, rather
			// than as a failure on the managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Static call through the member table; no instance is involved, so the JNI class
			// handle from _members is the call target.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned local reference and takes ownership of it, giving a managed
			// DirectionsDestination (or the most specific peer type the runtime resolves).
			var __return = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds p0 alive until after the Java call and the wrapping, since only its raw handle
			// was put in the argument slot.
			GC.KeepAlive (p0);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forMapPoint' and count(parameter)=2 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("forMapPoint", "(Lcom/sysanex/meridian/editor/EditorKey;Landroid/graphics/PointF;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ForMapPoint (global::Com.Sysanex.Meridian.Editor.EditorKey p0, global::Android.Graphics.PointF p1)
		{
			const string __id = "forMapPoint.(Lcom/sysanex/meridian/editor/EditorKey;Landroid/graphics/PointF;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
			// Two slots, filled in the same order as the JNI signature: EditorKey first, PointF
			// second. Swapping them would pass objects of the wrong Java types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forPlacemarkKey' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.editor.EditorKey']]"
		[Register ("forPlacemarkKey", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ForPlacemarkKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
		{
			const string __id = "forPlacemarkKey.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forPlacemarkKeys' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.sysanex.meridian.editor.EditorKey&gt;']]"
		[Register ("forPlacemarkKeys", "(Ljava/util/Collection;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> ForPlacemarkKeys (global::System.Collections.Generic.ICollection<global::Com.Sysanex.Meridian.Editor.EditorKey> p0)
		{
			const string __id = "forPlacemarkKeys.(Ljava/util/Collection;)Ljava/util/List;";
			// JavaCollection builds a JNI local reference for the managed collection; it is
			// deleted below once the Java call and the result conversion are done.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Sysanex.Meridian.Editor.EditorKey>.ToLocalJniHandle (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Java method returns a java.util.List; the result is wrapped as a managed IList
			// of DirectionsDestination, one entry per element the Java list holds, and owns the
			// returned reference.
			var __return = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call and the conversion, since the Java method reads the
			// collection through this reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forPlacemarkType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forPlacemarkType", "(Ljava/lang/String;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ForPlacemarkType (string p0)
		{
			const string __id = "forPlacemarkType.(Ljava/lang/String;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
			// Creates a Java string local reference from p0; it must be deleted after use.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns from inside try; the finally block still runs after the result is
				// wrapped, so the string reference is freed before the caller gets the value.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination']/method[@name='forTag' and count(parameter)=1 and parameter[1][@type='com.sysanex.meridian.tags.TagBeacon']]"
		[Register ("forTag", "(Lcom/sysanex/meridian/tags/TagBeacon;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination ForTag (global::Com.Sysanex.Meridian.Tags.TagBeacon p0)
		{
			const string __id = "forTag.(Lcom/sysanex/meridian/tags/TagBeacon;)Lcom/sysanex/meridian/maps/directions/DirectionsDestination;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __return = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __return;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination.FriendPoint']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination$FriendPoint", DoNotGenerateAcw=true)]
		public class FriendPoint : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint {
			/// <summary>
			/// Hides the base and MapPoint tables with a table for the FriendPoint Java class, so
			/// members declared here resolve against that class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination$FriendPoint", typeof (FriendPoint));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reports FriendPoint's own table, so virtual calls on a FriendPoint resolve against
			/// its Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor used when the runtime meets an existing Java FriendPoint; it
			/// chains through MapPoint to Java.Lang.Object.
			/// </summary>
			protected FriendPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe FriendPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// The chained base constructors run first; MapPoint and DirectionsDestination
				// return early while the handle is still zero, so only this constructor creates
				// the Java object, as a FriendPoint.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for the getFriend callback; FriendPoint has its own static fields,
			/// separate from those of the other nested classes.
			/// </summary>
			static Delegate cb_getFriend;
#pragma warning disable 0169
			static Delegate GetGetFriendHandler ()
			{
				if (cb_getFriend == null)
					cb_getFriend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriend);
				return cb_getFriend;
			}

			/// <summary>
			/// Java-side entry for getFriend: reads the virtual Friend property on the managed peer
			/// and returns a new local reference.
			/// </summary>
			static IntPtr n_GetFriend (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a fresh local reference for the returned Friend, which
				// JNI passes back to Java.
				return JNIEnv.ToLocalJniHandle (__this.Friend);
			}

			static Delegate cb_setFriend_Lcom_sysanex_meridian_locationsharing_Friend_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSetFriend_Lcom_sysanex_meridian_locationsharing_Friend_Handler ()
			{
				if (cb_setFriend_Lcom_sysanex_meridian_locationsharing_Friend_ == null)
					cb_setFriend_Lcom_sysanex_meridian_locationsharing_Friend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFriend_Lcom_sysanex_meridian_locationsharing_Friend_);
				return cb_setFriend_Lcom_sysanex_meridian_locationsharing_Friend_;
			}

			static void n_SetFriend_Lcom_sysanex_meridian_locationsharing_Friend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the borrowed Friend argument without taking its reference, then hands it
				// to the virtual setter.
				global::Com.Sysanex.Meridian.Locationsharing.Friend p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.Friend> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Friend = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Friend read and written through Java getFriend and setFriend; each access crosses
			/// JNI and returns a wrapper for whatever Java holds.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Locationsharing.Friend Friend {
				[global::Android.Runtime.Register ("getFriend", "()Lcom/sysanex/meridian/locationsharing/Friend;", "GetGetFriendHandler")]
				get {
					const string __id = "getFriend.()Lcom/sysanex/meridian/locationsharing/Friend;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.Friend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setFriend", "(Lcom/sysanex/meridian/locationsharing/Friend;)V", "GetSetFriend_Lcom_sysanex_meridian_locationsharing_Friend_Handler")]
				set {
					const string __id = "setFriend.(Lcom/sysanex/meridian/locationsharing/Friend;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference; otherwise the existing handle
					// of the Friend wrapper is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps value reachable until setFriend has returned, because only its raw
					// handle was passed.
					global::System.GC.KeepAlive (value);				}
			}

			static Delegate cb_getInitialLocation;
#pragma warning disable 0169
			static Delegate GetGetInitialLocationHandler ()
			{
				if (cb_getInitialLocation == null)
					cb_getInitialLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitialLocation);
				return cb_getInitialLocation;
			}

			/// <summary>
			/// Java-side entry for getInitialLocation; there is no setter counterpart, so only this
			/// one callback exists for the property.
			/// </summary>
			static IntPtr n_GetInitialLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InitialLocation);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only from managed code: Java exposes only getInitialLocation for this Location
			/// value, and UpdateInitialLocation is the shown way to change it.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Locationsharing.Location InitialLocation {
				[global::Android.Runtime.Register ("getInitialLocation", "()Lcom/sysanex/meridian/locationsharing/Location;", "GetGetInitialLocationHandler")]
				get {
					const string __id = "getInitialLocation.()Lcom/sysanex/meridian/locationsharing/Location;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Locationsharing.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_updateInitialLocation;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the no-argument void callback; the delegate type takes only the JNI
			/// environment and the instance handle.
			/// </summary>
			static Delegate GetUpdateInitialLocationHandler ()
			{
				if (cb_updateInitialLocation == null)
					cb_updateInitialLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateInitialLocation);
				return cb_updateInitialLocation;
			}

			/// <summary>
			/// Forwards Java's updateInitialLocation call to the virtual managed method, so a
			/// managed override runs.
			/// </summary>
			static void n_UpdateInitialLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.FriendPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateInitialLocation ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java updateInitialLocation with no arguments and no return; any effect is
			/// visible afterwards through InitialLocation.
			/// </summary>
			[global::Android.Runtime.Register ("updateInitialLocation", "()V", "GetUpdateInitialLocationHandler")]
			public virtual unsafe void UpdateInitialLocation ()
			{
				const string __id = "updateInitialLocation.()V";
				// Null argument pointer, since the signature "()V" takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination.MapPoint']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination$MapPoint", DoNotGenerateAcw=true)]
		public class MapPoint : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination {
			/// <summary>
			/// MapPoint's own table; FriendPoint and TagPoint derive from MapPoint and hide this
			/// table in turn.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination$MapPoint", typeof (MapPoint));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wrapping constructor for an existing Java MapPoint, or for a subclass passing the
			/// reference up the chain.
			/// </summary>
			protected MapPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe MapPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Returns early when a subclass constructor or the runtime has already bound a
				// Java object, so a FriendPoint or TagPoint is not created twice.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getMapKey;
#pragma warning disable 0169
			static Delegate GetGetMapKeyHandler ()
			{
				if (cb_getMapKey == null)
					cb_getMapKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapKey);
				return cb_getMapKey;
			}

			/// <summary>
			/// Java-side entry for getMapKey: borrows the instance reference and returns a new
			/// local reference to the EditorKey from the virtual property.
			/// </summary>
			static IntPtr n_GetMapKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MapKey);
			}

			static Delegate cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setMapKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// Java-side entry for setMapKey: wraps both borrowed references and assigns through
			/// the virtual property.
			/// </summary>
			static void n_SetMapKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.MapKey = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// EditorKey of the map this point belongs to, held by the Java object and read or
			/// written through getMapKey and setMapKey.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey MapKey {
				[global::Android.Runtime.Register ("getMapKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetMapKeyHandler")]
				get {
					const string __id = "getMapKey.()Lcom/sysanex/meridian/editor/EditorKey;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setMapKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetMapKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
				set {
					const string __id = "setMapKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes Java null for a null key; otherwise the key wrapper's handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					global::System.GC.KeepAlive (value);				}
			}

			static Delegate cb_getPointF;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetGetPointFHandler ()
			{
				if (cb_getPointF == null)
					cb_getPointF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointF);
				return cb_getPointF;
			}

			/// <summary>
			/// Java-side entry for getPointF: returns a new local reference to the PointF read from
			/// the virtual property.
			/// </summary>
			static IntPtr n_GetPointF (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PointF);
			}

			static Delegate cb_setPointF_Landroid_graphics_PointF_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSetPointF_Landroid_graphics_PointF_Handler ()
			{
				if (cb_setPointF_Landroid_graphics_PointF_ == null)
					cb_setPointF_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointF_Landroid_graphics_PointF_);
				return cb_setPointF_Landroid_graphics_PointF_;
			}

			static void n_SetPointF_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PointF = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// PointF stored on the Java object; pairs with MapKey, as in the two arguments given
			/// to ForMapPoint.
			/// </summary>
			public virtual unsafe global::Android.Graphics.PointF PointF {
				[global::Android.Runtime.Register ("getPointF", "()Landroid/graphics/PointF;", "GetGetPointFHandler")]
				get {
					const string __id = "getPointF.()Landroid/graphics/PointF;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setPointF", "(Landroid/graphics/PointF;)V", "GetSetPointF_Landroid_graphics_PointF_Handler")]
				set {
					const string __id = "setPointF.(Landroid/graphics/PointF;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null PointF is sent as Java null; otherwise the android.graphics.PointF
					// handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					global::System.GC.KeepAlive (value);				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination.PlacemarkKey']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination$PlacemarkKey", DoNotGenerateAcw=true)]
		public class PlacemarkKey : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination {
			/// <summary>
			/// PlacemarkKey's own table; it derives directly from DirectionsDestination, not from
			/// MapPoint.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination$PlacemarkKey", typeof (PlacemarkKey));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wraps an existing Java PlacemarkKey object; the transfer flag decides who owns the
			/// reference.
			/// </summary>
			protected PlacemarkKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe PlacemarkKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Skips creation when a Java object is already bound, as with the other nested
				// classes.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getPlacemarkKey;
#pragma warning disable 0169
			static Delegate GetGetPlacemarkKeyHandler ()
			{
				if (cb_getPlacemarkKey == null)
					cb_getPlacemarkKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarkKey);
				return cb_getPlacemarkKey;
			}

			/// <summary>
			/// Java-side entry for getPlacemarkKey: calls the virtual managed method and returns a
			/// new local reference to its EditorKey.
			/// </summary>
			static IntPtr n_GetPlacemarkKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkKey __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetPlacemarkKey ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java getter and setter are exposed here as the methods GetPlacemarkKey and
			/// SetPlacemarkKey rather than as a property; each call goes to Java.
			/// </summary>
			[global::Android.Runtime.Register ("getPlacemarkKey", "()Lcom/sysanex/meridian/editor/EditorKey;", "GetGetPlacemarkKeyHandler")]
			public virtual unsafe global::Com.Sysanex.Meridian.Editor.EditorKey GetPlacemarkKey ()
			{
				const string __id = "getPlacemarkKey.()Lcom/sysanex/meridian/editor/EditorKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as an EditorKey.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_;
#pragma warning disable 0169
			static Delegate GetSetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_Handler ()
			{
				if (cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ == null)
					cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_);
				return cb_setPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_;
			}

			/// <summary>
			/// Java-side entry for setPlacemarkKey: wraps the borrowed key and calls the virtual
			/// SetPlacemarkKey.
			/// </summary>
			static void n_SetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkKey __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Editor.EditorKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.EditorKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlacemarkKey (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends the key to Java setPlacemarkKey; null becomes a Java null reference.
			/// </summary>
			[global::Android.Runtime.Register ("setPlacemarkKey", "(Lcom/sysanex/meridian/editor/EditorKey;)V", "GetSetPlacemarkKey_Lcom_sysanex_meridian_editor_EditorKey_Handler")]
			public virtual unsafe void SetPlacemarkKey (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				const string __id = "setPlacemarkKey.(Lcom/sysanex/meridian/editor/EditorKey;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void virtual call with one argument slot holding the key handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (p0);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination.PlacemarkType']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination$PlacemarkType", DoNotGenerateAcw=true)]
		public class PlacemarkType : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination {
			/// <summary>
			/// PlacemarkType's own table; it derives directly from DirectionsDestination and holds
			/// its value as a Java string.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination$PlacemarkType", typeof (PlacemarkType));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wrapping constructor for an existing Java PlacemarkType object.
			/// </summary>
			protected PlacemarkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe PlacemarkType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Returns early if a Java object is already bound, as in the other constructors.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getPlacemarkType;
#pragma warning disable 0169
			static Delegate GetGetPlacemarkTypeHandler ()
			{
				if (cb_getPlacemarkType == null)
					cb_getPlacemarkType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarkType);
				return cb_getPlacemarkType;
			}

			/// <summary>
			/// Java-side entry for getPlacemarkType: calls the virtual managed method and converts
			/// the string for Java.
			/// </summary>
			static IntPtr n_GetPlacemarkType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkType __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed string into a Java string local reference, which is
				// the value returned to Java.
				return JNIEnv.NewString (__this.GetPlacemarkType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the placemark type string from Java getPlacemarkType on each call.
			/// </summary>
			[global::Android.Runtime.Register ("getPlacemarkType", "()Ljava/lang/String;", "GetGetPlacemarkTypeHandler")]
			public virtual unsafe string GetPlacemarkType ()
			{
				const string __id = "getPlacemarkType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setPlacemarkType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPlacemarkType_Ljava_lang_String_Handler ()
			{
				if (cb_setPlacemarkType_Ljava_lang_String_ == null)
					cb_setPlacemarkType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacemarkType_Ljava_lang_String_);
				return cb_setPlacemarkType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for setPlacemarkType: reads the borrowed Java string into a managed
			/// string and passes it on.
			/// </summary>
			static void n_SetPlacemarkType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkType __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.PlacemarkType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the caller's string reference alone while its text is
				// copied out.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlacemarkType (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends the string to Java setPlacemarkType through a temporary Java string reference.
			/// </summary>
			[global::Android.Runtime.Register ("setPlacemarkType", "(Ljava/lang/String;)V", "GetSetPlacemarkType_Ljava_lang_String_Handler")]
			public virtual unsafe void SetPlacemarkType (string p0)
			{
				const string __id = "setPlacemarkType.(Ljava/lang/String;)V";
				// Temporary Java string created for the call; the finally block below deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string reference whether or not setPlacemarkType
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.maps.directions']/class[@name='DirectionsDestination.TagPoint']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/maps/directions/DirectionsDestination$TagPoint", DoNotGenerateAcw=true)]
		public class TagPoint : global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.MapPoint {
			/// <summary>
			/// TagPoint's own table; it derives from MapPoint, so MapKey and PointF stay available
			/// and resolve through MapPoint's Java methods.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/maps/directions/DirectionsDestination$TagPoint", typeof (TagPoint));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wrapping constructor for an existing Java TagPoint; it chains through MapPoint and
			/// DirectionsDestination.
			/// </summary>
			protected TagPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe TagPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Base constructors leave the handle at zero, so the Java object is created once,
				// here, as a TagPoint.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getCurrentLocation;
#pragma warning disable 0169
			static Delegate GetGetCurrentLocationHandler ()
			{
				if (cb_getCurrentLocation == null)
					cb_getCurrentLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentLocation);
				return cb_getCurrentLocation;
			}

			/// <summary>
			/// Java-side entry for getCurrentLocation: returns a new local reference to the
			/// location read from the virtual property.
			/// </summary>
			static IntPtr n_GetCurrentLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CurrentLocation);
			}
#pragma warning restore 0169

			/// <summary>
			/// Current location of the tag as held by the Java object; read-only here, and changed
			/// through UpdateLocation.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation CurrentLocation {
				[global::Android.Runtime.Register ("getCurrentLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetCurrentLocationHandler")]
				get {
					const string __id = "getCurrentLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// TagPoint's own cache for the getInitialLocation callback, separate from
			/// FriendPoint's field of the same name.
			/// </summary>
			static Delegate cb_getInitialLocation;
#pragma warning disable 0169
			static Delegate GetGetInitialLocationHandler ()
			{
				if (cb_getInitialLocation == null)
					cb_getInitialLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitialLocation);
				return cb_getInitialLocation;
			}

			static IntPtr n_GetInitialLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InitialLocation);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only initial location; unlike FriendPoint's InitialLocation, its type is the
			/// same location type as CurrentLocation, and the JNI signatures differ to match.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Location.MeridianLocation InitialLocation {
				[global::Android.Runtime.Register ("getInitialLocation", "()Lcom/sysanex/meridian/location/MeridianLocation;", "GetGetInitialLocationHandler")]
				get {
					const string __id = "getInitialLocation.()Lcom/sysanex/meridian/location/MeridianLocation;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getTag callback.
			/// </summary>
			static Delegate cb_getTag;
#pragma warning disable 0169
			static Delegate GetGetTagHandler ()
			{
				if (cb_getTag == null)
					cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
				return cb_getTag;
			}

			static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tag);
			}

			static Delegate cb_setTag_Lcom_sysanex_meridian_tags_TagBeacon_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSetTag_Lcom_sysanex_meridian_tags_TagBeacon_Handler ()
			{
				if (cb_setTag_Lcom_sysanex_meridian_tags_TagBeacon_ == null)
					cb_setTag_Lcom_sysanex_meridian_tags_TagBeacon_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTag_Lcom_sysanex_meridian_tags_TagBeacon_);
				return cb_setTag_Lcom_sysanex_meridian_tags_TagBeacon_;
			}

			static void n_SetTag_Lcom_sysanex_meridian_tags_TagBeacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Tags.TagBeacon p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Tag = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// TagBeacon read and written through Java getTag and setTag; this is the value ForTag
			/// builds a destination from.
			/// </summary>
			public virtual unsafe global::Com.Sysanex.Meridian.Tags.TagBeacon Tag {
				[global::Android.Runtime.Register ("getTag", "()Lcom/sysanex/meridian/tags/TagBeacon;", "GetGetTagHandler")]
				get {
					const string __id = "getTag.()Lcom/sysanex/meridian/tags/TagBeacon;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Tags.TagBeacon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setTag", "(Lcom/sysanex/meridian/tags/TagBeacon;)V", "GetSetTag_Lcom_sysanex_meridian_tags_TagBeacon_Handler")]
				set {
					const string __id = "setTag.(Lcom/sysanex/meridian/tags/TagBeacon;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null tag reaches Java as a null reference; otherwise the TagBeacon
					// wrapper's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					global::System.GC.KeepAlive (value);				}
			}

			/// <summary>
			/// Cache for the updateInitialLocation callback delegate.
			/// </summary>
			static Delegate cb_updateInitialLocation;
#pragma warning disable 0169
			static Delegate GetUpdateInitialLocationHandler ()
			{
				if (cb_updateInitialLocation == null)
					cb_updateInitialLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateInitialLocation);
				return cb_updateInitialLocation;
			}

			/// <summary>
			/// Forwards Java's updateInitialLocation to the virtual managed method, so an override
			/// in a managed subclass runs.
			/// </summary>
			static void n_UpdateInitialLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateInitialLocation ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("updateInitialLocation", "()V", "GetUpdateInitialLocationHandler")]
			public virtual unsafe void UpdateInitialLocation ()
			{
				const string __id = "updateInitialLocation.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Cache for the updateLocation callback delegate, whose delegate type carries one
			/// extra reference for the location argument.
			/// </summary>
			static Delegate cb_updateLocation_Lcom_sysanex_meridian_location_MeridianLocation_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetUpdateLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler ()
			{
				if (cb_updateLocation_Lcom_sysanex_meridian_location_MeridianLocation_ == null)
					cb_updateLocation_Lcom_sysanex_meridian_location_MeridianLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLocation_Lcom_sysanex_meridian_location_MeridianLocation_);
				return cb_updateLocation_Lcom_sysanex_meridian_location_MeridianLocation_;
			}

			/// <summary>
			/// Java-side entry for updateLocation: wraps the borrowed location argument and calls
			/// the virtual UpdateLocation.
			/// </summary>
			static void n_UpdateLocation_Lcom_sysanex_meridian_location_MeridianLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Maps.Directions.DirectionsDestination.TagPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Location.MeridianLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Location.MeridianLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UpdateLocation (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends a new location to Java updateLocation; any effect on CurrentLocation happens
			/// on the Java side and shows on the next read.
			/// </summary>
			[global::Android.Runtime.Register ("updateLocation", "(Lcom/sysanex/meridian/location/MeridianLocation;)V", "GetUpdateLocation_Lcom_sysanex_meridian_location_MeridianLocation_Handler")]
			public virtual unsafe void UpdateLocation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				const string __id = "updateLocation.(Lcom/sysanex/meridian/location/MeridianLocation;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location becomes Java null; otherwise the location wrapper's handle fills
				// the single slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the location wrapper reachable until updateLocation has returned.
				GC.KeepAlive (p0);
			}

		}

	}
}
