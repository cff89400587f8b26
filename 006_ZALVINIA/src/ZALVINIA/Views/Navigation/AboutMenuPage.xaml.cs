/*
 * Shows the about menu page, compiled from XAML, and binds it to a new AboutMenuViewModel built by
 * either constructor; the appearing and disappearing overrides only run the base behaviour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FormsToolkit;

namespace ZALVINIA.Views.Navigation {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class AboutMenuPage : ContentPage {

		#region Constructors

		public AboutMenuPage ()
		{
			InitializeComponent ();

			BindingContext = new AboutMenuViewModel();
		}

		public AboutMenuPage (INavigation navigation)
		{
			InitializeComponent ();

			BindingContext = new AboutMenuViewModel();
		}
		#endregion
		protected override void OnAppearing()
		{
			base.OnAppearing();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

		}
	}
}
