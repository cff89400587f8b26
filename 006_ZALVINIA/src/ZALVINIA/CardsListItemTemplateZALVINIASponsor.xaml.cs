/*
 * Code-behind for a Xamarin.Forms ContentView whose layout is declared in XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardsListItemTemplateZALVINIASponsor : ContentView
    {
        public CardsListItemTemplateZALVINIASponsor()
        {
            // Builds the XAML content; elements named in XAML stay null until this runs.
            InitializeComponent();
        }
    }
}
