/*
 * Shows event info items from the bound view model as cards in a list, and opens a tapped item's
 * link through WebBrowserHelper. The constructor must run before the list is used, because it sets
 * the binding context and the card template. Each tap ends by clearing the list's selection, so
 * tapping the same item again raises another tap.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZALVINIA.Resx;

using ZALVINIA.ViewModels;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Helpers;


namespace ZALVINIA.Views.Navigation
{
    public partial class EventInfoListPage : ContentPage
	{
        private EventInfoViewModel eventInfoVM;
        private bool firstRun = true;

        public EventInfoListPage (EventInfoViewModel viewModel)
		{
			InitializeComponent();
            eventInfoVM = viewModel;
            BindingContext = eventInfoVM;
            Title = AppResources.EventInfo;
            LoadingLabel.Text = AppResources.Loading;
            // The factory runs once per cell, so each cell gets its own card view and the
            // selection colour taken from the app resources.
            var ZALVINIACardTemplate = new DataTemplate(() =>
            {
                var listViewCell = new ExtendedViewCell();                
                listViewCell.View = new CardsListItemTemplateZALVINIANoChevron();
                listViewCell.SelectedBackgroundColor = (Color)Application.Current.Resources["SelectCardBackgroundColor"];
                return listViewCell;
            });
            EventInfoListView.ItemTemplate = ZALVINIACardTemplate;
        }

        /// <summary>
        /// The override is empty, so nothing reloads when the page appears.
        /// </summary>
        protected override void OnAppearing()
        {
        }
        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var listView = (ListView)sender;
                var eventInfoItem = (Shared.Models.Content)listView.SelectedItem;
                // Items with a null or empty link are ignored.
                if (!String.IsNullOrEmpty(eventInfoItem?.Link))
                {
                    WebBrowserHelper.OpenLink(eventInfoItem.Link, Navigation, false, "", eventInfoItem.TimeStamp.DateTime);                    
                }
            } catch (Exception ex)
            {
                // Any failure, including a selected item that is not a Content, is only logged.
                Console.WriteLine(ex.Message);
            } finally
            {
                ((ListView)sender).SelectedItem = null;
            }
        }
    }
}
