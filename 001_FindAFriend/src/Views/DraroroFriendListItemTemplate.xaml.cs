/*
 * Code-behind for a reusable content view whose XAML is compiled at build time; the constructor
 * only builds the declared layout.
 */
using FindAFriend.Helpers;
using FindAFriend.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Share.Abstractions;
using Plugin.Share;
using Xamarin.Essentials;

namespace FindAFriend.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DraroroFriendListItemTemplate : ContentView
    {
        public DraroroFriendListItemTemplate()
        {
            // Builds the controls declared in the paired XAML, so any code touching them must run
            // after this call.
            InitializeComponent();
        }
    }
}
