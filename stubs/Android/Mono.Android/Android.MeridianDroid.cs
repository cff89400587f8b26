// Stand-in for the parts of Mono.Android's Android.* framework that 004_MeridianDroid calls
// (app, content, graphics, views, widgets, locations, notifications, ...): there is no Android
// here, so members do nothing and return defaults.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android
{
	public static class Resource
	{
		public static class Id { public const int Home = 16908332, Text1 = 16908308, Text2 = 16908309; }
		public static class Layout { public const int SimpleListItem2 = 17367044, SimpleSpinnerDropDownItem = 17367049, SimpleListItemMultipleChoice = 17367056; }
		public static class Drawable { public const int IcDialogAlert = 17301543; }
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public string Icon { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }
		public string[] Actions { get; }
		public string[] Categories { get; set; }
	}
	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }
	public enum NotificationImportance { Default = 3, High = 4, Low = 2 }
	public enum NotificationPriority { Default = 0, High = 1, Low = -1 }

	public partial class Activity
	{
		/// <summary>
		/// Always null, whatever the id, while Android returns the view with that id from the
		/// content view; any cast or member access on the result fails here.
		/// </summary>
		public Android.Views.View FindViewById (int id) => null;
		public T FindViewById<T> (int id) where T : Android.Views.View => null;
		public virtual void SetContentView (int layoutResID) { }
		public Android.Views.LayoutInflater LayoutInflater => null;
		public ActionBar ActionBar => null;
		public FragmentManager FragmentManager => null;
		public Android.Content.Intent Intent { get; set; }
		public Android.Views.Window Window => null;
		public string Title { get; set; }
		public virtual bool OnCreateOptionsMenu (Android.Views.IMenu menu) => false;
		public virtual bool OnPrepareOptionsMenu (Android.Views.IMenu menu) => false;
		public virtual bool OnOptionsItemSelected (Android.Views.IMenuItem item) => false;
		public Android.Views.MenuInflater MenuInflater => null;
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data) { }
		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode) { }
		/// <summary>
		/// The action is dropped and never runs, while Android runs it on the UI thread, at once
		/// when already there and otherwise by posting it.
		/// </summary>
		public void RunOnUiThread (Action action) { }
		public void SetResult (Result resultCode) { }
		public void SetResult (Result resultCode, Android.Content.Intent data) { }
	}
	public class ActionBar : Java.Lang.Object
	{
		public string Title { get; set; }
		public void SetTitle (int resId) { }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }
		public void SetHomeButtonEnabled (bool enabled) { }
		public void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable d) { }
	}
	public class FragmentManager : Java.Lang.Object { public int BackStackEntryCount => 0; }
	public class Dialog : Java.Lang.Object
	{
		public virtual void Show () { }
		public virtual void Dismiss () { }
		public void SetTitle (string title) { }
		public void SetTitle (int titleId) { }
		public void SetMessage (string message) { }
		public void SetCancelable (bool flag) { }
	}
	public partial class AlertDialog : Dialog
	{
		public void SetButton (string text, EventHandler<Android.Content.DialogClickEventArgs> handler) { }
		public void SetButton (int whichButton, string text, EventHandler<Android.Content.DialogClickEventArgs> handler) { }
		public void SetIcon (int iconId) { }
		public partial class Builder : Java.Lang.Object
		{
			public Builder (Android.Content.Context context) { }
			public Builder SetTitle (string title) => this;
			public Builder SetTitle (int titleId) => this;
			public Builder SetMessage (string message) => this;
			public Builder SetMessage (int messageId) => this;
			public Builder SetIcon (int iconId) => this;
			public Builder SetCancelable (bool cancelable) => this;
			public Builder SetPositiveButton (string text, EventHandler<Android.Content.DialogClickEventArgs> handler) => this;
			public Builder SetPositiveButton (int textId, EventHandler<Android.Content.DialogClickEventArgs> handler) => this;
			public Builder SetNegativeButton (string text, EventHandler<Android.Content.DialogClickEventArgs> handler) => this;
			public Builder SetNegativeButton (int textId, EventHandler<Android.Content.DialogClickEventArgs> handler) => this;
			/// <summary>
			/// The builder keeps none of the title, message, icon or button settings, so the dialog
			/// it returns is blank and its Show does nothing.
			/// </summary>
			public AlertDialog Create () => new AlertDialog ();
			public AlertDialog Show () => new AlertDialog ();
		}
	}
	public partial class PendingIntent
	{
		public static PendingIntent GetActivity (Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) => null;
	}
	[Flags] public enum PendingIntentFlags { UpdateCurrent = 134217728, OneShot = 1073741824 }
	public sealed partial class Notification : Java.Lang.Object { }
	public sealed class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) { }
		public void SetSound (Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
	}
	public class NotificationManager : Java.Lang.Object
	{
		public void CreateNotificationChannel (NotificationChannel channel) { }
		public void Notify (int id, Notification notification) { }
		public void Cancel (int id) { }
	}
	public class ActivityManager : Java.Lang.Object
	{
		/// <summary>
		/// Always an empty list, so no service is ever found running, whatever is running on a
		/// device.
		/// </summary>
		public IList<RunningServiceInfo> GetRunningServices (int maxNum) => new List<RunningServiceInfo> ();
		public class RunningServiceInfo : Java.Lang.Object { public Android.Content.ComponentName Service => null; }
	}
	public class Application : Android.Content.ContextWrapper { public static Android.Content.Context Context => null; }
}

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Exported { get; set; }
		public bool Enabled { get; set; }
	}
	public class DialogClickEventArgs : EventArgs { public int Which => 0; }
	public interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, Android.OS.IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}
	public sealed class ComponentName : Java.Lang.Object { public string ClassName => null; }
	[Flags] public enum Bind { None = 0, AutoCreate = 1 }
	[Flags] public enum ActivityFlags { NewTask = 268435456, ClearTop = 67108864, IncludeStoppedPackages = 32, GrantReadUriPermission = 1 }

	public partial class Context
	{
		public const string LocationService = "location", InputMethodService = "input_method", NotificationService = "notification", ActivityService = "activity";
		/// <summary>
		/// Null for every service name, while Android returns the system manager asked for, such as
		/// the LocationManager for "location"; code casting and using the result fails here.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public virtual Android.Content.Res.Resources Resources => null;
		public virtual Context ApplicationContext => null;
		public virtual Java.IO.File CacheDir => null;
		public virtual ContentResolver ContentResolver => null;
		public virtual string PackageName => null;
		public virtual void StartActivity (Intent intent) { }
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags) => false;
		public virtual Android.Content.PM.PackageManager PackageManager => null;
	}
	public class ContentResolver : Java.Lang.Object
	{
		public Android.Content.Res.AssetFileDescriptor OpenAssetFileDescriptor (Android.Net.Uri uri, string mode) => null;
	}
	public partial class Intent
	{
		public const string ActionSend = "android.intent.action.SEND", ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraEmail = "android.intent.extra.EMAIL";
		public Intent (Context packageContext, Type type) { }
		public Intent (string action) { }
		public Android.OS.Bundle Extras => null;
		public string GetStringExtra (string name) => null;
		public Java.IO.ISerializable GetSerializableExtra (string name) => null;
		public Intent PutExtra (string name, string value) => this;
		public Intent PutExtra (string name, string[] value) => this;
		public Intent PutExtra (string name, Java.IO.ISerializable value) => this;
		public Intent SetType (string type) => this;
		public Intent AddFlags (ActivityFlags flags) => this;
	}
}

