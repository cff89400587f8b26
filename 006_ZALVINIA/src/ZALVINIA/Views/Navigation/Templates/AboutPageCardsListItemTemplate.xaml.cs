/*
 * Code-behind for a card list-item view whose markup is compiled at build time; the constructor
 * only loads it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPageCardsListItemTemplate : ContentView
    {
        public AboutPageCardsListItemTemplate()
        {
            // Builds the child controls declared in this view's XAML markup before anything can
            // use them.
            InitializeComponent();
        }
    }
}
