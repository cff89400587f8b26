/*
 * Exposes the Java job service com/sysanex/meridian/campaigns/CampaignsJob to C#, including its
 * job constants. The declared interval is 15000 ms, or 15 seconds between runs, which the
 * documentation says is not guaranteed. BuildJob is a static call that returns an Android JobInfo
 * built by Java. OnStartJob and OnStopJob forward to the Java implementations, while cached
 * delegates let Java call overrides in a managed subclass. All calls resolve their method IDs
 * through the one _members table.
 */
using System;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Sysanex.Meridian.Editor;

namespace Com.Sysanex.Meridian.Campaigns
{
	/// <java-name>
	/// com/sysanex/meridian/campaigns/CampaignsJob
	/// </java-name>
	[global::Android.Runtime.Register ("com/sysanex/meridian/campaigns/CampaignsJob", DoNotGenerateAcw=true)]
	public class CampaignsJob : global::Android.App.Job.JobService
	{
		/// <summary>
		/// <para>Amount of time to wait between job runs in ms. Not guaranteed.</para>
		/// </summary>
		/// <java-name>
		/// INTERVAL
		/// </java-name>
		[global::Android.Runtime.Register ("INTERVAL")]
		protected const int Interval = (int) 15000;
		/// <summary>
		/// <para>ID of our job.</para>
		/// </summary>
		/// <java-name>
		/// JOB_ID
		/// </java-name>
		[global::Android.Runtime.Register ("JOB_ID")]
		protected const int JobId = (int) 543256;
		/// <summary>
		/// JNI class handle for CampaignsJob; hides the JobService version so lookups resolve to
		/// this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return CampaignsJob._members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsJob']/constructor[@name='CampaignsJob' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CampaignsJob () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, so one managed instance never owns
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, so a managed subclass gets its own
				// Java class.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor once the handle is set, so any callbacks it makes can
				// reach this managed instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				return;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsJob']/method[@name='buildJob' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.sysanex.meridian.editor.EditorKey'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("buildJob", "(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;ZZ)Landroid/app/job/JobInfo;", "")]
		public static unsafe global::Android.App.Job.JobInfo BuildJob (global::Android.Content.Context p0, global::Com.Sysanex.Meridian.Editor.EditorKey p1, bool p2, bool p3)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// A null EditorKey is passed as a Java null instead of throwing on the managed
				// side.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The two booleans are passed as JNI booleans in the order of the Java signature
				// ZZ; swapping p2 and p3 would silently change meaning.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildJob.(Landroid/content/Context;Lcom/sysanex/meridian/editor/EditorKey;ZZ)Landroid/app/job/JobInfo;", __args);
				// Wraps the returned JobInfo and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until the Java call has returned, so their
				// handles stay valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onStartJob, created on first request so the wrapper is built only
		/// once.
		/// </summary>
		static Delegate cb_onStartJob_Landroid_app_job_JobParameters_;
#pragma warning disable 0169
		static Delegate GetOnStartJob_Landroid_app_job_JobParameters_Handler ()
		{
			if (cb_onStartJob_Landroid_app_job_JobParameters_ == null)
				cb_onStartJob_Landroid_app_job_JobParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStartJob_Landroid_app_job_JobParameters_);
			return cb_onStartJob_Landroid_app_job_JobParameters_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides OnStartJob; the boolean result goes
		/// straight back to the job scheduler.
		/// </summary>
		static bool n_OnStartJob_Landroid_app_job_JobParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnStartJob (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onStopJob, built lazily like the one for onStartJob.
		/// </summary>
		static Delegate cb_onStopJob_Landroid_app_job_JobParameters_;
#pragma warning disable 0169
		static Delegate GetOnStopJob_Landroid_app_job_JobParameters_Handler ()
		{
			if (cb_onStopJob_Landroid_app_job_JobParameters_ == null)
				cb_onStopJob_Landroid_app_job_JobParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStopJob_Landroid_app_job_JobParameters_);
			return cb_onStopJob_Landroid_app_job_JobParameters_;
		}

		/// <summary>
		/// Java-to-managed path for onStopJob; the parameters reference stays owned by Java.
		/// </summary>
		static bool n_OnStopJob_Landroid_app_job_JobParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sysanex.Meridian.Campaigns.CampaignsJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnStopJob (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsJob']/method[@name='onStartJob' and count(parameter)=1 and parameter[1][@type='android.app.job.JobParameters']]"
		[Register ("onStartJob", "(Landroid/app/job/JobParameters;)Z", "GetOnStartJob_Landroid_app_job_JobParameters_Handler")]
		public override unsafe bool OnStartJob (global::Android.App.Job.JobParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Invokes the Java implementation, which is where a subclass lands when it calls
				// base.OnStartJob.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onStartJob.(Landroid/app/job/JobParameters;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sysanex.meridian.campaigns']/class[@name='CampaignsJob']/method[@name='onStopJob' and count(parameter)=1 and parameter[1][@type='android.app.job.JobParameters']]"
		[Register ("onStopJob", "(Landroid/app/job/JobParameters;)Z", "GetOnStopJob_Landroid_app_job_JobParameters_Handler")]
		public override unsafe bool OnStopJob (global::Android.App.Job.JobParameters p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Same forwarding as OnStartJob, for the stop callback; the boolean comes straight
				// from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onStopJob.(Landroid/app/job/JobParameters;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member table shared by every call in this class, keyed to the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sysanex/meridian/campaigns/CampaignsJob", typeof (CampaignsJob));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType map this wrapper to its Java class and managed type for
		/// dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java CampaignsJob without constructing a new one.
		/// </summary>
		protected CampaignsJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
