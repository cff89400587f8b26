/*
 * A popup view shows caller-supplied title, message and button captions, and relays each button
 * click to a handler property that the caller assigns. Handlers can be set after construction,
 * because each click reads the property at the moment it fires.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using UXDivers.Artina.Shared;

namespace ZALVINIA.Views.PopupDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionConflictView : ContentView
    {
        public EventHandler ConfirmButtonEventHandler { get; set; }
        public EventHandler CancelButtonEventHandler { get; set; }
        public bool Result { get; set; } = false;

        public SessionConflictView(string titleText, string messageText, String confirmButtonText, String cancelButtonText)
        {
            InitializeComponent();

            // Set text of elemnts
            Title.Text = titleText;
            MessageLabel.Text = messageText;
            ConfirmButton.Text = confirmButtonText;
            CancelButton.Text = cancelButtonText;

            // Subcribe to button clicked events
            ConfirmButton.Clicked += ConfirmButton_Clicked;
            // These subscriptions are made once here and are never removed.
            CancelButton.Clicked += CancelButton_Clicked;
        }

        private void ConfirmButton_Clicked(object sender, EventArgs e)
        {
            // If no handler is assigned, the click does nothing. The sender passed on is this
            // view, not the button.
            ConfirmButtonEventHandler?.Invoke(this, e);
        }

        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            CancelButtonEventHandler?.Invoke(this, e);
        }

    }
}
