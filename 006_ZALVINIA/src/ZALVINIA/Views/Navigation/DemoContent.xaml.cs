/*
 * Xamarin.Forms content page whose layout is defined entirely in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DemoContent : ContentPage
    {
        public DemoContent()
		{
			// Builds the XAML-declared controls; nothing else runs here.
			InitializeComponent();
        }
    }
}
