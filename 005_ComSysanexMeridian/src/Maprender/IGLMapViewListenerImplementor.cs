/*
 * Receives the Java map view listener callbacks on the managed side and re-raises each one as a
 * .NET event handler call. Constructing an instance creates its Java peer object. Each callback
 * method reads one public handler field and, if it is set, invokes it with the stored sender and
 * an EventArgs built from the callback's arguments. __IsEmpty reports whether every handler field
 * has been cleared.
 */
using System;
using Android.Runtime;
using Com.Sysanex.Meridian.Maps;
using Android.Graphics;

namespace Com.Sysanex.Meridian.Maprender {
	/// <summary>
	/// The Register name ties this type to a Java class path. The constructor below creates an
	/// instance of that same class, so the two strings must stay identical.
	/// </summary>
	[Register ("mono/com/sysanex/meridian/maprender/GLMapViewListenerImplementor")]
	internal sealed class IGLMapViewListenerImplementor : global::Java.Lang.Object, global::Com.Sysanex.Meridian.Maprender.IGLMapViewListener
	{
		/// <summary>
		/// Passed as the sender argument to every handler. It is fixed at construction and may be
		/// null.
		/// </summary>
		object sender;

		/// <summary>
		/// Creation happens in two phases. StartCreateInstance allocates the Java object and
		/// returns a local reference, which the base class takes over through TransferLocalRef.
		/// FinishCreateInstance then runs the Java no-argument constructor on Handle, which only
		/// exists once base construction is done.
		/// </summary>
		public IGLMapViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sysanex/meridian/maprender/GLMapViewListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True only when all eleven handler fields are null. A null value argument throws
		/// NullReferenceException instead of returning true.
		/// </summary>
		internal static bool __IsEmpty (IGLMapViewListenerImplementor value)
		{
			return value.OnCollisionHandler == null && value.OnDoubleTapHandler == null && value.OnMapClickHandler == null && value.OnMapFinishedLoadingHandler == null && value.OnMapParsingErrorHandler == null && value.OnMarkerClickHandler == null && value.OnOneFingerLongPressHandler == null && value.OnThreeFingerLongPressHandler == null && value.OnTransformUpdatedHandler == null && value.OnTwoFingerLongPressHandler == null && value.OnTwoFingerTapHandler == null;
		}

		public System.EventHandler<CollisionEventArgs> OnCollisionHandler;
		public void OnCollision (string? p0)
		{
			// The field is read once into a local. A handler cleared by another thread between the
			// null check and the call then cannot cause a NullReferenceException. Every callback
			// below repeats this pattern.
			var __h = OnCollisionHandler;
			if (__h != null)
				__h (sender, new CollisionEventArgs (p0));
		}


		public System.EventHandler<DoubleTapEventArgs> OnDoubleTapHandler;
		public void OnDoubleTap (float p0, float p1)
		{
			var __h = OnDoubleTapHandler;
			if (__h != null)
				__h (sender, new DoubleTapEventArgs (p0, p1));
		}


		/// <summary>
		/// Callbacks without arguments use the non-generic EventHandler and pass a fresh, empty
		/// EventArgs on each call.
		/// </summary>
		public System.EventHandler OnMapClickHandler;
		public void OnMapClick ()
		{
			var __h = OnMapClickHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}


		public System.EventHandler OnMapFinishedLoadingHandler;
		public void OnMapFinishedLoading ()
		{
			var __h = OnMapFinishedLoadingHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}


		public System.EventHandler OnMapParsingErrorHandler;
		public void OnMapParsingError ()
		{
			var __h = OnMapParsingErrorHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}


		public System.EventHandler<MarkerClickEventArgs> OnMarkerClickHandler;
		/// <summary>
		/// The marker is forwarded exactly as received, including null.
		/// </summary>
		public void OnMarkerClick (Marker? p0)
		{
			var __h = OnMarkerClickHandler;
			if (__h != null)
				__h (sender, new MarkerClickEventArgs (p0));
		}


		public System.EventHandler<OneFingerLongPressEventArgs> OnOneFingerLongPressHandler;
		public void OnOneFingerLongPress (float p0, float p1)
		{
			var __h = OnOneFingerLongPressHandler;
			if (__h != null)
				__h (sender, new OneFingerLongPressEventArgs (p0, p1));
		}


		public System.EventHandler OnThreeFingerLongPressHandler;
		public void OnThreeFingerLongPress ()
		{
			var __h = OnThreeFingerLongPressHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}


		public System.EventHandler<TransformUpdatedEventArgs> OnTransformUpdatedHandler;
		/// <summary>
		/// Handlers receive the same Matrix reference the callback got, not a copy.
		/// </summary>
		public void OnTransformUpdated (global::Android.Graphics.Matrix? p0)
		{
			var __h = OnTransformUpdatedHandler;
			if (__h != null)
				__h (sender, new TransformUpdatedEventArgs (p0));
		}


		public System.EventHandler OnTwoFingerLongPressHandler;
		public void OnTwoFingerLongPress ()
		{
			var __h = OnTwoFingerLongPressHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}


		public System.EventHandler<TwoFingerTapEventArgs> OnTwoFingerTapHandler;
		public void OnTwoFingerTap (float p0, float p1)
		{
			var __h = OnTwoFingerTapHandler;
			if (__h != null)
				__h (sender, new TwoFingerTapEventArgs (p0, p1));
		}
	}
}
