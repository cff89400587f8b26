// Stand-in for the parts of Mono.Android's Android.* framework that 007_ZALVINIADroid calls (its
// activities, services and receivers, notifications, downloads, preferences, web views, switches):
// there is no Android here, so members do nothing and return defaults.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	public sealed partial class ActivityAttribute
	{
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}
	public sealed partial class IntentFilterAttribute
	{
		public string DataScheme { get; set; }
	}
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}
	public partial class Activity
	{
		public void SetTheme (int resid) { }
		public void Recreate () { }
		protected virtual void OnNewIntent (Android.Content.Intent intent) { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }
	}
	public class ProgressDialog : AlertDialog
	{
		/// <summary>
		/// Always false in this stub, unlike Android, where a dialog reports true while it is on
		/// screen.
		/// </summary>
		public bool IsShowing => false;
		/// <summary>
		/// Returns a new dialog without showing it and ignores every argument, unlike Android,
		/// which displays it.
		/// </summary>
		public static ProgressDialog Show (Android.Content.Context context, string title, string message, bool indeterminate) => new ProgressDialog ();
	}
	public sealed partial class Notification
	{
		public class Builder : Java.Lang.Object
		{
			public Builder (Android.Content.Context context) { }
			public Builder SetContentIntent (PendingIntent intent) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetTicker (string tickerText) => this;
			public Builder SetContentTitle (string title) => this;
			public Builder SetContentText (string text) => this;
			public Builder SetAutoCancel (bool autoCancel) => this;
			public Builder AddAction (Action action) => this;
			public Builder SetColor (int argb) => this;
			public Builder SetChannelId (string channelId) => this;
			/// <summary>
			/// Gives an empty notification keeping none of the setter values, unlike Android, which
			/// builds one from them.
			/// </summary>
			public Notification Build () => new Notification ();
		}
		public class Action : Java.Lang.Object
		{
			public class Builder : Java.Lang.Object
			{
				public Builder (int icon, string title, PendingIntent intent) { }
				public Action Build () => new Action ();
			}
		}
	}
	public enum DownloadStatus { Pending = 1, Running = 2, Paused = 4, Successful = 8, Failed = 16 }
	public class DownloadManager : Java.Lang.Object
	{
		public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
		/// <summary>
		/// Queues nothing and returns 0, unlike Android, which starts the download and returns its
		/// new ID.
		/// </summary>
		public long Enqueue (Request request) => 0;
		public Android.Database.ICursor InvokeQuery (Query query) => null;
		public class Request : Java.Lang.Object
		{
			public Request (Android.Net.Uri uri) { }
			public Request SetDestinationInExternalFilesDir (Android.Content.Context context, string dirType, string subPath) => this;
		}
		public class Query : Java.Lang.Object
		{
			public Query SetFilterById (params long[] ids) => this;
		}
	}
}

namespace Android.Annotation
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class TargetApiAttribute : Attribute
	{
		public int Value { get; set; }
	}
}

namespace Android.Bluetooth
{
	public sealed partial class BluetoothAdapter
	{
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED", ExtraState = "android.bluetooth.adapter.extra.STATE";
	}
	public enum State { Off = 10, TurningOn = 11, On = 12, TurningOff = 13 }
}

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }
	public partial class Context
	{
		public const string PowerService = "power", DownloadService = "download";
		public virtual Android.Content.Res.AssetManager Assets => null;
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => null;
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) { }
		public string GetString (int resId) => null;
		public virtual Java.IO.File GetExternalFilesDir (string type) => null;
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => null;
	}
	public partial class ContextWrapper
	{
		/// <summary>The context Android attaches to an activity or service; its application context is this one's.</summary>
		public Context BaseContext { get; private set; }
		protected virtual void AttachBaseContext (Context @base) { BaseContext = @base; }
		public override Context ApplicationContext => BaseContext?.ApplicationContext;
	}
	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		void Apply ();
	}
	public partial class Intent
	{
		public const string ActionView = "android.intent.action.VIEW", ActionPick = "android.intent.action.PICK";
		public const string CategoryDefault = "android.intent.category.DEFAULT", CategoryBrowsable = "android.intent.category.BROWSABLE";
		Android.Net.Uri data;
		public Intent (string action, Android.Net.Uri uri) { data = uri; }
		/// <summary>The data URI set on the intent (a deep link's); kept as given.</summary>
		public Android.Net.Uri Data => data;
		/// <summary>
		/// Always null in this stub, even after SetAction or the two-argument constructor, unlike
		/// Android, which returns the action set on the intent.
		/// </summary>
		public string Action => null;
		public Intent SetAction (string action) => this;
		public Intent PutExtra (string name, int value) => this;
		public Intent PutExtra (string name, Android.OS.IParcelable value) => this;
		public Intent PutExtras (Android.OS.Bundle extras) => this;
		/// <summary>
		/// Both getters return the default because PutExtra stores nothing here; Android returns
		/// the stored extra when one exists.
		/// </summary>
		public int GetIntExtra (string name, int defaultValue) => defaultValue;
		public long GetLongExtra (string name, long defaultValue) => defaultValue;
		public Intent SetDataAndType (Android.Net.Uri data, string type) => this;
		public ComponentName ResolveActivity (Android.Content.PM.PackageManager pm) => null;
	}
	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action) { }
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
	public enum Permission { Denied = -1, Granted = 0 }
	[Flags] public enum PackageInfoFlags { MatchDefaultOnly = 65536 }
	public class ResolveInfo : Java.Lang.Object { }
	public partial class PackageManager
	{
		public virtual IList<ResolveInfo> QueryIntentActivities (Android.Content.Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> ();
	}
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; set; }
	}
	public partial class Resources
	{
		public Configuration Configuration => null;
		public Android.Graphics.Color GetColor (int id) => default;
	}
}

