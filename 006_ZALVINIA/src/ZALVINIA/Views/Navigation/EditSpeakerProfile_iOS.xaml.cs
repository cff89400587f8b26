/*
 * Shows an editing view bound to the profile view model that ProfilePage holds statically, and
 * passes taps on its update and close buttons to handlers set by the containing page.
 */
using System;
using ZALVINIA.Views.Events;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Meridian;
using Shared;
using Shared.Models;
using ZALVINIA.Helpers.Services;
using ZALVINIA.ViewModels;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditSpeakerProfile_iOS : ContentView
    {
        /// <summary>
        /// Raised with this view as sender; if no handler is assigned, the tap does nothing.
        /// </summary>
        public EventHandler UpdateButtonEventHandler { get; set; }
        public EventHandler CancelButtonEventHandler { get; set; }

        public ProfileViewModel view_model { get; set; }
        public Speaker speaker_update { get; set; }

        public EditSpeakerProfile_iOS(Speaker speaker)
        {
            InitializeComponent();

            // Read once at construction, so a later replacement of ProfilePage.profile_vm is not
            // picked up here.
            view_model = ProfilePage.profile_vm;
            BindingContext = view_model;

            UpdateButton.Clicked += UpdateButton_Clicked;
            XButton.Clicked += CancelButton_Clicked;
        }

        async void UpdateButton_Clicked(object sender, EventArgs e)
        {
            UpdateButtonEventHandler?.Invoke(this, e);
        }

        void CancelButton_Clicked(object sender, EventArgs e)
        {
            CancelButtonEventHandler?.Invoke(this, e);
        }
    }
}
