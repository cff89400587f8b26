/*
 * Code-behind for a page whose XAML bindings read a new LocationServicesViewModel, and which runs
 * the location permission check each time the page comes into view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALVINIA.Views.Navigation.Templates;
using ZALVINIA.Helpers;

namespace ZALVINIA.Views.Navigation {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationServicesPage : ContentPage {
        public LocationServicesPage() {
            InitializeComponent();
            this.BindingContext = new LocationServicesViewModel();
        }

        public LocationServicesPage(INavigation navigation) {
            InitializeComponent();
            this.BindingContext = new LocationServicesViewModel();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // This runs on every appearance, not only the first, so coming back to this page
            // repeats the check.
            ZALVINIA.Helpers.PermissionsHelper.CheckLocationPermissions();
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
        }
    }
}
