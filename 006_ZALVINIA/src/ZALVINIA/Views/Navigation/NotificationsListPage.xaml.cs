/*
 * Code-behind that only loads the page's XAML layout and has no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NotificationsListPage : ContentPage
	{
		public NotificationsListPage ()
		{
			InitializeComponent ();
		}
	}
}
