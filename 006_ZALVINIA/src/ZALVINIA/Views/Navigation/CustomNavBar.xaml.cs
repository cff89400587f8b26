/*
 * A Xamarin.Forms navigation bar view that applies its opacity setting to its BarGrid, opens the
 * app's master-detail menu when the hamburger icon is tapped, and pushes pages with an extra step
 * on Android.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomNavBar : ContentView
    {
        private double _backgroundopacity;
        public CustomNavBar()
        {
            InitializeComponent();
        }
        public double BackgroundOpacity 
        { 
            get => _backgroundopacity;
            set{
                _backgroundopacity = value;
                // Only BarGrid is faded; the view's own Opacity is left unchanged.
                BarGrid.Opacity = _backgroundopacity;
            }
            } 
        public bool BackButton{get;set;} 
        public void OnHamburgerIconTapped(object sender, EventArgs e)
        {

            var mainPage = Application.Current.MainPage;

                MasterDetailPage masterDetail = mainPage as MasterDetailPage;
                // Setting IsPresented to true shows the master (menu) pane.
                masterDetail.IsPresented = true;
        }
        async Task NavigateTo(Page page)
        {
            if (Device.RuntimePlatform == "Android")
            {
                // On Android the page is pushed without animation while its navigation bar is
                // hidden, and the bar is switched back on after PushAsync completes.
                NavigationPage.SetHasNavigationBar(page, false);
                await Navigation.PushAsync(page, false);
                NavigationPage.SetHasNavigationBar(page, true);
            }
            else
                await Navigation.PushAsync(page);
        }
    }
}
