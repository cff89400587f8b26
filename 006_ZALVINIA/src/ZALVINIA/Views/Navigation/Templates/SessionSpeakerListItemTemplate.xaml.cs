/*
 * Backs a XAML-defined content view whose only work is loading its compiled markup on
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SessionSpeakerListItemTemplate : ContentView
	{
		public SessionSpeakerListItemTemplate()
		{
			InitializeComponent();
		}
	}
}
