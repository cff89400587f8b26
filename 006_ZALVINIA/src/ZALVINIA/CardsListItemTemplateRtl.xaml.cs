/*
 * Code-behind for a XAML-defined ContentView that only loads its markup.
 */
using Xamarin.Forms;

namespace ZALVINIA
{
    public partial class CardsListItemTemplateRtl : ContentView
    {
        public CardsListItemTemplateRtl()
        {
            // Named elements from the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
