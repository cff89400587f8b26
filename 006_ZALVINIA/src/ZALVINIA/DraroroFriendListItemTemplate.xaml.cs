/*
 * Code-behind for a Xamarin.Forms content view whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DraroroFriendListItemTemplate : ContentView
	{
		public DraroroFriendListItemTemplate()
		{
			// Builds the XAML-defined content; named elements are null until this runs.
			InitializeComponent();
		}
	}
}
