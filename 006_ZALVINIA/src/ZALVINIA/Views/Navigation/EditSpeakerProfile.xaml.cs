/*
 * Shows a speaker profile editor bound to the profile view model shared through ProfilePage, and
 * passes its update and close clicks on to handlers the host assigns.
 */
using System;
using System.Net.Http;
using ZALVINIA.Views.Popups;
using ZALVINIA.ViewModels;
using Shared.Models;
using Shared.DataModels;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditSpeakerProfile : ContentView
    {
        /// <summary>
        /// Raised with this view as sender; the view itself saves or closes nothing.
        /// </summary>
        public EventHandler UpdateButtonEventHandler { get; set; }
        public EventHandler CancelButtonEventHandler { get; set; }
        
        public ProfileViewModel view_model { get; set; }
        public Speaker speaker_update { get; set; }

        public EditSpeakerProfile(Speaker speaker)
        {
            InitializeComponent();
            // Reuses the static instance on ProfilePage, so bindings here edit that same view
            // model.
            view_model = ZALVINIA.ProfilePage.profile_vm;
            BindingContext = view_model;

            // Subscribed after InitializeComponent, which creates the named buttons from the XAML.
            this.UpdateButton.Clicked += this.UpdateButton_Clicked;
            this.XButton.Clicked += this.CancelButton_Clicked;
        }
        private async void UpdateButton_Clicked(object sender, EventArgs e)
        {
            // If no handler is assigned, the click is ignored.
            this.UpdateButtonEventHandler?.Invoke(this, e);
        }
        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            this.CancelButtonEventHandler?.Invoke(this, e);
        }
    }
}
