/*
 * A clickable text span that passes the tapped view and the URI given at construction to an
 * optional Click callback; without a callback, taps do nothing.
 */
using System;
using Android.Text.Style;
using Android.Views;

namespace ZALVINIA.Droid.CustomRenderers
{
	public class MyClickableSpan : ClickableSpan
	{
		public Action<View, Uri> Click;
		Uri uri;
		public MyClickableSpan (Uri uri)
		{
			this.uri = uri;
		}
		public override void OnClick (View widget)
		{
			if (Click != null) {
				Click (widget, uri);
			}
		}
	}
}
