// SDK classes that 005 and its callers (004) use but 005 did not hold, in the generator's style; only the members callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='Search']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/Search", DoNotGenerateAcw=true)]
	public partial class Search : global::Java.Lang.Object {
		/// <summary>
		/// Members for the Search Java class. A Search has no public constructor; it comes from
		/// Search.Builder.Build and is then driven with Start and Cancel.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/Search", typeof (Search));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap the object returned by Builder.Build.
		/// </summary>
		protected Search (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			// Start takes no arguments and returns nothing; any results go to the listener given
			// to SetListener on the builder.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Cancel is a nonvirtual call on the same Java object that Start ran on.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='Search.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/search/Search$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder's own members, bound to the nested Java class Search$Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/Search$Builder", typeof (Builder));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A no-argument constructor, so the signature is "()V" and no argument slots are
				// allocated.
				const string __id = "()V";
				// An existing handle means the runtime already created this peer for a Java
				// builder, so the object is not created twice.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// StartCreateInstance allocates the Java object for the runtime type and SetHandle
				// takes ownership of it. FinishCreateInstance then runs the Java constructor; with
				// no arguments both calls pass null.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("setQuery", "(Ljava/lang/String;)Lcom/sysanex/meridian/search/Search$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.Search.Builder SetQuery (string p0)
			{
				const string __id = "setQuery.(Ljava/lang/String;)Lcom/sysanex/meridian/search/Search$Builder;";
				// The query becomes a Java string local reference; a null query is sent as a null
				// reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Wraps the builder Java returns, which allows chaining. If Java returns this
					// same object, GetObject yields this managed instance.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.Search.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string's local reference after the call, also when Java throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setLimit", "(I)Lcom/sysanex/meridian/search/Search$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.Search.Builder SetLimit (int p0)
			{
				const string __id = "setLimit.(I)Lcom/sysanex/meridian/search/Search$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The limit goes to Java as a plain int; the binding checks no range.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.Search.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setApp", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/Search$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.Search.Builder SetApp (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				const string __id = "setApp.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/Search$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The EditorKey handle is passed, or a null reference when p0 is null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.Search.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the key wrapper alive until setApp has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("setListener", "(Lcom/sysanex/meridian/search/Search$SearchListener;)Lcom/sysanex/meridian/search/Search$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.Search.Builder SetListener (global::Com.Sysanex.Meridian.Search.Search.ISearchListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/search/Search$SearchListener;)Lcom/sysanex/meridian/search/Search$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A managed listener implementation is passed by its Java handle, so Java can
					// call back into it after the builder call has returned.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.Search.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// KeepAlive covers only this call; keeping the listener reachable for later
					// callbacks depends on the Java side holding its reference.
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("build", "()Lcom/sysanex/meridian/search/Search;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.Search Build ()
			{
				const string __id = "build.()Lcom/sysanex/meridian/search/Search;";
				// Build returns the configured Search, which then needs Start to run.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.Search> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.search']/interface[@name='Search.SearchListener']"
		[Register ("com/sysanex/meridian/search/Search$SearchListener", "", "Com.Sysanex.Meridian.Search.Search.ISearchListenerInvoker")]
		public partial interface ISearchListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector names the invoker type and the MeridianClassLibrary assembly, which
			/// the runtime uses to route Java's onSearchResult to a managed implementation. The
			/// response arrives as a wrapped SearchResponse.
			/// </summary>
			[Register ("onSearchResult", "(Lcom/sysanex/meridian/search/SearchResponse;)V", "GetOnSearchResult_Lcom_sysanex_meridian_search_SearchResponse_Handler:Com.Sysanex.Meridian.Search.Search.ISearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchResult (global::Com.Sysanex.Meridian.Search.SearchResponse p0);

			/// <summary>
			/// Carries no data; Java calls it through the same invoker-based routing as the other
			/// two methods.
			/// </summary>
			[Register ("onSearchComplete", "()V", "GetOnSearchCompleteHandler:Com.Sysanex.Meridian.Search.Search.ISearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchComplete ();

			/// <summary>
			/// Errors reach the implementation as a wrapped Java Throwable, not as a managed
			/// exception.
			/// </summary>
			[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "GetOnSearchError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Search.Search.ISearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchError (global::Java.Lang.Throwable p0);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearch']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/LocalSearch", DoNotGenerateAcw=true)]
	public partial class LocalSearch : global::Java.Lang.Object {
		/// <summary>
		/// Members for LocalSearch, a second search type built the same way as Search. This binding
		/// gives it Start but no Cancel.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/LocalSearch", typeof (LocalSearch));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap the object returned by
		/// LocalSearch.Builder.Build.
		/// </summary>
		protected LocalSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			// Starts the search on the Java object built by LocalSearch.Builder; results go to the
			// listener given to SetListener.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='LocalSearch.Builder']"
		[global::Android.Runtime.Register ("com/sysanex/meridian/search/LocalSearch$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Members bound to the nested Java class LocalSearch$Builder, kept apart from
			/// Search$Builder's even though the setters share names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/LocalSearch$Builder", typeof (Builder));
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Same create sequence as Search.Builder: allocate the Java object, take its
				// handle, then run the no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("setQuery", "(Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearch$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch.Builder SetQuery (string p0)
			{
				const string __id = "setQuery.(Ljava/lang/String;)Lcom/sysanex/meridian/search/LocalSearch$Builder;";
				// The query becomes a Java string local reference, which the finally block deletes
				// after the call even when Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Each setter returns the builder Java hands back, allowing the same chaining
					// as Search.Builder.
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setLimit", "(I)Lcom/sysanex/meridian/search/LocalSearch$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch.Builder SetLimit (int p0)
			{
				const string __id = "setLimit.(I)Lcom/sysanex/meridian/search/LocalSearch$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The limit is passed as a plain int with no range check on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setApp", "(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/LocalSearch$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch.Builder SetApp (global::Com.Sysanex.Meridian.Editor.EditorKey p0)
			{
				const string __id = "setApp.(Lcom/sysanex/meridian/editor/EditorKey;)Lcom/sysanex/meridian/search/LocalSearch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The EditorKey handle is passed, or a null reference for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("setLocation", "(Lcom/sysanex/meridian/location/MeridianLocation;)Lcom/sysanex/meridian/search/LocalSearch$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch.Builder SetLocation (global::Com.Sysanex.Meridian.Location.MeridianLocation p0)
			{
				const string __id = "setLocation.(Lcom/sysanex/meridian/location/MeridianLocation;)Lcom/sysanex/meridian/search/LocalSearch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The location is passed by handle; a null location becomes a null reference.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the location wrapper alive for the length of the setLocation call.
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("setListener", "(Lcom/sysanex/meridian/search/LocalSearch$LocalSearchListener;)Lcom/sysanex/meridian/search/LocalSearch$Builder;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch.Builder SetListener (global::Com.Sysanex.Meridian.Search.LocalSearch.ILocalSearchListener p0)
			{
				const string __id = "setListener.(Lcom/sysanex/meridian/search/LocalSearch$LocalSearchListener;)Lcom/sysanex/meridian/search/LocalSearch$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener's Java handle is passed so Java can later call OnSearchComplete
					// or OnSearchError on it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("build", "()Lcom/sysanex/meridian/search/LocalSearch;", "")]
			public unsafe global::Com.Sysanex.Meridian.Search.LocalSearch Build ()
			{
				const string __id = "build.()Lcom/sysanex/meridian/search/LocalSearch;";
				// Build wraps the LocalSearch that Java returns; Start must still be called on it.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Search.LocalSearch> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.search']/interface[@name='LocalSearch.LocalSearchListener']"
		[Register ("com/sysanex/meridian/search/LocalSearch$LocalSearchListener", "", "Com.Sysanex.Meridian.Search.LocalSearch.ILocalSearchListenerInvoker")]
		public partial interface ILocalSearchListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// Unlike Search's listener, completion here carries the results as a wrapped
			/// LocalSearchResponse. The connector routes it through the invoker in
			/// MeridianClassLibrary.
			/// </summary>
			[Register ("onSearchComplete", "(Lcom/sysanex/meridian/search/LocalSearchResponse;)V", "GetOnSearchComplete_Lcom_sysanex_meridian_search_LocalSearchResponse_Handler:Com.Sysanex.Meridian.Search.LocalSearch.ILocalSearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchComplete (global::Com.Sysanex.Meridian.Search.LocalSearchResponse p0);

			/// <summary>
			/// The failure arrives as a wrapped Java Throwable.
			/// </summary>
			[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "GetOnSearchError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Search.LocalSearch.ILocalSearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchError (global::Java.Lang.Throwable p0);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='DirectionsStartSearch']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/DirectionsStartSearch", DoNotGenerateAcw=true)]
	public partial class DirectionsStartSearch : global::Java.Lang.Object {
		/// <summary>
		/// Members for DirectionsStartSearch. Only the wrapping constructor and the listener
		/// interface are present, so the type appears here only as an object received from Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/DirectionsStartSearch", typeof (DirectionsStartSearch));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The runtime uses this constructor to wrap DirectionsStartSearch objects that Java passes
		/// to managed code.
		/// </summary>
		protected DirectionsStartSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sysanex.meridian.search']/interface[@name='DirectionsStartSearch.DirectionsStartSearchListener']"
		[Register ("com/sysanex/meridian/search/DirectionsStartSearch$DirectionsStartSearchListener", "", "Com.Sysanex.Meridian.Search.DirectionsStartSearch.IDirectionsStartSearchListenerInvoker")]
		public partial interface IDirectionsStartSearchListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// Completion delivers a wrapped DirectionsStartSearchResponse through the named
			/// invoker connector.
			/// </summary>
			[Register ("onSearchComplete", "(Lcom/sysanex/meridian/search/DirectionsStartSearchResponse;)V", "GetOnSearchComplete_Lcom_sysanex_meridian_search_DirectionsStartSearchResponse_Handler:Com.Sysanex.Meridian.Search.DirectionsStartSearch.IDirectionsStartSearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchComplete (global::Com.Sysanex.Meridian.Search.DirectionsStartSearchResponse p0);

			/// <summary>
			/// The failure arrives as a wrapped Java Throwable.
			/// </summary>
			[Register ("onSearchError", "(Ljava/lang/Throwable;)V", "GetOnSearchError_Ljava_lang_Throwable_Handler:Com.Sysanex.Meridian.Search.DirectionsStartSearch.IDirectionsStartSearchListenerInvoker, MeridianClassLibrary")]
			void OnSearchError (global::Java.Lang.Throwable p0);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='DirectionsStartSearchResult']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/DirectionsStartSearchResult", DoNotGenerateAcw=true)]
	public partial class DirectionsStartSearchResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Members for DirectionsStartSearchResult. Its one bound getter reads the result's
		/// Placemark.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/DirectionsStartSearchResult", typeof (DirectionsStartSearchResult));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		protected DirectionsStartSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Sysanex.Meridian.Editor.Placemark Placemark {
			[Register ("getPlacemark", "()Lcom/sysanex/meridian/editor/Placemark;", "")]
			get {
				const string __id = "getPlacemark.()Lcom/sysanex/meridian/editor/Placemark;";
				// A nonvirtual call to getPlacemark; a null Java result gives null rather than an
				// exception.
				return global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Editor.Placemark> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sysanex.meridian.search']/class[@name='DirectionsStartSearchResponse']"
	[global::Android.Runtime.Register ("com/sysanex/meridian/search/DirectionsStartSearchResponse", DoNotGenerateAcw=true)]
	public partial class DirectionsStartSearchResponse : global::Java.Lang.Object {
		/// <summary>
		/// Members for DirectionsStartSearchResponse, the value passed to
		/// IDirectionsStartSearchListener.OnSearchComplete.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/search/DirectionsStartSearchResponse", typeof (DirectionsStartSearchResponse));
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// The response has no members of its own here, so managed code receives it as an opaque
		/// wrapper.
		/// </summary>
		protected DirectionsStartSearchResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