namespace Android.Content.PM
{
	[Flags] public enum ConfigChanges { Locale = 4, Orientation = 128, ScreenSize = 1024, UiMode = 512, LayoutDirection = 8192 }
	public partial class PackageManager : Java.Lang.Object { }
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		public string GetString (int id) => null;
		public string GetText (int id) => null;
		public int GetIdentifier (string name, string defType, string defPackage) => 0;
		public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics ();
		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => null;
	}
}

namespace Android.OS
{
	public partial class Bundle
	{
		public void PutSerializable (string key, Java.IO.ISerializable value) { }
		public Java.IO.ISerializable GetSerializable (string key) => null;
		public ICollection<string> KeySet () => new List<string> ();
		public Java.Lang.Object Get (string key) => null;
	}
	public enum BuildVersionCodes { Honeycomb = 11, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26 }
	public static class Build
	{
		/// <summary>
		/// Always 0, below every BuildVersionCodes member, so a check such as SdkInt &gt;=
		/// BuildVersionCodes.Lollipop is false and only the oldest-version branches run, unlike a
		/// device, which reports its own API level.
		/// </summary>
		public static class VERSION { public static BuildVersionCodes SdkInt => 0; }
	}
	public static partial class Environment
	{
		public static string DirectoryDocuments => "Documents";
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => null;
	}
	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		/// <summary>
		/// The action is never queued or run and the result is false, while Android queues it on
		/// the handler's looper and returns true when queued.
		/// </summary>
		public bool Post (Action action) => false;
	}
}

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }
		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;
		public static implicit operator int (Color c) => c.argb;
		/// <summary>
		/// Any string gives a Color of 0 (every channel 0), while Android parses forms like
		/// "#RRGGBB" and throws on text it cannot read; HSVToColor below likewise ignores its
		/// input.
		/// </summary>
		public static Color ParseColor (string colorString) => new Color ();
		public static Color HSVToColor (float[] hsv) => new Color ();
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);
		public static Color Transparent => new Color (0);
		public static Color White => new Color (unchecked ((int)0xFFFFFFFF));
		public static Color Black => new Color (unchecked ((int)0xFF000000));
		public static Color Green => new Color (unchecked ((int)0xFF008000));
		public static Color BlueViolet => new Color (unchecked ((int)0xFF8A2BE2));
		public static Color OrangeRed => new Color (unchecked ((int)0xFFFF4500));
		public static Color Red => new Color (unchecked ((int)0xFFFF0000));
	}
	public partial class Bitmap
	{
		public int Width => 0;
		public int Height => 0;
		public static Bitmap CreateBitmap (int width, int height, Config config) => null;
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) => null;
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => null;
		public void EraseColor (int color) { }
		/// <summary>
		/// Writes nothing to the stream and returns false, while Android encodes the bitmap in the
		/// given format and quality.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) => false;
		public void Recycle () { }
		public sealed class Config : Java.Lang.Object
		{
			public static Config Argb8888 => null;
			public static Config Argb4444 => null;
		}
		public sealed class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Png => null;
			public static CompressFormat Jpeg => null;
		}
	}
	public static class BitmapFactory
	{
		/// <summary>
		/// Both decoders always give null, which Android does only when the image cannot be
		/// decoded.
		/// </summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => null;
		public static Bitmap DecodeFile (string pathName) => null;
	}
	public partial class Canvas
	{
		public Canvas (Bitmap bitmap) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawPath (Path path, Paint paint) { }
		public void DrawColor (Color color, PorterDuff.Mode mode) { }
		public void DrawColor (Color color) { }
	}
	[Flags] public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2 }
	public class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Paint (PaintFlags flags) { }
		public Color Color { get; set; }
		public int Alpha { get; set; }
		public float TextSize { get; set; }
		public bool AntiAlias { get; set; }
		public void SetStyle (Style style) { }
		public void GetTextBounds (string text, int start, int end, Rect bounds) { }
		public sealed class Style : Java.Lang.Object
		{
			public static Style Fill => null;
			public static Style Stroke => null;
		}
	}
	public class PorterDuff : Java.Lang.Object
	{
		public sealed class Mode : Java.Lang.Object
		{
			public static Mode Clear => null;
			public static Mode SrcIn => null;
			public static Mode SrcAtop => null;
		}
	}
	public class Path : Java.Lang.Object
	{
		public void MoveTo (float x, float y) { }
		public void LineTo (float x, float y) { }
		public void Close () { }
	}
	public sealed class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}
	public partial class RectF
	{
		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
	}
	public class Typeface : Java.Lang.Object
	{
		public static Typeface Default => null;
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => null;
	}
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object { }
	public class AssetFileDescriptor : Java.Lang.Object
	{
		public Java.IO.FileDescriptor FileDescriptor => null;
		public void Close () { }
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable
	{
		public virtual void SetColorFilter (Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) { }
		public virtual void SetTint (int tintColor) { }
	}
	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Android.Graphics.Color color) { }
		public override int Opacity => 0;
		public override void Draw (Android.Graphics.Canvas canvas) { }
		public override void SetAlpha (int alpha) { }
		public override void SetColorFilter (Android.Graphics.ColorFilter colorFilter) { }
	}
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable () { }
		public BitmapDrawable (Android.Content.Res.Resources res, Android.Graphics.Bitmap bitmap) { }
		public Android.Graphics.Bitmap Bitmap => null;
		public override int Opacity => 0;
		public override void Draw (Android.Graphics.Canvas canvas) { }
		public override void SetAlpha (int alpha) { }
		public override void SetColorFilter (Android.Graphics.ColorFilter colorFilter) { }
	}
}

