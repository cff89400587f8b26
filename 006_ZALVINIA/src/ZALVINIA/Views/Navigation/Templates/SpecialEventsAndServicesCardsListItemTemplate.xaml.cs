/*
 * Code-behind for a list item view whose markup is compiled XAML, loaded when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpecialEventsAndServicesCardsListItemTemplate : ContentView
    {
        public SpecialEventsAndServicesCardsListItemTemplate()
        {
            // Builds the content declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
