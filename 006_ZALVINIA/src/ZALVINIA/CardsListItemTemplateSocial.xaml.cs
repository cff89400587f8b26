/*
 * Code-behind for a reusable Xamarin.Forms view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardsListItemTemplateSocial : ContentView
    {
        public CardsListItemTemplateSocial()
        {
            // Creates the child elements declared in XAML.
            InitializeComponent();
        }
    }
}
