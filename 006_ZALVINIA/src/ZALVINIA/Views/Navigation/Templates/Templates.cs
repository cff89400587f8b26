using System;
using Xamarin.Forms;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.Views.Navigation.Templates
{
    /// <summary>
    /// A dashboard tile for a MenuItem: its colour or picture, and its name. A tap runs the
    /// item's Action, or else opens its page.
    /// </summary>
    public class DashboardVariantItemTemplate : ContentView
    {
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(DashboardVariantItemTemplate), Color.White);

        readonly BoxView background = new BoxView();
        readonly Image image = new Image { Aspect = Aspect.AspectFill };
        protected readonly StackLayout Texts = new StackLayout { Padding = 10, VerticalOptions = LayoutOptions.End };

        public bool ShowBackgroundColor { get; set; }
        public bool ShowBackgroundImage { get; set; }
        public bool ShowiconColoredCircleBackground { get; set; }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public DashboardVariantItemTemplate()
        {
            Texts.Children.Add(NewLabel("Name", true));
            Content = new Grid { Children = { background, image, Texts } };
            var tap = new TapGestureRecognizer();
            tap.Tapped += OnTapped;
            GestureRecognizers.Add(tap);
        }

        protected Label NewLabel(string path, bool bold)
        {
            var label = new Label { FontAttributes = bold ? FontAttributes.Bold : FontAttributes.None };
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));
            return label;
        }

        /// <summary>
        /// The tile shows a colour or a picture where both the template and the item allow it.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (!(BindingContext is MenuItem item))
                return;
            background.Color = item.BackgroundColor;
            background.IsVisible = ShowBackgroundColor && item.ShowBackgroundColor;
            image.IsVisible = ShowBackgroundImage && item.ShowBackgroundImage && !string.IsNullOrEmpty(item.Image);
            if (image.IsVisible)
                image.Source = item.Image;
        }

        async void OnTapped(object sender, EventArgs e)
        {
            if (!(BindingContext is MenuItem item))
                return;
            if (item.Action != null)
                item.Action();
            else
                await item.NavigateToPage(Navigation, item.WifiCheck, item.BluetoothCheck);
        }
    }

    /// <summary>
    /// The dashboard tile with the item's description under its name.
    /// </summary>
    public class DashboardVariantItemWithDescriptionTemplate : DashboardVariantItemTemplate
    {
        public DashboardVariantItemWithDescriptionTemplate()
        {
            Texts.Children.Add(NewLabel("Description", false));
        }
    }

    /// <summary>
    /// A row of the user's agenda: the card of one booked session (UserSchedule).
    /// </summary>
    public class UserSessionTemplate : ViewCell
    {
        /// <summary>
        /// Raised when the row's switch is turned; the sender is the card's grid, whose item is the
        /// row's UserSchedule.
        /// </summary>
        public event EventHandler Toggled;

        public UserSessionTemplate()
        {
            var card = new UserSessionsCardsListItemTemplate();
            card.CheckSwitch.Toggled += (s, e) => Toggled?.Invoke(card.CheckSwitch.Parent, e);
            View = card;
        }
    }

    /// <summary>
    /// A row of the speaker list: the speaker card the session page uses.
    /// </summary>
    public class SpeakerListItemTemplate : SessionSpeakerListItemTemplate
    {
    }
}