namespace Android.Bluetooth
{
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		// An adapter that is switched off unless BLUETOOTH=on (read on each call).
		public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter ();
		public bool IsEnabled => Environment.GetEnvironmentVariable ("BLUETOOTH") == "on";
	}
}

namespace Android.Locations
{
	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, Availability status, Android.OS.Bundle extras);
	}
	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps", NetworkProvider = "network";
		public bool IsProviderEnabled (string provider) => false;
		/// <summary>
		/// The listener is never called back, so code waiting for a fix by this route never gets
		/// one; IsProviderEnabled above reports every provider as off.
		/// </summary>
		public void RequestSingleUpdate (string provider, ILocationListener listener, Android.OS.Looper looper) { }
		public void RemoveUpdates (ILocationListener listener) { }
		public string GetBestProvider (Criteria criteria, bool enabledOnly) => null;
	}
	public sealed class Criteria : Java.Lang.Object
	{
		public Accuracy Accuracy { get; set; }
		public Power PowerRequirement { get; set; }
	}
	public enum Accuracy { NoRequirement = 0, Fine = 1, Coarse = 2 }
	public enum Power { NoRequirement = 0, Low = 1, Medium = 2, High = 3 }
	public sealed class Geocoder : Java.Lang.Object
	{
		public Geocoder (Android.Content.Context context) { }
		/// <summary>
		/// Always an empty list, so no address is ever found for any position.
		/// </summary>
		public IList<Address> GetFromLocation (double latitude, double longitude, int maxResults) => new List<Address> ();
	}
	public class Address : Java.Lang.Object { }
}

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object { public static Looper MainLooper => null; }
}

