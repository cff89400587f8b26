/*
 * Code-behind whose constructor loads the resources declared in the paired XAML dictionary.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Themes
{
    public partial class GrialDarkTheme : ResourceDictionary
    {
        public GrialDarkTheme()
        {
            InitializeComponent();
        }
    }
}
