/*
 * Code-behind for a XAML resource dictionary; constructing it loads that dictionary's declared
 * resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Themes
{
    public partial class GrialEnterpriseTheme : ResourceDictionary
    {
        public GrialEnterpriseTheme()
        {
            InitializeComponent();
        }
    }
}
