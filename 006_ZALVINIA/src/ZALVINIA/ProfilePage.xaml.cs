/*
 * Shows a profile bound to a ProfileViewModel and gives that view model this page's navigation. If
 * the view model reports a speaker, the page adds a pencil toolbar item that runs the edit
 * command. Handlers open the LinkedIn page or an alert, start a mailto link, and push a session
 * detail page for a tapped list row. A tap handler is attached on appear and detached on
 * disappear.
 */
using System;
using Shared.Interfaces;
using ZALVINIA.Helpers;
using ZALVINIA.ViewModels;
using UXDivers.Artina.Shared;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class ProfilePage : ContentPage
    {
        TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
        /// <summary>
        /// Static, so it holds the view model of the most recently constructed ProfilePage and is
        /// shared by all instances.
        /// </summary>
        public static ProfileViewModel profile_vm { get; set; }
        ToolbarItem filterItem;
        public ProfilePage(ProfileViewModel viewModel)
        {
            InitializeComponent();
            profile_vm = viewModel;
            // The edit popup opens on this page's navigation.
            profile_vm.Navigation = Navigation;
            BindingContext = viewModel;
            // CheckIsUserSpeaker runs before IsSpeaker is read, so the toolbar decision reflects
            // its result.
            profile_vm.CheckIsUserSpeaker();
            if (profile_vm.IsSpeaker)
            {
                filterItem = new ToolbarItem() { Text = "Pencil" };
                filterItem.Icon = "pencil.png";
                filterItem.Command = profile_vm.EditSpeakerProfileCommand;
                this.ToolbarItems.Add(filterItem);
            }
        }

        /// <summary>
        /// Exceptions from opening the browser or the alert are written to the console instead of
        /// escaping this async void handler.
        /// </summary>
        async void ViewLinkedin(object sender, EventArgs e)
        {
            try
            {
                var vm = BindingContext as ProfileViewModel;
                if (vm != null)
                {
                    string linkedInUrl = vm.LinkedInUrl;
                    if (!string.IsNullOrEmpty(linkedInUrl))
                    {
                        await WebBrowserHelper.OpenWebPageAsync(linkedInUrl);
                    }
                    else
                    {
                        await DisplayAlert("No LinkedIn Account", "The speaker has not configured a LinkedIn Account yet.", "Ok");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void SendEmail(object sender, System.EventArgs e)
        {
            // This local shadows the static profile_vm and reads the current binding context. A
            // null or empty email yields a bare "mailto:" URI.
            var profile_vm = BindingContext as ProfileViewModel;
            if (profile_vm != null)
            {
                string email = profile_vm.Email;
                string uri = "mailto:" + email;
                string uri2 = "?subject=";
                Device.OpenUri(new Uri(uri));
            }
        }
        protected override void OnAppearing()
        {
            var profile_vm = BindingContext as ProfileViewModel;
            base.OnAppearing();

            // Subscribing here and unsubscribing in OnDisappearing keeps repeated appear and
            // disappear cycles from stacking duplicate handlers.
            tapGestureRecognizer.Tapped += OnProfileHeaderStackTapped;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            tapGestureRecognizer.Tapped -= OnProfileHeaderStackTapped;
            avatar.GestureRecognizers.Remove(tapGestureRecognizer);
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // A failed cast to SessionTime or a failed push is caught and printed. The finally
                // block always clears the selection so the row does not stay highlighted.
                object selectedItem = ((ListView)sender).SelectedItem;
                Shared.Models.SessionTime sessionItem = (Shared.Models.SessionTime)selectedItem;
                await Navigation.PushAsync(GetPage(sessionItem));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                ((ListView)sender).SelectedItem = null;
            }
        }
        public Page GetPage(Shared.Models.SessionTime item)
        {
            // The detail view model receives the session and this page's Navigation, and its
            // Context is set to this page.
            return new SessionDetailPage(new DetailViewModel(item, ((Xamarin.Forms.NavigableElement)this).Navigation) { Context = this });
        }

        async void OnProfileHeaderStackTapped(object sender, EventArgs e)
        {

        }
    }
}
