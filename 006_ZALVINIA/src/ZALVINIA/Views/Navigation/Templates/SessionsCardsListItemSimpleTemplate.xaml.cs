/*
 * Defines a reusable Xamarin.Forms content view whose layout comes entirely from its paired XAML
 * markup.
 */
using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionsCardsListItemSimpleTemplate : ContentView
    {
		string arg = "test";
        public SessionsCardsListItemSimpleTemplate()
		{
			// Builds the controls declared in the XAML, which is compiled at build time by the
			// attribute above.
			InitializeComponent();
		}
	}
}
