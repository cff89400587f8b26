/*
 * Builds a profile page whose XAML binds to the shared GlobalVM_Manager.FriendsVM, and hands every
 * user action to that view model. Taps on three images start an image upload, and a cancelled
 * photo capture resets the upload through UploadCancelled. Destructive actions run only after the
 * user confirms a dialog. The view model is registered while the page is showing and unregistered
 * when it disappears.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FindAFriend.ViewModels;
using FindAFriend.Models;
using FindAFriend.Resx;
using Acr.UserDialogs;

namespace FindAFriend.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationSharingProfilePage : ContentPage
    {
        public LocationSharingProfilePage()
        {
            InitializeComponent();
            LoadingLabel.Text = AppResources.PleaseWait;
            // Bindings and handlers use the same view model instance, so state changed by a
            // handler shows straight away in the bound controls.
            BindingContext = GlobalVM_Manager.FriendsVM;
            // One recognizer is shared by the profile image, the default user graphic and the
            // camera graphic, so a tap on any of them calls UploadImage.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += (s, e) =>
            {
                GlobalVM_Manager.FriendsVM.UploadImage(s,e);
            };

            // A "TakePhotoCancelled" message with a string sender type, sent from anywhere in the
            // app, resets the pending upload.
            MessagingCenter.Subscribe<string>(this, "TakePhotoCancelled", TakePhotoCancelled);

            ProfileImage.GestureRecognizers.Add(tapGestureRecognizer);
            DefaultUserSVG.GestureRecognizers.Add(tapGestureRecognizer);
            CameraSVG.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private void TakePhotoCancelled(string obj)
        {
            GlobalVM_Manager.FriendsVM.UploadCancelled();
        }

        void SaveUser(Object sender, EventArgs e)
        {
            GlobalVM_Manager.FriendsVM.SaveUser(null, null);
        }
        void UpdateUser(Object sender, EventArgs e)
        {
            GlobalVM_Manager.FriendsVM.UpdateUser();
        }
        void AcceptInvite(Object sender, EventArgs e)
        {
            GlobalVM_Manager.FriendsVM.AcceptInvite();
        }
        async void RevokeAllInvites(Object sender, EventArgs e)
        {
            // Revoking, deleting the profile and removing friends each wait for this confirm
            // dialog; choosing Cancel returns false and nothing is changed.
            var confirm = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to revoke all current invites?",AppResources.StringWarning,AppResources.Confirm,AppResources.Cancel);
            if (confirm)
            {
                GlobalVM_Manager.FriendsVM.RevokeAllInvites();
            }
        }
        async void DeleteCurrentUserProfile(Object sender, EventArgs e)
        {
            var confirm = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to delete your profile?", AppResources.StringWarning, AppResources.Confirm, AppResources.Cancel);
            if(confirm)
            {
                GlobalVM_Manager.FriendsVM.DeleteCurrentUserProfileAsync();
            }
        }

        async void DeleteAllFriends(Object sender, EventArgs e)
        {
            var confirm = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to remove all your current friends from your profile?", AppResources.StringWarning, AppResources.Confirm, AppResources.Cancel);
            if(confirm)
            {
                GlobalVM_Manager.FriendsVM.RemoveAllFriends();
            }
        }

        protected override void OnDisappearing()
        {
            GlobalVM_Manager.FriendsVM.UnRegister();
        }
        protected override void OnAppearing()
        {
            // Register(false) here and UnRegister in OnDisappearing tie the view model's
            // registration to the time this page is visible.
            GlobalVM_Manager.FriendsVM.Register(false);

            // On iOS, a cancelled capture is also picked up from the Globals.UploadCancelled flag
            // when the page reappears.
            if(Device.RuntimePlatform == "iOS" && Globals.UploadCancelled)
            { 
                GlobalVM_Manager.FriendsVM.UploadCancelled();
            }
        }
    }
}
