/*
 * Turns directions callbacks made by Java into .NET events on the map view. The Java runtime
 * creates its half of the listener from the registered class name, and each callback lands in one
 * of the On... methods here. Each method passes it to the matching public handler field, with the
 * stored sender. Callbacks that return a boolean wrap their argument in an event-args object whose
 * Handled flag starts true, so a handler can clear it to report the event as not consumed.
 * __IsEmpty tells whether any handler field is still set.
 */
namespace Com.Sysanex.Meridian.Maps
{
	public partial class MapView
	{
		/// <summary>
		/// Handled can be written, so the handler's choice flows back to the Java caller through
		/// OnDirectionsClick. P0 can only be read and holds the marker exactly as the callback
		/// delivered it.
		/// </summary>
		public class DirectionsClickEventArgs : global::System.EventArgs
		{

			public DirectionsClickEventArgs (bool handled, global::Com.Sysanex.Meridian.Maps.Marker p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Sysanex.Meridian.Maps.Marker p0;
			public global::Com.Sysanex.Meridian.Maps.Marker P0 {
				get { return p0; }
			}
		}

		public class DirectionsClosedEventArgs : global::System.EventArgs
		{

			public DirectionsClosedEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}

		/// <summary>
		/// P0 is the error object as the Java error callback handed it over. Only Handled can be
		/// changed by the handler.
		/// </summary>
		public class DirectionsErrorEventArgs : global::System.EventArgs
		{

			public DirectionsErrorEventArgs (bool handled, global::Java.Lang.Throwable p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Java.Lang.Throwable p0;
			public global::Java.Lang.Throwable P0 {
				get { return p0; }
			}
		}

		public class DirectionsStartEventArgs : global::System.EventArgs
		{

			public DirectionsStartEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}

		/// <summary>
		/// P0 is the new step index as received; nothing here checks its range.
		/// </summary>
		public class RouteStepIndexChangeEventArgs : global::System.EventArgs
		{

			public RouteStepIndexChangeEventArgs (bool handled, int p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

	/// <summary>
	/// The Register name links this managed class to a Java class that the runtime can create. Java
	/// code that holds this listener therefore calls back into the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/sysanex/meridian/maps/MapView_DirectionsEventListenerImplementor")]
	internal sealed class IDirectionsEventListenerImplementor : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maps.MapView.IDirectionsEventListener {

	/// <summary>
	/// Passed as the sender to every handler and set once in the constructor.
	/// </summary>
	object sender;
	
	/// <summary>
	/// StartCreateInstance creates the Java object through the no-argument constructor descriptor
	/// "()V". TransferLocalRef hands that local reference to the base object, so it needs no
	/// separate release. FinishCreateInstance then completes construction once the managed peer
	/// exists.
	/// </summary>
	public IDirectionsEventListenerImplementor (object sender) :
		base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maps/MapView_DirectionsEventListenerImplementor", "()V"),
			global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
	{
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		this.sender = sender;
	}
	
#pragma warning disable 0169
	public bool OnDirectionsClick (global::Com.Sysanex.Meridian.Maps.Marker p0)
	{
		// The delegate is copied into a local first, so a handler removed by another thread
		// between the null check and the call cannot cause a NullReferenceException.
		var __h = OnDirectionsClickHandler;
		// With no handler attached, the Java caller gets false, the same result as a handler that
		// clears Handled.
		if (__h == null)
			return default (bool);
		// Handled starts true. A handler that leaves it alone makes this return true; one that
		// sets it to false makes it return false.
		var __e = new global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClickEventArgs (true, p0);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169
	
	public global::System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClickEventArgs> OnDirectionsClickHandler;

#pragma warning disable 0169
	public bool OnDirectionsClosed ()
	{
		var __h = OnDirectionsClosedHandler;
		if (__h == null)
			return default (bool);
		var __e = new global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClosedEventArgs (true);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169
	
	public global::System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsClosedEventArgs> OnDirectionsClosedHandler;

#pragma warning disable 0169
	public bool OnDirectionsError (global::Java.Lang.Throwable p0)
	{
		var __h = OnDirectionsErrorHandler;
		if (__h == null)
			return default (bool);
		var __e = new global::Com.Sysanex.Meridian.Maps.MapView.DirectionsErrorEventArgs (true, p0);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169
	
	public global::System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsErrorEventArgs> OnDirectionsErrorHandler;

#pragma warning disable 0169
	/// <summary>
	/// The reroute callback returns nothing, so it raises a plain EventArgs with no Handled flag to
	/// read back.
	/// </summary>
	public void OnDirectionsReroute ()
	{
		var __h = OnDirectionsRerouteHandler;
		if (__h != null)
			__h (sender, new global::System.EventArgs ());
	}
#pragma warning restore 0169
	
	public global::System.EventHandler OnDirectionsRerouteHandler;

#pragma warning disable 0169
	public bool OnDirectionsStart ()
	{
		var __h = OnDirectionsStartHandler;
		if (__h == null)
			return default (bool);
		var __e = new global::Com.Sysanex.Meridian.Maps.MapView.DirectionsStartEventArgs (true);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169
	
	public global::System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.DirectionsStartEventArgs> OnDirectionsStartHandler;

#pragma warning disable 0169
	public bool OnRouteStepIndexChange (int p0)
	{
		var __h = OnRouteStepIndexChangeHandler;
		if (__h == null)
			return default (bool);
		var __e = new global::Com.Sysanex.Meridian.Maps.MapView.RouteStepIndexChangeEventArgs (true, p0);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169
	
	public global::System.EventHandler<global::Com.Sysanex.Meridian.Maps.MapView.RouteStepIndexChangeEventArgs> OnRouteStepIndexChangeHandler;

#pragma warning disable 0169
	public void OnUseAccessiblePathsChange ()
	{
		var __h = OnUseAccessiblePathsChangeHandler;
		if (__h != null)
			__h (sender, new global::System.EventArgs ());
	}
#pragma warning restore 0169
	
	public global::System.EventHandler OnUseAccessiblePathsChangeHandler;
		
		/// <summary>
		/// Returns true only when all seven handler fields are null. The value argument is read
		/// without a null check, so it must not be null.
		/// </summary>
		internal static bool __IsEmpty (IDirectionsEventListenerImplementor value)
		{
			return value.OnDirectionsClickHandler == null && value.OnDirectionsClosedHandler == null && value.OnDirectionsErrorHandler == null && value.OnDirectionsRerouteHandler == null && value.OnDirectionsStartHandler == null && value.OnRouteStepIndexChangeHandler == null && value.OnUseAccessiblePathsChangeHandler == null;
		}
	}
	}
}
