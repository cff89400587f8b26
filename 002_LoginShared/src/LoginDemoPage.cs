/*
 * A demo page whose single centered button counts its own clicks.
 */
using Xamarin.Forms;

namespace LoginShared
{
    public class LoginDemoPage : ContentPage
    {
        public LoginDemoPage()
        {
            var button = new Button
            {
                Text = "Click Me!",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            // The click handler captures this local, so the count carries over from one click to
            // the next.
            int clicked = 0;
            button.Clicked += (s, e) =>
            {
                // Post-increment shows the old value, so the first click reads "Clicked: 0" and
                // the second "Clicked: 1".
                button.Text = "Clicked: " + clicked++;
            };

            Content = button;
        }
    }

}
