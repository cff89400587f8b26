/*
 * Builds a 60-unit-high header row for a list: one large, bold, white label on a dark horizontal
 * strip, with its text bound to LongName on the cell's binding context.
 */
using ZALVINIA.Localize;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    class HeaderCell : ViewCell
    {
        public HeaderCell()
        {
            Height = 60;
            // The label's placement and its text alignment both follow CultureLookup.rightToLeft,
            // so the header sits at the end edge in right-to-left cultures and at the start edge
            // otherwise.
            Label headerLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Large, this),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.FromHex("#fff"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = CultureLookup.rightToLeft ? LayoutOptions.EndAndExpand : LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = CultureLookup.rightToLeft ? TextAlignment.End : TextAlignment.Start
            };
            headerLabel.SetBinding(Label.TextProperty, "LongName");

            StackLayout sl = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#333333"),
                Orientation = StackOrientation.Horizontal,
                Padding = 10
            };
            sl.Children.Add(headerLabel);
            this.View = sl;
        }
    }
}
