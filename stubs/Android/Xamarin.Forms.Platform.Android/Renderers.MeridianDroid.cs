// Stand-in for the renderer types of Xamarin.Forms.Platform.Android that 004_MeridianDroid builds on
// (VisualElementRenderer, PageRenderer, ViewRenderer, ElementChangedEventArgs,
// ColorExtensions): no Android views exist here, so the renderers draw nothing.
using System;

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Widget.FrameLayout where TElement : VisualElement
	{
		protected VisualElementRenderer (global::Android.Content.Context context) : base (context) { }
		/// <summary>
		/// Element stays null and OnElementChanged is never raised here, since this stub has no
		/// SetElement; the real renderer sets both when Forms assigns it an element.
		/// </summary>
		public TElement Element { get; private set; }

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }
		protected virtual Size MinimumSize () => new Size ();
		public virtual SizeRequest GetDesiredSize (int widthConstraint, int heightConstraint) => new SizeRequest ();
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
	}

	public class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer (global::Android.Content.Context context) : base (context) { }
		[Obsolete] public PageRenderer () : base (null) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer (global::Android.Content.Context context) : base (context) { }
		[Obsolete] protected ViewRenderer () : base (null) { }
		public TNativeView Control { get; private set; }
		protected void SetNativeControl (TNativeView control) { Control = control; }
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color self) =>
			self.IsDefault ? default : new global::Android.Graphics.Color ((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
	}
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	public abstract class ViewRenderer<TView, TControl> : Xamarin.Forms.Platform.Android.ViewRenderer<TView, TControl> where TView : View where TControl : global::Android.Views.View
	{
		protected ViewRenderer (global::Android.Content.Context context) : base (context) { }
		[Obsolete] protected ViewRenderer () { }
	}
}
