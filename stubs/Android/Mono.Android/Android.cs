// Stand-in for Mono.Android's Android.* framework types (android.app, content, graphics, os, view, widget, ...):
// the Android host is not rebuilt; members do nothing and return defaults.
using System;
using Android.Runtime;

namespace Android.OS
{
	public sealed partial class Bundle : Java.Lang.Object
	{
		public Bundle () { }
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Nothing is stored, so GetString returns null even after PutString with the same key,
		/// unlike Android.
		/// </summary>
		public string GetString (string key) => null;
		public void PutString (string key, string value) { }
	}
	public interface IBinder : IJavaObject { }
	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		protected Binder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class Intent : Java.Lang.Object
	{
		public Intent () { }
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.App
{
	public partial class Activity : Android.Content.ContextWrapper
	{
		public Activity () { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnRestart () { }
		protected virtual void OnDestroy () { }
		public virtual void OnBackPressed () { }
		/// <summary>
		/// Does nothing here; on Android it closes the activity.
		/// </summary>
		public virtual void Finish () { }
	}
	public abstract partial class Service : Android.Content.ContextWrapper
	{
		public Service () { }
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract Android.OS.IBinder OnBind (Android.Content.Intent intent);
	}
	public abstract class IntentService : Service
	{
		public IntentService () { }
		protected IntentService (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;
		protected abstract void OnHandleIntent (Android.Content.Intent intent);
	}
	public sealed partial class PendingIntent : Java.Lang.Object { public PendingIntent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.App.Job
{
	public abstract class JobService : Service
	{
		public JobService () { }
		protected JobService (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;
		public abstract bool OnStartJob (JobParameters @params);
		public abstract bool OnStopJob (JobParameters @params);
	}
	public class JobInfo : Java.Lang.Object { protected JobInfo (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
	public class JobParameters : Java.Lang.Object { protected JobParameters (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object { public Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
	public partial class Canvas : Java.Lang.Object { protected Canvas (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
	public class ColorFilter : Java.Lang.Object { protected ColorFilter (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
	public partial class Matrix : Java.Lang.Object
	{
		public Matrix () { }
		protected Matrix (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class PointF : Java.Lang.Object
	{
		public PointF () { }
		public PointF (float x, float y) { X = x; Y = y; }
		protected PointF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float X { get; set; }
		public float Y { get; set; }
	}
	public partial class RectF : Java.Lang.Object
	{
		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		protected RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
		public Drawable () { }
		protected Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract int Opacity { get; }
		public abstract void Draw (Android.Graphics.Canvas canvas);
		public abstract void SetAlpha (int alpha);
		public abstract void SetColorFilter (Android.Graphics.ColorFilter colorFilter);
	}
}

namespace Android.Bluetooth
{
	public sealed class BluetoothDevice : Java.Lang.Object { public BluetoothDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public Location (string provider) { }
		protected Location (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Net
{
	public abstract partial class Uri : Java.Lang.Object
	{
		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always returns null in this stub, unlike Android, which returns a Uri for the parsed
		/// string.
		/// </summary>
		public static Uri Parse (string uriString) => null;
	}
}

namespace Android.Text
{
	public class TextPaint : Java.Lang.Object
	{
		public TextPaint () { }
		protected TextPaint (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public partial class View : Java.Lang.Object
	{
		public View (Android.Content.Context context) { }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Null here rather than the context passed to the constructor, as Android returns.
		/// </summary>
		public Android.Content.Context Context => null;
		public virtual ViewStates Visibility { get; set; }
		public event EventHandler Click;
		/// <summary>
		/// Finds nothing and returns null, unlike Android, which searches this view and its
		/// children for the ID.
		/// </summary>
		public View FindViewById (int id) => null;
	}
	public abstract partial class ViewGroup : View
	{
		public ViewGroup (Android.Content.Context context) : base (context) { }
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// No children are kept: the count is 0 and GetChildAt returns null, unlike Android, which
		/// reports the views added to the group.
		/// </summary>
		public int ChildCount => 0;
		public View GetChildAt (int index) => null;
	}
}

namespace Android.Widget
{
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Android.Content.Context context) : base (context) { }
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Android.Content.Context context) : base (context) { }
		protected RelativeLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class TextView : Android.Views.View
	{
		public TextView (Android.Content.Context context) : base (context) { }
		protected TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Android.Content.Context context) : base (context) { }
		protected ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
	public class ImageButton : ImageView
	{
		public ImageButton (Android.Content.Context context) : base (context) { }
		protected ImageButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
