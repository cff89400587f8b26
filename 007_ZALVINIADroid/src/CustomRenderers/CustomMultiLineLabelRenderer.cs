/*
 * Renders MultiLineLabel on Android. It applies a typeface loaded from the app's assets to the
 * native text view, and it sets a fixed number of lines when the label's Lines value is not -1.
 */
using Android.Graphics;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZALVINIA.Droid.CustomRenderers;

[assembly: ExportRenderer(typeof(MultiLineLabel), typeof(CustomMultiLineLabelRenderer))]
namespace ZALVINIA.Droid.CustomRenderers
{
    public class CustomMultiLineLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            Typeface fontFamilyName = Typeface.CreateFromAsset(Context.Assets, "MetricDRARORO-App-Semibold.ttf");

            Control.Typeface = fontFamilyName;
            MultiLineLabel mLabel = (MultiLineLabel)this.Element;
            if (mLabel != null)
            {
                // When Lines is -1 the native view's line settings are left unchanged; with Lines
                // = 3 the view is exactly three lines tall.
                if (mLabel.Lines != -1)
                {
                    Control.SetSingleLine(false);
                    Control.SetLines(mLabel.Lines);
                }
            }
        }
    }
}