namespace Android.Database
{
	public interface ICursor : IJavaObject
	{
		bool MoveToFirst ();
		int GetColumnIndex (string columnName);
		int GetInt (int columnIndex);
		void Close ();
	}
}

namespace Android.Graphics
{
	public partial class Matrix
	{
		public bool PreRotate (float degrees) => true;
	}
}

namespace Android.Net
{
	public partial class Uri : Android.OS.IParcelable
	{
		public virtual string Scheme => null;
		public virtual string EncodedPath => null;
		public virtual string GetQueryParameter (string key) => null;
	}
}

namespace Android.OS
{
	public interface IParcelable : IJavaObject { }
	public partial class Bundle
	{
		public int GetInt (string key, int defaultValue) => defaultValue;
	}
	public sealed class PowerManager : Java.Lang.Object
	{
		public bool IsPowerSaveMode => false;
	}
	public static partial class Environment
	{
		public static string DirectoryPictures => "Pictures";
		public static string DirectoryDownloads => "Download";
	}
}

namespace Android.Provider
{
	public static partial class Settings
	{
		public static class Global
		{
			public const string AnimatorDurationScale = "animator_duration_scale";
			/// <summary>
			/// Returns def even if the setting is stored, unlike Android, which returns the stored
			/// value.
			/// </summary>
			public static float GetFloat (Android.Content.ContentResolver cr, string name, float def) => def;
		}
	}
}

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Text.Style
{
	public abstract class ClickableSpan : Java.Lang.Object
	{
		public abstract void OnClick (Android.Views.View widget);
	}
}

namespace Android.Views
{
	public abstract partial class Window
	{
		public bool RequestFeature (WindowFeatures featureId) => false;
	}
}

namespace Android.Webkit
{
	public class WebView : Android.Widget.FrameLayout
	{
		public WebView (Android.Content.Context context) : base (context) { }
		public WebSettings Settings => null;
		public virtual void LoadUrl (string url) { }
		public virtual void SetWebViewClient (WebViewClient client) { }
	}
	public abstract class WebSettings : Java.Lang.Object
	{
		public abstract bool JavaScriptEnabled { get; set; }
		public abstract bool AllowUniversalAccessFromFileURLs { get; set; }
		public abstract bool BuiltInZoomControls { get; set; }
		public abstract bool DisplayZoomControls { get; set; }
		public abstract void SetSupportZoom (bool support);
	}
	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public void SetSingleLine (bool singleLine) { }
	}
	public abstract class CompoundButton : Button
	{
		protected CompoundButton (Android.Content.Context context) : base (context) { }
		public virtual bool Checked { get; set; }
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		/// <summary>
		/// IsChecked is always false and CheckedChange is never raised here, unlike Android, which
		/// raises it with the new state when the button toggles.
		/// </summary>
		public class CheckedChangeEventArgs : EventArgs { public bool IsChecked => false; }
	}
	public class Switch : CompoundButton
	{
		public Switch (Android.Content.Context context) : base (context) { }
		public Android.Graphics.Drawables.Drawable ThumbDrawable { get; set; }
	}
}
