/*
 * Builds the same dark, 60-unit-high header row as HeaderCell, with the same right-to-left
 * handling, except that the label text is bound to Name instead of LongName.
 */
using ZALVINIA.Localize;
using Xamarin.Forms;
 
namespace ZALVINIA.Helpers
{
    class HeaderCellSocial : ViewCell
    {
        public HeaderCellSocial()
        {
            // Xamarin.Forms uses a cell's own Height only when the list has HasUnevenRows set;
            // otherwise the list's RowHeight applies.
            Height = 60;
            Label headerLabel = new Label()
            {
                FontSize = Device.GetNamedSize(NamedSize.Large, this),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.FromHex("#fff"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = CultureLookup.rightToLeft ? LayoutOptions.EndAndExpand : LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = CultureLookup.rightToLeft ? TextAlignment.End : TextAlignment.Start
            };
            // The path is resolved against the BindingContext that the list assigns to this cell,
            // and the text is refreshed whenever that context changes.
            headerLabel.SetBinding(Label.TextProperty, "Name");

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
