using System;
using Meridian.Models;
using Xamarin.Forms;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using ZALVINIA.ViewModels;

namespace ZALVINIA.Views.Navigation
{
    /// <summary>
    /// A grouped, searchable list of placemark cards (the amenities of one type, the sponsors);
    /// a tap opens the placemark's detail page.
    /// </summary>
    public class PlacemarkCardsListPage : ContentPage, ICleanupPage
    {
        readonly GroupedViewModel viewModel;
        readonly ListView list;

        /// <summary>
        /// For a menu entry: the list of a new view model of the given type.
        /// </summary>
        public PlacemarkCardsListPage(Type viewModelType) : this(null, (GroupedViewModel)Activator.CreateInstance(viewModelType))
        {
        }

        public PlacemarkCardsListPage(string title, GroupedViewModel viewModel)
        {
            Title = title;
            this.viewModel = viewModel;
            BindingContext = viewModel;

            var search = new CustomSearchBar();
            search.SetBinding(SearchBar.TextProperty, "SearchText");
            search.TextChanged += OnSearch;

            list = new ListView
            {
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                GroupHeaderTemplate = new DataTemplate(typeof(HeaderCell)),
                ItemTemplate = new DataTemplate(() => new ExtendedViewCell
                {
                    View = viewModel is SponsorsViewModel ? new CardsListItemTemplateZALVINIASponsor() : new CardsListItemTemplateZALVINIA(),
                    SelectedBackgroundColor = (Color)Application.Current.Resources["SelectCardBackgroundColor"]
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, "PlacemarksGroupedList");
            list.SetBinding(ListView.IsRefreshingProperty, "IsBusy");
            list.ItemTapped += OnItemTapped;

            Content = new StackLayout { Children = { search, list } };
        }

        bool firstRun = true;

        /// <summary>
        /// Shows the view model's search result; a list without a search of its own (sponsors)
        /// stays as it is. The first event is the binding's own, before the list has loaded.
        /// </summary>
        void OnSearch(object sender, TextChangedEventArgs e)
        {
            if (firstRun)
                firstRun = false;
            else if (viewModel.PlacemarksGroupedCollection != null)
                list.ItemsSource = viewModel.PlacemarksGroupedCollection;
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            list.SelectedItem = null;
            // Sponsors only in groups without detail pages are listed, not opened.
            if (e.Item is SponsorPlacemark sponsor && !sponsor.HasDetail)
                return;
            if (e.Item is SinglePlacemark placemark)
                await Navigation.PushAsync(new DetailPage(new PlacemarkViewModel(placemark)));
        }

        /// <summary>
        /// Once popped, the view model stops listening for locations and search results.
        /// </summary>
        public void Cleanup() => viewModel.UnSubscribeMessages();
    }

    /// <summary>
    /// The walkthrough shown once after the first sign-in: the welcome page.
    /// </summary>
    public class WalkthroughPage : WelcomeStarterPage
    {
    }
}
