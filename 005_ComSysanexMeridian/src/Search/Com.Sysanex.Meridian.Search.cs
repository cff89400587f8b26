/*
 * Exposes the Java classes SearchActivity, SearchFragment and SearchResponse to managed code, and
 * lets Java call back into managed overrides. Each class holds a static _members keyed by its Java
 * class name. Every managed call builds a name-plus-signature id, packs argument handles into a
 * stack array, invokes through _members and wraps any returned reference. For each overridable
 * method, the handler getter named in its Register attribute caches a delegate to an n_ method,
 * which finds the managed peer for the Java object and calls the virtual method. The listener
 * interface has an invoker that wraps Java implementations and an implementor that raises .NET
 * events.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Search
{
	/// <java-name>com/sysanex/meridian/search/SearchActivity</java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchActivity", DoNotGenerateAcw=true)]
	public class SearchActivity : global::Android.Support.V4.App.FragmentActivity, global::Com.Sysanex.Meridian.Search.SearchFragment.IOnSearchResultSelectedListener {
		/// <summary>
		/// Because this is a const, callers compile the string value into their own code; the
		/// Register attribute ties it to the Java field of the same name, and the two values must
		/// be kept equal by hand.
		/// </summary>
		[Register ("EXTRA_SEARCH_RESULT_KEY")]
		public const string EXTRA_SEARCH_RESULT_KEY = "meridian.SearchResultKey";
		/// <summary>
		/// Reads the JNI class handle held by _members; the first access runs the static
		/// initializer that creates _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members so that base-class calls resolve methods against this Java
		/// class, not the parent Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		/// <summary>
		/// Reports the Java class this wrapper binds; it pairs with ThresholdType below, which
		/// gives the managed type for the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is SearchActivity itself even
		/// when the instance is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegates, null until the runtime first asks the matching handler getter
		/// for them.
		/// </summary>
		static Delegate cb_onSearchCanceled;
		static Delegate cb_onSearchResultSelected_;

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected SearchActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SearchActivity () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when construction began from the Java side, so creating
			// a second Java object here would give one managed peer two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of a fixed type so that a managed subclass gets its
				// own Java counterpart. SetHandle must run before FinishCreateInstance, so that
				// callbacks made during the Java constructor can find this peer.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>createIntent</java-name>
		[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1)
		{
			// The id joins the Java method name and its JNI signature; _members uses it to look up
			// and cache the static method.
			const string __id = "createIntent.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;)Landroid/content/Intent;";
			try {
				// A null argument becomes IntPtr.Zero, so Java receives null rather than an error
				// being raised here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The call returns a local reference, and TransferLocalRef hands it to the new
				// Intent wrapper, which then releases it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrappers reachable until the Java call has finished, so a finalizer
				// cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>createIntent</java-name>
		[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.EditorKey> p2)
		{
			// Same Java method name as the two-argument overload, but the signature adds a
			// java.util.List, so the id selects a different Java method.
			const string __id = "createIntent.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;)Landroid/content/Intent;";
			// The managed list is copied into a new Java list before the try, so a failure during
			// conversion leaves no reference for the finally block to delete.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The converted list handle is passed as is; a null p2 gives IntPtr.Zero, so Java
				// receives null.
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				// The temporary Java list is deleted only when p2 was non-null and conversion
				// produced a handle, which matches how native_p2 was created.
				if (p2 != null) {
					if (native_p2 != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary><para>Retrieves the search result from the given intent.</para></summary>
		/// <java-name>getSearchResult</java-name>
		[global::Android.Runtime.Register ("getSearchResult", "(Landroid/content/Intent;)Lcom/sysanex/meridian/search/DirectionsStartSearchResult;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult GetSearchResult (global::Android.Content.Intent p0)
		{
			// This static lookup returns null-safe wrapping of whatever Java extracts from the
			// intent; the matching key constant is EXTRA_SEARCH_RESULT_KEY above.
			const string __id = "getSearchResult.(Landroid/content/Intent;)Lcom/sysanex/meridian/search/DirectionsStartSearchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The runtime finds this getter through the third argument of the Register attribute on
		/// OnSearchCanceled. The delegate is built once and reused for every later request.
		/// </summary>
		private static Delegate GetOnSearchCanceledHandler ()
		{
			if (cb_onSearchCanceled == null)
				cb_onSearchCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSearchCanceled);
			return cb_onSearchCanceled;
		}

		/// <summary>
		/// Java enters managed code here. DoNotTransfer is used because the reference belongs to
		/// the JNI caller, and the call goes through the virtual method so a managed override runs.
		/// </summary>
		static void n_OnSearchCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.SearchActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// If a subclass overrides OnSearchCanceled without calling base, the Java
			// implementation is skipped entirely.
			__this.OnSearchCanceled ();
		}

		[global::Android.Runtime.Register ("onSearchCanceled", "()V", "GetOnSearchCanceledHandler")]
		public virtual unsafe void OnSearchCanceled ()
		{
			// InvokeVirtualVoidMethod uses this and _members to choose between a virtual and a
			// non-virtual Java call, so base calls from an override do not loop back into managed
			// code.
			const string __id = "onSearchCanceled.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Works like GetOnSearchCanceledHandler, but the delegate takes a third pointer for the
		/// result argument.
		/// </summary>
		private static Delegate GetOnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_Handler ()
		{
			if (cb_onSearchResultSelected_ == null)
				cb_onSearchResultSelected_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_);
			return cb_onSearchResultSelected_;
		}

		static void n_OnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Search.SearchActivity __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The result handle is borrowed from Java, so it is wrapped with DoNotTransfer and is
			// not freed here.
			global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSearchResultSelected (p0);
		}

		[global::Android.Runtime.Register ("onSearchResultSelected", "(Lcom/sysanex/meridian/search/DirectionsStartSearchResult;)V", "GetOnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_Handler")]
		public virtual unsafe void OnSearchResultSelected (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0)
		{
			// Calls Java onSearchResultSelected; a null p0 is sent to Java as null.
			const string __id = "onSearchResultSelected.(Lcom/sysanex/meridian/search/DirectionsStartSearchResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static readonly, so it is created by the type initializer before any static or instance
		/// member above can use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/SearchActivity", typeof (SearchActivity));
		/// <summary><para>The Search Activity was canceled.</para></summary>
		/// <java-name>RESULT_BACK</java-name>
		[global::Android.Runtime.Register ("RESULT_BACK")]
		public const int ResultBack = (int) 99;
	}

	/// <java-name>com/sysanex/meridian/search/SearchFragment</java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchFragment", DoNotGenerateAcw=true)]
	public class SearchFragment : global::Android.Support.V4.App.Fragment, global::Com.Sysanex.Meridian.Search.DirectionsStartSearch.IDirectionsStartSearchListener {
		/// <summary>
		/// Same role as SearchActivity.class_ref, but for the SearchFragment Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members so that base-class calls resolve methods against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		/// <summary>
		/// Reports the SearchFragment Java class; it pairs with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// Caches for the two callback delegates; each stays null until the runtime first requests
		/// its handler.
		/// </summary>
		static Delegate cb_onSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_;
		static Delegate cb_onSearchError_Ljava_lang_Throwable_;

		/// <summary>
		/// Wraps an existing Java fragment, with ownership of the reference decided by transfer.
		/// </summary>
		protected SearchFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SearchFragment () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the handle was already set during construction
			// that began in Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, takes the local reference, and
				// then runs the no-argument Java constructor, in that order.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary><para>New instance of search fragment.</para></summary>
		/// <java-returns type="SearchFragment"/>
		/// <java-name>newInstance</java-name>
		[global::Android.Runtime.Register ("newInstance", "(Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;)Lcom/sysanex/meridian/search/SearchFragment;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.SearchFragment NewInstance (global::Com.Sysanex.Meridian.Editor.EditorKey p0, global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Editor.EditorKey> p1)
		{
			// Static factory. The EditorKey and the list are passed to Java, and Java builds the
			// fragment.
			const string __id = "newInstance.(Lcom/sysanex/meridian/editor/EditorKey;Ljava/util/List;)Lcom/sysanex/meridian/search/SearchFragment;";
			// The list conversion produces a new local reference, which the finally block deletes
			// after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Editor.EditorKey>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned fragment reference is handed to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchFragment> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				// Deletes the temporary list only when the input was non-null and a handle was
				// produced.
				if (p1 != null) {
					if (native_p1 != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Located through the Register attribute on OnSearchComplete; the delegate is created once
		/// and then cached.
		/// </summary>
		private static Delegate GetOnSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_Handler ()
		{
			if (cb_onSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_ == null)
				cb_onSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_);
			return cb_onSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_;
		}

		/// <summary>
		/// Entry from Java for onSearchComplete. The fragment and the response are both borrowed
		/// references, so both are wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Search.SearchFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResponse> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSearchComplete (p0);
		}

		[global::Android.Runtime.Register ("onSearchComplete", "(Lcom/sysanex/meridian/search/DirectionsStartSearchResponse;)V", "GetOnSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_Handler")]
		public virtual unsafe void OnSearchComplete (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResponse p0)
		{
			// Calls Java onSearchComplete, virtually or non-virtually as decided by _members.
			const string __id = "onSearchComplete.(Lcom/sysanex/meridian/search/DirectionsStartSearchResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Located through the Register attribute on OnSearchError; it caches the wrapped
		/// n_OnSearchError delegate.
		/// </summary>
		private static Delegate GetOnSearchError_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onSearchError_Ljava_lang_Throwable_ == null)
				cb_onSearchError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchError_Ljava_lang_Throwable_);
			return cb_onSearchError_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry from Java when a search fails; the Throwable is wrapped as a borrowed reference
		/// before it is passed on.
		/// </summary>
		static void n_OnSearchError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sysanex.Meridian.Search.SearchFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchFragment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSearchError (p0);
		}

		[global::Android.Runtime.Register ("onSearchError", "(Ljava/lang/Throwable;)V", "GetOnSearchError_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void OnSearchError (global::Java.Lang.Throwable p0)
		{
			const string __id = "onSearchError.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is cast to Throwable here, unlike the other methods, because
				// Throwable is the declared parameter type; only its Handle is read.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created by the type initializer before the fragment members above first use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/SearchFragment", typeof (SearchFragment));

		/// <summary>
		/// Wraps a Java object that implements the listener when no managed implementation exists
		/// for it, so managed code can call that object through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchFragment$OnSearchResultSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnSearchResultSelectedListenerInvoker : global::Java.Lang.Object, IOnSearchResultSelectedListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object; it is used for
			/// method-ID lookup instead of the interface class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the listener interface class, which Validate uses for its instance-of
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			#pragma warning disable 0169
			/// <summary>
			/// Returns the per-instance concrete class rather than the interface class that
			/// _members holds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			#pragma warning restore 0169

			/// <summary>
			/// Returns the managed peer for handle, creating a wrapper if needed, typed as the
			/// listener interface.
			/// </summary>
			public static IOnSearchResultSelectedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSearchResultSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is called inside the base(...) argument
			/// list. An object that does not implement the interface is rejected before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.sysanex.meridian.search.SearchFragment.OnSearchResultSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again; only then does the base dispose the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Handle is already set by the base constructor when the body runs, so the object's
			/// class can be read from it.
			/// </summary>
			public IOnSearchResultSelectedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The local reference is promoted to a global one because class_ref outlives the
				// current JNI frame; the local reference is then deleted at once.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when Java calls onSearchCanceled on an object whose managed side is
			/// reached through this invoker.
			/// </summary>
			static Delegate cb_onSearchCanceled;
#pragma warning disable 0169
			static Delegate GetOnSearchCanceledHandler ()
			{
				if (cb_onSearchCanceled == null)
					cb_onSearchCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSearchCanceled);
				return cb_onSearchCanceled;
			}

			/// <summary>
			/// Looks up the managed peer as the interface type and dispatches to its
			/// OnSearchCanceled.
			/// </summary>
			static void n_OnSearchCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sysanex.Meridian.Search.SearchFragment.IOnSearchResultSelectedListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchFragment.IOnSearchResultSelectedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnSearchCanceled ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, because it is looked up on this object's concrete
			/// class; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onSearchCanceled;
			public unsafe void OnSearchCanceled ()
			{
				if (id_onSearchCanceled == IntPtr.Zero)
					id_onSearchCanceled = JNIEnv.GetMethodID (class_ref, "onSearchCanceled", "()V");
				// Calls the Java method directly on the wrapped object with no arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onSearchCanceled);
			}

			static Delegate cb_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and caches the delegate for the result callback, in the same way as
			/// the cancel handler.
			/// </summary>
			static Delegate GetOnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_Handler ()
			{
				if (cb_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ == null)
					cb_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_);
				return cb_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_;
			}

			static void n_OnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both the listener and the result come from Java as borrowed references and are
				// wrapped with DoNotTransfer.
				global::Com.Sysanex.Meridian.Search.SearchFragment.IOnSearchResultSelectedListener __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchFragment.IOnSearchResultSelectedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnSearchResultSelected (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onSearchResultSelected method ID, filled on the first
			/// call.
			/// </summary>
			IntPtr id_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_;
			public unsafe void OnSearchResultSelected (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0)
			{
				if (id_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ == IntPtr.Zero)
					id_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_ = JNIEnv.GetMethodID (class_ref, "onSearchResultSelected", "(Lcom/sysanex/meridian/search/DirectionsStartSearchResult;)V");
				// The single argument is packed as a JValue built from p0 and passed to
				// CallVoidMethod.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_, __args);
			}

			/// <summary>
			/// A plain JniPeerMembers for the interface class; java_class_ref reads its class
			/// handle.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/sysanex/meridian/search/SearchFragment$OnSearchResultSelectedListener", typeof (IOnSearchResultSelectedListenerInvoker));
		}

		/// <summary>An interface for receiving the search result or activity cancel callback.</summary>
		/// <java-name>com/sysanex/meridian/search/SearchFragment$OnSearchResultSelectedListener</java-name>
		[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchFragment$OnSearchResultSelectedListener", "", "Com.Sysanex.Meridian.Search.SearchFragment/IOnSearchResultSelectedListenerInvoker")]
		public interface IOnSearchResultSelectedListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The handler string names the getter and the invoker type that holds it, so the
			/// runtime resolves callbacks for any implementation of this interface through the
			/// invoker's static methods.
			/// </summary>
			[global::Android.Runtime.Register ("onSearchCanceled", "()V", "GetOnSearchCanceledHandler:Com.Sysanex.Meridian.Search.SearchFragment/IOnSearchResultSelectedListenerInvoker, MeridianClassLibrary")]
			void OnSearchCanceled ();

			[global::Android.Runtime.Register ("onSearchResultSelected", "(Lcom/sysanex/meridian/search/DirectionsStartSearchResult;)V", "GetOnSearchResultSelected_Lcom_sysanex_meridian_search_DirectionsStartSearchResult_Handler:Com.Sysanex.Meridian.Search.SearchFragment/IOnSearchResultSelectedListenerInvoker, MeridianClassLibrary")]
			void OnSearchResultSelected (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0);

		}

		/// <summary>
		/// A managed object backed by a Java class under the mono package. It turns the two
		/// listener callbacks into .NET event handler calls.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/sysanex/meridian/search/SearchFragment_OnSearchResultSelectedListenerImplementor")]
		internal sealed class IOnSearchResultSelectedListenerImplementor : global::Java.Lang.Object, IOnSearchResultSelectedListener {
			
			/// <summary>
			/// Passed unchanged as the sender argument of every event this object raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java object first, then completes its construction, and only then stores
			/// sender, so sender is unset while the Java constructor runs.
			/// </summary>
			public IOnSearchResultSelectedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/search/SearchFragment_OnSearchResultSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnSearchCanceled ()
			{
				// The handler is copied to a local before the null check, so it cannot become null
				// between the check and the call if it is removed concurrently.
				var __h = OnSearchCanceledHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Public field that OnSearchCanceled invokes; when it is null, the cancel callback
			/// does nothing.
			/// </summary>
			public EventHandler OnSearchCanceledHandler;
			public void OnSearchResultSelected (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0)
			{
				// Same copy-then-check pattern; the result is wrapped in
				// SearchResultSelectedEventArgs before the handler is called.
				var __h = OnSearchResultSelectedHandler;
				if (__h != null)
					__h (sender, new SearchResultSelectedEventArgs (p0));
			}

			public EventHandler<SearchResultSelectedEventArgs> OnSearchResultSelectedHandler;

			/// <summary>
			/// True only when both handler fields are null. It reads value's fields, so a null
			/// value throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IOnSearchResultSelectedListenerImplementor value)
			{
				return value.OnSearchCanceledHandler == null && value.OnSearchResultSelectedHandler == null;
			}
		}

		/// <summary>
		/// Carries the selected result to OnSearchResultSelectedHandler subscribers.
		/// </summary>
		public class SearchResultSelectedEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the result as given; null is accepted and will be returned unchanged by P0.
			/// </summary>
			public SearchResultSelectedEventArgs (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0)
			{
				this.p0 = p0;
			}

			global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult p0;
			/// <java-name>p0</java-name>
			public global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResult P0 {
				// Returns the stored result without calling Java.
				get { return p0; }
			}
		}

	}

	/// <java-name>com/sysanex/meridian/search/SearchResponse</java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/SearchResponse", DoNotGenerateAcw=true)]
	public class SearchResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for SearchResponse, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members so that base-class calls resolve against the SearchResponse
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		/// <summary>
		/// Reports the SearchResponse Java class; it pairs with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to getResults, null until first requested.
		/// </summary>
		static Delegate cb_getResults;

		/// <summary>
		/// Wraps an existing Java SearchResponse; no public constructor is shown, so instances come
		/// from Java or from FromJSONObject.
		/// </summary>
		protected SearchResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Located through the Register attribute on the Results getter; the delegate is a Func
		/// because getResults returns a value.
		/// </summary>
		static Delegate GetGetResultsHandler ()
		{
			if (cb_getResults == null)
				cb_getResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResults);
			return cb_getResults;
		}

		/// <summary>
		/// Java calls this to read Results. The managed list, which may come from an override, is
		/// copied into a new Java list, and its local reference is returned to Java.
		/// </summary>
		static IntPtr n_GetResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sysanex.Meridian.Search.SearchResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Search.SearchResult>.ToLocalJniHandle (__this.Results);
		}

		/// <summary>
		/// Each read calls Java getResults and wraps the returned list in a new JavaList, so two
		/// reads give two separate wrappers.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sysanex.Meridian.Search.SearchResult> Results {
			[global::Android.Runtime.Register ("getResults", "()Ljava/util/List;", "GetGetResultsHandler")]
			get {
				const string __id = "getResults.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the JavaList wrapper,
					// which then owns it.
					return global::Android.Runtime.JavaList<global::Com.Sysanex.Meridian.Search.SearchResult>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>fromJSONObject</java-name>
		[global::Android.Runtime.Register ("fromJSONObject", "(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;I)Lcom/sysanex/meridian/search/SearchResponse;", "")]
		public static unsafe global::Com.Sysanex.Meridian.Search.SearchResponse FromJSONObject (global::Org.Json.JSONObject p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, int p2)
		{
			// Builds a SearchResponse in Java from the JSON object, the EditorKey and an int.
			const string __id = "fromJSONObject.(Lorg/json/JSONObject;Lcom/sysanex/meridian/editor/EditorKey;I)Lcom/sysanex/meridian/search/SearchResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int is passed by value, which is why only p0 and p1 need KeepAlive in the
				// finally block.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.SearchResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Created by the type initializer before Results or FromJSONObject first use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/SearchResponse", typeof (SearchResponse));
	}

}
