// Stand-in for the parts of the Xamarin.Android.Support libraries (support-fragment, support-compat,
// appcompat-v7) that 004_MeridianDroid calls: members do nothing and return defaults.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public partial class Fragment
	{
		public Android.OS.Bundle Arguments { get; set; }
		public Android.Content.Res.Resources Resources => null;
		public FragmentManager FragmentManager => null;
		public Android.Views.View View => null;
		public string Tag => null;
		public virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState) => null;
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStart () { }
		public virtual void OnStop () { }
		public virtual void OnDestroy () { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data) { }
		public void StartActivityForResult (Android.Content.Intent intent, int requestCode) { }
		public void StartActivity (Android.Content.Intent intent) { }
		/// <summary>
		/// Null in this stub instead of the resource's text.
		/// </summary>
		public string GetString (int resId) => null;
	}
	public class DialogFragment : Fragment
	{
		public virtual void Dismiss () { }
		public virtual void Show (FragmentManager manager, string tag) { }
		public virtual int Show (FragmentTransaction transaction, string tag) => 0;
		public Android.App.Dialog Dialog => null;
		public bool ShowsDialog { get; set; }
	}
	public class ListFragment : Fragment
	{
		public Android.Widget.IListAdapter ListAdapter { get; set; }
		public Android.Widget.ListView ListView => null;
		public virtual void OnListItemClick (Android.Widget.ListView l, Android.Views.View v, int position, long id) { }
	}
	public abstract class FragmentManager : Java.Lang.Object
	{
		public virtual int BackStackEntryCount => 0;
		/// <summary>
		/// Null in this stub, so a chained Add or Replace throws NullReferenceException; the
		/// support library hands back a new transaction.
		/// </summary>
		public virtual FragmentTransaction BeginTransaction () => null;
		public virtual Fragment FindFragmentByTag (string tag) => null;
		public virtual bool ExecutePendingTransactions () => false;
		public virtual void AddOnBackStackChangedListener (IOnBackStackChangedListener listener) { }
		public interface IOnBackStackChangedListener : IJavaObject { void OnBackStackChanged (); }
	}
	public abstract class FragmentTransaction : Java.Lang.Object
	{
		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment) => this;
		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) => this;
		public virtual FragmentTransaction Add (Fragment fragment, string tag) => this;
		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment) => this;
		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) => this;
		public virtual FragmentTransaction Remove (Fragment fragment) => this;
		public virtual FragmentTransaction AddToBackStack (string name) => this;
		/// <summary>
		/// Always 0 here; the support library returns the back stack entry's id when AddToBackStack
		/// was called, and a negative number otherwise.
		/// </summary>
		public virtual int Commit () => 0;
		public virtual void CommitNow () { }
	}
	public partial class FragmentActivity
	{
		public virtual FragmentManager SupportFragmentManager => null;
	}
	public class NotificationCompat : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public Builder (Android.Content.Context context) { }
			public Builder (Android.Content.Context context, string channelId) { }
			public Builder AddAction (int icon, string title, Android.App.PendingIntent intent) => this;
			public Builder SetContentIntent (Android.App.PendingIntent intent) => this;
			public Builder SetContentText (string text) => this;
			public Builder SetContentTitle (string title) => this;
			public Builder SetOngoing (bool ongoing) => this;
			public Builder SetPriority (int pri) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetTicker (string tickerText) => this;
			public Builder SetWhen (long when) => this;
			public Builder SetColor (int argb) => this;
			public Builder SetChannelId (string channelId) => this;
			public Builder SetAutoCancel (bool autoCancel) => this;
			/// <summary>
			/// Null in this stub; the support library builds a Notification from the settings, all
			/// of which this Builder drops.
			/// </summary>
			public Android.App.Notification Build () => null;
		}
	}
}

namespace Android.Support.V4.Content
{
	public class FileProvider : Java.Lang.Object
	{
		/// <summary>
		/// Null here; the support library returns a content URI for the file and throws when the
		/// file lies outside the provider's configured paths.
		/// </summary>
		public static Android.Net.Uri GetUriForFile (Android.Content.Context context, string authority, Java.IO.File file) => null;
	}
}

namespace Android.Support.V4.Graphics.Drawable
{
	public class DrawableCompat : Java.Lang.Object
	{
		public static Android.Graphics.Drawables.Drawable Wrap (Android.Graphics.Drawables.Drawable drawable) => drawable;
		public static void SetTint (Android.Graphics.Drawables.Drawable drawable, int tint) { }
		public static Java.Lang.Object Unwrap (Android.Graphics.Drawables.Drawable drawable) => drawable;
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : Android.Views.ViewGroup
	{
		public Toolbar (Android.Content.Context context) : base (context) { }
		public Android.Views.IMenu Menu => null;
		public void InflateMenu (int resId) { }
		public void SetOnMenuItemClickListener (IOnMenuItemClickListener listener) { }
		public string Title { get; set; }
		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
		public class MenuItemClickEventArgs : EventArgs { public Android.Views.IMenuItem Item => null; public bool Handled { get; set; } }
		public interface IOnMenuItemClickListener : IJavaObject { bool OnMenuItemClick (Android.Views.IMenuItem item); }
	}
	public class SearchView : Android.Widget.LinearLayout
	{
		public SearchView (Android.Content.Context context) : base (context) { }
		public void SetQueryHint (string hint) { }
		public void SetOnQueryTextListener (IOnQueryTextListener listener) { }
		public void SetIconifiedByDefault (bool iconified) { }
		public void SetQuery (string query, bool submit) { }
		public interface IOnQueryTextListener : IJavaObject
		{
			bool OnQueryTextChange (string newText);
			bool OnQueryTextSubmit (string query);
		}
		public class SearchAutoComplete : Android.Widget.EditText
		{
			public SearchAutoComplete (Android.Content.Context context) : base (context) { }
		}
	}
}
