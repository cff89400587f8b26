/*
 * Exposes a Java class of build settings to .NET as a managed peer, with its values copied into C#
 * constants so that reading them never crosses into Java. The members the binding runtime queries
 * all read from one shared static member table: class_ref, JniPeerMembers, ThresholdClass and
 * ThresholdType. Every lookup therefore resolves against the same Java class and managed type. The
 * public constructor creates a Java object only when no handle is attached yet. The internal
 * constructor instead wraps a Java reference that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Sysanex.Meridian {
	/// <summary>
	/// The Register attribute binds this type to its JNI name. DoNotGenerateAcw stops the build
	/// from emitting a Java callable wrapper, because the Java class already exists and this type
	/// only mirrors it.
	/// </summary>
	[global::Android.Runtime.Register ("com/sysanex/meridian/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']"
		[global::Android.Runtime.Register ("class_ref", "Lcom/sysanex/meridian/BuildConfig;", "")]
		internal static IntPtr class_ref {
			// The handle is read through _members on each access rather than cached here, so it
			// always matches the class the instance properties report.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes base-class member lookups use this class's table instead of the
		/// one for Java.Lang.Object. That includes the StartCreateInstance and FinishCreateInstance
		/// calls in the public constructor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class's level in the hierarchy for the
		/// binding runtime. The runtime compares them when choosing between virtual and non-virtual
		/// dispatch of bound calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Must name the same managed type that _members was built with, or the threshold checks
		/// would compare against the wrong type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, used when a Java object of this class is
		/// handed to managed code. The transfer argument decides whether the peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type initializes and shared by all instances. The typeof argument
		/// ties the JNI name to this managed type, which ThresholdType then returns.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string)"com.sysanex.meridian";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='APPVIEWER_LOCATION_SHARING_TOKEN']"
		[Register ("APPVIEWER_LOCATION_SHARING_TOKEN")]
		public const string AppviewerLocationSharingToken = (string)"test";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string)"release";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool)false;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string)"";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='LOCATION_SHARING_API']"
		[Register ("LOCATION_SHARING_API")]
		public const string LocationSharingApi = (string)"/api/sharing";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_ALLOW_COMPASS']"
		[Register ("MERIDIAN_ALLOW_COMPASS")]
		public const bool MeridianAllowCompass = (bool)false;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_ANALYTICS_ID']"
		[Register ("MERIDIAN_ANALYTICS_ID")]
		public const string MeridianAnalyticsId = (string)"YOUR_ANALYTICS_ID";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_ANALYTICS_ID_EU']"
		[Register ("MERIDIAN_ANALYTICS_ID_EU")]
		public const string MeridianAnalyticsIdEu = (string)"YOUR_ANALYTICS_ID_EU";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_API_BASE_URI']"
		[Register ("MERIDIAN_API_BASE_URI")]
		public const string MeridianApiBaseUri = (string)"https://edit.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_API_BASE_URI_EU']"
		[Register ("MERIDIAN_API_BASE_URI_EU")]
		public const string MeridianApiBaseUriEu = (string)"https://edit-eu.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_API_BASE_URI_STAGING']"
		[Register ("MERIDIAN_API_BASE_URI_STAGING")]
		public const string MeridianApiBaseUriStaging = (string)"https://staging-edit.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_API_VERSION']"
		[Register ("MERIDIAN_API_VERSION")]
		public const string MeridianApiVersion = (string)"v1";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_APP_TYPE']"
		[Register ("MERIDIAN_APP_TYPE")]
		public const string MeridianAppType = (string)"SDK";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_AUTO_ADVANCE_ROUTE']"
		[Register ("MERIDIAN_AUTO_ADVANCE_ROUTE")]
		public const bool MeridianAutoAdvanceRoute = (bool)true;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_CACHE_OVERRIDE']"
		[Register ("MERIDIAN_CACHE_OVERRIDE")]
		public const bool MeridianCacheOverride = (bool)false;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_CACHE_OVERRIDE_TIMEOUT']"
		[Register ("MERIDIAN_CACHE_OVERRIDE_TIMEOUT")]
		public const long MeridianCacheOverrideTimeout = (long)86400000;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_DEFAULT_MAX_ZOOM_ORDINAL']"
		[Register ("MERIDIAN_DEFAULT_MAX_ZOOM_ORDINAL")]
		public const int MeridianDefaultMaxZoomOrdinal = (int)11;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_DEFAULT_REROUTE_DELAY']"
		[Register ("MERIDIAN_DEFAULT_REROUTE_DELAY")]
		public const long MeridianDefaultRerouteDelay = (long)10;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_DEFAULT_REROUTE_DISTANCE']"
		[Register ("MERIDIAN_DEFAULT_REROUTE_DISTANCE")]
		public const long MeridianDefaultRerouteDistance = (long)10;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_DEFAULT_ROUTE_SNAP']"
		[Register ("MERIDIAN_DEFAULT_ROUTE_SNAP")]
		public const long MeridianDefaultRouteSnap = (long)5;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_FORCE_SIMULATED_LOCATION']"
		[Register ("MERIDIAN_FORCE_SIMULATED_LOCATION")]
		public const bool MeridianForceSimulatedLocation = (bool)false;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_PICKER_STYLE_ORDINAL']"
		[Register ("MERIDIAN_PICKER_STYLE_ORDINAL")]
		public const int MeridianPickerStyleOrdinal = (int)0;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_TAGS_API_BASE_URI']"
		[Register ("MERIDIAN_TAGS_API_BASE_URI")]
		public const string MeridianTagsApiBaseUri = (string)"https://tags.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_TAGS_API_BASE_URI_EU']"
		[Register ("MERIDIAN_TAGS_API_BASE_URI_EU")]
		public const string MeridianTagsApiBaseUriEu = (string)"https://tags-eu.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_TAGS_API_BASE_URI_STAGING']"
		[Register ("MERIDIAN_TAGS_API_BASE_URI_STAGING")]
		public const string MeridianTagsApiBaseUriStaging = (string)"https://staging-tags.indoor-maps.example";
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='MERIDIAN_USE_ANALYTICS']"
		[Register ("MERIDIAN_USE_ANALYTICS")]
		public const bool MeridianUseAnalytics = (bool)true;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int)506010;
		// Metadata.xml XPath field reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/field[@jni-name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string)"5.6.0";
		// Metadata.xml XPath constructor reference: path="/android-manifest/package/class[@jni-name='com/sysanex/meridian/BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer. The
			// constructor then returns instead of creating a second object, which would leave the
			// first without a managed owner.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" constructor takes no arguments, so a null argument pointer is passed to
			// both creation calls.
			JniArgumentValue* __args = null;
			// Passing GetType() rather than typeof(BuildConfig) lets the runtime pick the right
			// Java class when a managed subclass is being constructed.
			var __this = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
			// The new object arrives as a local reference. TransferLocalRef gives ownership to
			// this peer, which keeps a lasting reference and releases the local one, so the handle
			// stays valid after this constructor returns.
			SetHandle (__this.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation once the handle is set. StartCreateInstance and
			// FinishCreateInstance must bracket SetHandle in this order, with the same signature
			// and arguments.
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}
	}
}