namespace Android.Media
{
	public sealed class AudioAttributes : Java.Lang.Object { }
	public class ExifInterface : Java.Lang.Object
	{
		public ExifInterface (string filename) { }
		public const string TagOrientation = "Orientation";
		/// <summary>
		/// Always hands back the default, as if the tag were missing, while Android returns the
		/// stored value when the file has that tag; an orientation read here never shows rotation.
		/// </summary>
		public int GetAttributeInt (string tag, int defaultValue) => defaultValue;
	}
}

namespace Android.Net
{
	public partial class Uri
	{
		public static Uri WithAppendedPath (Uri baseUri, string pathSegment) => null;
		public static Uri FromFile (Java.IO.File file) => null;
		public virtual string Path => null;
	}
}

namespace Android.Provider
{
	public static class Contacts { public static Android.Net.Uri ContentUri => null; }
	public static partial class Settings { public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS"; }
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ExtraOutput = "output";
		public static class Images
		{
			public static class Media
			{
				public static Android.Net.Uri ExternalContentUri => null;
				public static string InsertImage (Android.Content.ContentResolver cr, Android.Graphics.Bitmap source, string title, string description) => null;
			}
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Density and ScaledDensity start at 1 and the pixel sizes at 0, in place of the device's
		/// real values, so dp-to-pixel sums leave numbers unchanged.
		/// </summary>
		public float Density { get; set; } = 1;
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float ScaledDensity { get; set; } = 1;
	}
	public static class Log
	{
		public static int Debug (string tag, string msg) => 0;
		public static int Info (string tag, string msg) => 0;
		public static int Error (string tag, string msg) => 0;
	}
}

namespace Android.Views
{
	public partial class View
	{
		public int Id { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Android.Views.IViewParent Parent => null;
		public T FindViewById<T> (int id) where T : View => null;
		/// <summary>
		/// Every call gives 0, while Android gives a new nonzero id each time, so views given ids
		/// this way all share one id.
		/// </summary>
		public static int GenerateViewId () => 0;
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
		public void Layout (int l, int t, int r, int b) { }
		public virtual bool Focusable { get; set; }
		public bool Clickable { get; set; }
		public bool RequestFocusFromTouch () => false;
		public int MeasuredWidth => 0;
		public int MeasuredHeight => 0;
		public bool RequestFocus () => false;
		public Android.OS.IBinder WindowToken => null;
		public virtual void SetBackgroundColor (Android.Graphics.Color color) { }
		public Android.Graphics.Drawables.Drawable Background { get; set; }
		public bool Enabled { get; set; }
		public int Width => 0;
		public int Height => 0;
		public Android.Content.Res.Resources Resources => null;
		public void Invalidate () { }
		public bool PostDelayed (Action action, long delayMillis) => false;
		/// <summary>
		/// Never raised here, since no touch input ever reaches a view.
		/// </summary>
		public event EventHandler<TouchEventArgs> Touch;
		public class TouchEventArgs : EventArgs { public bool Handled { get; set; } public MotionEvent Event => null; }
		public static class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => 0;
			public static int GetSize (int measureSpec) => 0;
		}
	}
	public sealed class MotionEvent : Java.Lang.Object { public MotionEventActions Action => 0; }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }
	public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
	public interface IViewParent : IJavaObject { }
	public partial class ViewGroup : IViewParent
	{
		public void AddView (View child) { }
		public void AddView (View child, int width, int height) { }
		public void AddView (View child, LayoutParams @params) { }
		public void RemoveView (View view) { }
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, WrapContent = -2, FillParent = -1;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
		}
	}
	public class LayoutInflater : Java.Lang.Object
	{
		public View Inflate (int resource, ViewGroup root) => null;
		public View Inflate (int resource, ViewGroup root, bool attachToRoot) => null;
		public static LayoutInflater From (Android.Content.Context context) => null;
	}
	public interface IMenu : IJavaObject
	{
		IMenuItem FindItem (int id);
		IMenuItem Add (string title);
		void Clear ();
		int Size ();
		IMenuItem GetItem (int index);
	}
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		View ActionView { get; }
		bool IsVisible { get; }
		IMenuItem SetVisible (bool visible);
		IMenuItem SetOnMenuItemClickListener (IMenuItemOnMenuItemClickListener menuItemClickListener);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetTitle (string title);
		Android.Graphics.Drawables.Drawable Icon { get; }
	}
	public interface IMenuItemOnMenuItemClickListener : IJavaObject { bool OnMenuItemClick (IMenuItem item); }
	public class MenuInflater : Java.Lang.Object { public void Inflate (int menuRes, IMenu menu) { } }
	public abstract partial class Window : Java.Lang.Object
	{
		public void AddFlags (WindowManagerFlags flags) { }
	}
	[Flags] public enum WindowManagerFlags { Fullscreen = 1024, KeepScreenOn = 128, DrawsSystemBarBackgrounds = -2147483648, TranslucentStatus = 67108864 }
	public enum WindowFeatures { NoTitle = 1, ActionBar = 8 }
}

