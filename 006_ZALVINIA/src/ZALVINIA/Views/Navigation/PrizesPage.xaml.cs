/*
 * Sets up a page whose bindings resolve against a ChartsViewModel with prefix "trophy", and fills
 * its title and five labels with resource strings.
 */
using ZALVINIA.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrizesPage : ContentPage
    {
        private ChartsViewModel chartsViewModel;

        public PrizesPage()
        {
            // This must run first, because it creates the named labels set below.
            this.InitializeComponent();

            // The view model gets this page's Navigation to drive page navigation.
            this.chartsViewModel = new ChartsViewModel(this.Navigation);
            this.BindingContext = this.chartsViewModel;
            this.chartsViewModel.Prefix = "trophy";
            this.Title = "Win @ ZALVINIA";
            this.LoadingLabel.Text = Resx.AppResources.Loading;
            this.GiftLabel.Text = Resx.AppResources.GiftRedemption;
            this.NTRLabel.Text = Resx.AppResources.NTRDraw;
            this.PresalesLabel.Text = Resx.AppResources.PresalesDraw;
            this.SponsorsLabel.Text = Resx.AppResources.SponsorsDraw;
        }
    }
}
