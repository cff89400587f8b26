/*
 * Code-behind for a XAML-defined view; the constructor only builds its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamSvg.XamForms;

namespace ZALVINIA.Views.Navigation.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationCardsListItemTemplate : ContentView
    {
        public NotificationCardsListItemTemplate()
        {
            // Without this call, the view's XAML-declared children are never created.
            InitializeComponent();
        }
    }
}