namespace Android.Views.InputMethods
{
	[Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
	[Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }
	public sealed class InputMethodManager : Java.Lang.Object
	{
		public bool ShowSoftInput (Android.Views.View view, ShowFlags flags) => false;
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}

namespace Android.Webkit
{
	public sealed class URLUtil : Java.Lang.Object
	{
		/// <summary>
		/// Every string is judged invalid, even a well-formed http or https link.
		/// </summary>
		public static bool IsValidUrl (string url) => false;
	}
}

namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }
	public class Toast : Java.Lang.Object
	{
		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration) => new Toast ();
		public static Toast MakeText (Android.Content.Context context, int resId, ToastLength duration) => new Toast ();
		public virtual void Show () { }
	}
	public partial class TextView
	{
		public string Text { get; set; }
		public virtual void SetTextColor (Android.Graphics.Color color) { }
		public float TextSize { get; set; }
		public Android.Graphics.Typeface Typeface { get; set; }
		public virtual void SetLines (int lines) { }
	}
	public partial class ImageView
	{
		public void SetImageBitmap (Android.Graphics.Bitmap bm) { }
		public void SetColorFilter (Android.Graphics.Color color) { }
		public void SetColorFilter (Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) { }
	}
	public class Button : TextView { public Button (Android.Content.Context context) : base (context) { } }
	public class EditText : TextView { public EditText (Android.Content.Context context) : base (context) { } }
	public class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Android.Content.Context context) : base (context) { }
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public float Weight { get; set; }
		}
	}
	public partial class FrameLayout
	{
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams { public LayoutParams (int width, int height) : base (width, height) { } }
	}
	public class ProgressBar : Android.Views.View
	{
		public ProgressBar (Android.Content.Context context) : base (context) { }
		public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; set; }
	}
	public interface IAdapter : IJavaObject { int Count { get; } }
	public interface IListAdapter : IAdapter { }
	public interface ISpinnerAdapter : IAdapter { }
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		public abstract int Count { get; }
		public virtual void NotifyDataSetChanged () { }
		public virtual int ViewTypeCount => 1;
		public virtual int GetItemViewType (int position) => 0;
		public abstract Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent);
	}
	public class ArrayAdapter : BaseAdapter
	{
		/// <summary>
		/// The count stays 0 and Add, AddAll and GetItem keep and return nothing, so lists and
		/// spinners built on this adapter show no rows.
		/// </summary>
		public override int Count => 0;
		public override Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent) => null;
		public Android.Content.Context Context => null;
		public virtual void SetDropDownViewResource (int resource) { }
		public virtual void Clear () { }
	}
	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Android.Content.Context context, int textViewResourceId) { }
		public ArrayAdapter (Android.Content.Context context, int textViewResourceId, IList<T> objects) { }
		public ArrayAdapter (Android.Content.Context context, int textViewResourceId, T[] objects) { }
		public ArrayAdapter (Android.Content.Context context, int resource, int textViewResourceId, IList<T> objects) { }
		public virtual void Add (T @object) { }
		public virtual void AddAll (ICollection<T> collection) { }
		public virtual T GetItem (int position) => default;
	}
	public abstract class AdapterView : Android.Views.ViewGroup
	{
		public AdapterView (Android.Content.Context context) : base (context) { }
		public Java.Lang.Object GetItemAtPosition (int position) => null;
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public class ItemClickEventArgs : EventArgs { public int Position => 0; public long Id => 0; public Android.Views.View View => null; public AdapterView Parent => null; }
		public class ItemSelectedEventArgs : EventArgs { public int Position => 0; public long Id => 0; public Android.Views.View View => null; public AdapterView Parent => null; }
		public interface IOnItemClickListener : IJavaObject { void OnItemClick (AdapterView parent, Android.Views.View view, int position, long id); }
	}
	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		public AdapterView (Android.Content.Context context) : base (context) { }
		public abstract T Adapter { get; set; }
	}
	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		public AbsListView (Android.Content.Context context) : base (context) { }
		public override IListAdapter Adapter { get; set; }
		public ChoiceMode ChoiceMode { get; set; }
		public void SetItemChecked (int position, bool value) { }
	}
	public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }
	public class ListView : AbsListView
	{
		public ListView (Android.Content.Context context) : base (context) { }
	}
	public class Spinner : AdapterView<ISpinnerAdapter>
	{
		public Spinner (Android.Content.Context context) : base (context) { }
		public override ISpinnerAdapter Adapter { get; set; }
	}
	public class SearchView : LinearLayout
	{
		public SearchView (Android.Content.Context context) : base (context) { }
		public void SetQueryHint (string hint) { }
		public void SetQuery (string query, bool submit) { }
		public void SetOnQueryTextListener (IOnQueryTextListener listener) { }
		public void SetIconifiedByDefault (bool iconified) { }
		/// <summary>
		/// Always null, not the text typed into the search box.
		/// </summary>
		public string Query => null;
		public bool Iconified { get; set; }
		public void OnActionViewCollapsed () { }
		public void OnActionViewExpanded () { }
		public event EventHandler<CloseEventArgs> Close;
		public interface IOnQueryTextListener : IJavaObject
		{
			bool OnQueryTextChange (string newText);
			bool OnQueryTextSubmit (string query);
		}
		public class CloseEventArgs : EventArgs { public bool Handled { get; set; } }
	}
	public class CheckedTextView : TextView
	{
		public CheckedTextView (Android.Content.Context context) : base (context) { }
		public bool Checked { get; set; }
	}
}
