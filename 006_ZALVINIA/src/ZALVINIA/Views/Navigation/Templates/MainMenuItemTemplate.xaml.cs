/*
 * Code-behind for a main menu item view whose layout is defined in XAML and compiled at build
 * time.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamSvg;

namespace ZALVINIA.Views.Navigation.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuItemTemplate : ContentView
    {
        public MainMenuItemTemplate()
        {
            // Builds the XAML-declared child elements; without this call the view renders empty.
            this.InitializeComponent();
        }
    }
}
