/*
 * Code-behind for a Xamarin.Forms view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend.Views
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class DraroroFriendCurrentUserTemplate : ContentView
    {
        public DraroroFriendCurrentUserTemplate()
        {
            // Builds the XAML layout; named elements stay null until this call runs.
            InitializeComponent ();
        }
    }
}
