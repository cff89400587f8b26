/*
 * Shows a list of speakers loaded through a shared view model, reloading it each time the page
 * appears, switching the list to search results on a search, and opening a profile page for a
 * tapped speaker.
 */
using System;
using System.Threading.Tasks;
using Shared.Models;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation.Templates;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeakerListPage : ContentPage
    {
        SpeakerViewModel speakerViewModel;

        public SpeakerListPage()
        {
            InitializeComponent();

            speakerViewModel = new SpeakerViewModel();
            BindingContext = speakerViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so returning from a profile page reloads the list.
            UpdatePage();
        }


        public async void UpdatePage()
        {
            await speakerViewModel.GetSpeakers();

            // Assigned only after the fetch completes, so the list shows the loaded speakers.
            SpeakerList.ItemsSource = speakerViewModel.Speakers;
        }


        void OnSearch(object sender, EventArgs e)
        {            
            string search = ListSearchBar.Text;

            speakerViewModel.SearchCommand?.Execute(null);

            // The list shows the view model's search results rather than the full speaker list.
            SpeakerList.ItemsSource = speakerViewModel.SpeakerSearched;
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                object item = ((ListView)sender).SelectedItem;
                // A selected item that is not a Speaker makes this cast throw; the catch below
                // logs the message and no page is pushed.
                Speaker speaker = (Speaker)item;
                await Navigation.PushAsync(await GetPageAsync(speaker));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                ((ListView)sender).SelectedItem = null;
            }            
        }


        public static async Task<Page> GetPageAsync(Speaker item)
        {
            return new ProfilePage(await ProfileViewModel.CreateAsync(item));
        }        
    }
}
