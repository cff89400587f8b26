/*
 * Shows a welcome page filled with localized resource texts and closes it by popping the modal
 * navigation stack.
 */
using System;

using Xamarin.Forms;

namespace ZALVINIA.Views.Navigation
{
    public partial class WelcomeStarterPage : ContentPage
    {
        public WelcomeStarterPage()
        {
            // Creates the named XAML elements, so it must run before their texts are set below.
            InitializeComponent();

            WelcomeLabel.Text = Resx.AppResources.TELBEFENWelcome;
            TELBEFENWelcomeTitle.Text = Resx.AppResources.TELBEFENWelcomeTitle;
            CloseWelcome.Text = Resx.AppResources.Close;
        }

        protected void Hide_Clicked(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }
    }
}
