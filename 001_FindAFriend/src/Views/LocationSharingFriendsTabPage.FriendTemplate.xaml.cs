/*
 * Builds the row template for this page's friends list, and declares a separate class that holds
 * no state.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamSvg.XamForms;
using Xamarin.Essentials;
using Plugin.Share;
using Plugin.Share.Abstractions;
using FormsToolkit;
using UXDivers.Artina.Shared;
using FindAFriend.Helpers;

namespace FindAFriend.Views
{
    public partial class LocationSharingFriendsTabPage : ContentPage
    {

        #region ListFriend Item

        private static DataTemplate CreateFriendTemplate()
        {
            // The factory runs each time the list needs a new cell, so every cell gets its own
            // item view wrapped in a ViewCell.
            return new DataTemplate(() =>
            {
                var friendTemplate = new DraroroFriendListItemTemplate { StyleId = "FriendTemplate" };
                return new Xamarin.Forms.ViewCell { View = friendTemplate };
            });
        }

        #endregion
    }

    public class ReloadMapView
    {
        public ReloadMapView()
        {
        }
    }
}
