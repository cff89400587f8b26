/*
 * Code-behind for a resource dictionary; construction loads the entries its XAML declares.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Themes
{
    public partial class MyAppTheme : ResourceDictionary
    {
        public MyAppTheme()
        {
            InitializeComponent();
        }
    }
}
