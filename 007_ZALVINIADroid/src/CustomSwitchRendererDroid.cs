/*
 * Tints the native Android switch thumb by state. It uses one color when checked, another when
 * unchecked, and a third fixed color when the Forms element is disabled at attach time. Enabled
 * switches also get a CheckedChange handler that copies the native checked and enabled values back
 * into the Forms element and recolors the thumb.
 */
using Android.Content;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PorterDuff = Android.Graphics.PorterDuff;
using Color = Android.Graphics.Color;

using ZALVINIA.Droid;

namespace ZALVINIA.Droid
{
	public class CustomSwitchRendererDroid : SwitchRenderer
	{
		public CustomSwitchRendererDroid(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);

            // A null new element means no Forms switch is attached, so there is nothing to style.
            if (e.NewElement == null)
                return;

            if(e.NewElement.IsEnabled == true)
            {
                if (Control.Checked)
                    Control.ThumbDrawable.SetColorFilter(new Color(1, 169, 130), PorterDuff.Mode.SrcAtop);
                else
                    Control.ThumbDrawable.SetColorFilter(new Color(128, 130, 133), PorterDuff.Mode.SrcAtop);
                // A handler is added on every element change with a non-null, enabled element, and
                // this method never removes it.
                Control.CheckedChange += (sender, args) =>
                {
                    ((IElementController)Element).SetValueFromRenderer(Xamarin.Forms.Switch.IsToggledProperty, Control.Checked);
                    ((IElementController)Element).SetValueFromRenderer(Xamarin.Forms.Switch.IsEnabledProperty, Control.Enabled);

                    // When the control is disabled, the thumb keeps whatever tint it last had.
                    if (Control.Enabled)
                    {
                        if (Control.Checked)
                            Control.ThumbDrawable.SetColorFilter(new Color(1, 169, 130), PorterDuff.Mode.SrcAtop);
                        else
                            Control.ThumbDrawable.SetColorFilter(new Color(128, 130, 133), PorterDuff.Mode.SrcAtop);
                    }
                }; 
            }
            else
                Control.ThumbDrawable.SetColorFilter(new Color(204, 204, 204), PorterDuff.Mode.SrcAtop);
        } 
	}
}
