/*
 * Builds a page whose only content is a centered button that counts its own clicks in its label.
 */
using Xamarin.Forms;

// ReSharper disable RedundantArgumentDefaultValue

// ReSharper disable MergeConditionalExpression

namespace Meridian
{
    public class Meridian : ContentPage
    {
        public Meridian()
        {
            var button = new Button
            {
                Text = "Click Me!",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            var clicked = 0;

            // Because clicked++ is postfix, the first click shows "Clicked: 0" and the second
            // "Clicked: 1"; the count lives in this closure, one per page instance.
            button.Clicked += (s, e) => button.Text = "Clicked: " + clicked++;

            Content = button;
        }
    }
}
