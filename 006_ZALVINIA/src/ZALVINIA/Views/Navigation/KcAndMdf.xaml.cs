/*
 * Page code that builds a chart view model tied to its navigation, binds to it with the
 * "optimization" prefix, and fills its title and labels from resources and the view model.
 */
using Microcharts;
using Newtonsoft.Json;
using SkiaSharp;
using ZALVINIA.Models;
using ZALVINIA.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KcAndMdf : ContentPage
    {
        ChartsViewModel chartsViewModel;
        
        public KcAndMdf()
        {
            // Must run first, because it creates the named labels used below.
            InitializeComponent();

            chartsViewModel = new ChartsViewModel(Navigation);

            BindingContext = chartsViewModel;
            chartsViewModel.Prefix = "optimization";
            
            Title = Resx.AppResources.KcAndMdf;
            LoadingLabel.Text = Resx.AppResources.Loading;
            // MdfContent must already be set by the view model's constructor, or this throws.
            MdfContentLabel.Text = chartsViewModel.MdfContent.Name;
        }
    }
}
