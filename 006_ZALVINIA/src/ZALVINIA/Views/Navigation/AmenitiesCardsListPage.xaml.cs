/*
 * Shows the amenities from an AmenitiesViewModel in a grouped list whose cards and group headers
 * are built in code, and opens a placemark list for the tapped entry. A tap first passes the view
 * model's IsBusy guard and a network check, then GetPage builds the next page from the item's
 * Name.
 */
using System;
using Xamarin.Forms;
using ZALVINIA.ViewModels;
using Xamarin.Essentials;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using Meridian.Models;

namespace ZALVINIA.Views.Navigation
{
    public partial class AmenitiesCardsListPage : ContentPage
    {
        AmenitiesViewModel amenitiesVM;      
        /// <summary>
        /// OnSearch uses this flag to skip its first call.
        /// </summary>
        bool firstRun = true;

        public AmenitiesCardsListPage()
        {
            InitializeComponent ();

            amenitiesVM = new AmenitiesViewModel ();
            BindingContext = amenitiesVM;

            Title = AppResources.Amenities;
            LoadingLabel.Text = AppResources.Loading;

            // The template builds a new ExtendedViewCell and card view for each row, with the
            // selected-row colour taken from the application resources.
            var template = new DataTemplate(() =>
             {
                 var cell = new ExtendedViewCell
                 {
                     View = new CardsListItemTemplateZALVINIA(),
                     SelectedBackgroundColor = (Color)Application.Current.Resources["SelectCardBackgroundColor"]
                 };

                 return cell;
             });

            AmenitiesListView.ItemTemplate = template;

            AmenitiesListView.GroupHeaderTemplate = new DataTemplate(typeof(HeaderCell));
        }

        protected override void OnAppearing ()
        {
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tap that arrives while a previous navigation is still in progress is ignored,
            // so the same page is not pushed twice; it returns before the finally block, which
            // would clear the busy flag.
            if (amenitiesVM.IsBusy)
                return;

            try
            {
		        // When offline, the handler sends the offline message and returns before IsBusy is
		        // set, but the finally block still clears the selection.
		        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
		        {
			        MessagingHelper.SendOfflineMessage ();
			        return;
		        }				

                amenitiesVM.IsBusy = true;

                // The item is read from the list's SelectedItem rather than from the event
                // arguments, and it must be a SimpleList for the cast to succeed.
                var item = ((ListView)sender).SelectedItem;

                var placemarkItem = (SimpleList)item;

                await Navigation.PushAsync(GetPage(placemarkItem));

                amenitiesVM.IsBusy = false;
            }
            catch (System.Exception ex)
            {
                // Errors are only written to the console. The finally block then clears the busy
                // flag and the selection so the same row can be tapped again.
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                amenitiesVM.IsBusy = false;
                ((ListView)sender).SelectedItem = null;
            }
        }

        /// <summary>
        /// The first call only clears firstRun. Every later call rebinds ItemsSource to the view
        /// model's collection.
        /// </summary>
        void OnSearch(object sender, EventArgs args)
        {
            if (firstRun)
                firstRun = false;
            else
                AmenitiesListView.ItemsSource = amenitiesVM.AmenitiesCollection;
        }

        /// <summary>
        /// The page and its view model are both built from the item's Name alone.
        /// </summary>
        public static Page GetPage(SimpleList item)
        {
            var name = item.Name;

            return new PlacemarkCardsListPage(name, new PlacemarksViewModel(name));
        }
    }
}
