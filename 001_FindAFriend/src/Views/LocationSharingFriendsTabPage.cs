using Plugin.Share;
using Plugin.Share.Abstractions;
using UXDivers.Artina.Shared;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend.Views
{
    public partial class LocationSharingFriendsTabPage : ContentPage
    {
		
    }
}
