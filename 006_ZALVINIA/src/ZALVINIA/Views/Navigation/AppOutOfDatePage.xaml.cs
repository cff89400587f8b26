/*
 * Displays a page bound to a view model it creates itself, and blocks the hardware back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class AppOutOfDatePage : ContentPage
    {
		private ZALVINIA.ViewModels.AppOutOfDateViewModel AppOutOfDateVm;
        public AppOutOfDatePage()
        {
            InitializeComponent();
            AppOutOfDateVm = new ViewModels.AppOutOfDateViewModel();
            this.BindingContext = AppOutOfDateVm;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so Xamarin.Forms does not pop this
            // page.
            return true;
        }
    }
}
