/*
 * Resource dictionary whose contents come from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabControlAndroidResources : ResourceDictionary
    {
        public TabControlAndroidResources()
        {
            // Fills this dictionary with the resources declared in the XAML.
            InitializeComponent();
        }
    }
}
