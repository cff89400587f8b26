/*
 * Holds the speaker list that views bind to and filters it by name. There are two ways to load it.
 * The load command replaces Speakers with whatever the speaker store's GetItemsAsync returns.
 * GetSpeakers fetches a plain list, sorts it by FullName and wraps it in a new collection, raising
 * IsBusy while it runs. The search command reads SearchValue at the moment it runs and stores the
 * matches in SpeakerSearched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZALVINIA.DataStores;
using ZALVINIA.Models;
using System.Xml.XPath;
using ZALVINIA.Helpers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using ZALVINIA.Data;
using System.Collections.ObjectModel;
using Shared.Models;
using FormsToolkit;
using Plugin.Share;
using Platform;
using Plugin.Calendars;
using FFImageLoading.Forms;
using Acr.UserDialogs;
using Microsoft.WindowsAzure.MobileServices;
using Meridian.Models;
using Microsoft.AppCenter.Crashes;

namespace ZALVINIA.ViewModels
{
    public class SpeakerViewModel : BaseViewModel
    {
        #region Fields

        public ObservableCollection<Speaker> _speakers;
        public List<Speaker> _speakerSearched;
        #endregion

        #region Properties

        public ICommand SearchCommand { get; private set; }
        public ICommand LoadSepakersCommand { get; private set; }

        public ObservableCollection<Speaker> Speakers
        {
            get => _speakers;
            set => SetProperty(ref _speakers, value);
        }

        public string SearchValue { get; set; }

        public List<Speaker> SpeakerSearched
        {
            get => _speakerSearched;
            set => SetProperty(ref _speakerSearched, value);
        }
        #endregion

        #region Constructor

        public SpeakerViewModel()
        {
            Speakers = new ObservableCollection<Speaker>();

            LoadSepakersCommand = new Command(async () => await ExecuteLoadSpeakersAsync());

            // The lambda reads SearchValue each time the command runs, so it sees the text that is
            // bound at that moment rather than the value it had at construction.
            SearchCommand = new Command(() => ExecuteSearch(SearchValue));

        }
        #endregion

        #region Task Methods

        private async Task ExecuteLoadSpeakersAsync()
        {
            var sm = StoreManager.Instance;
            if (Speakers != null)
            {
                this.Speakers = await sm.SpeakerStore.GetItemsAsync() as ObservableCollection<Speaker>;
            }
        }

        public async Task GetSpeakers()
        {
            IsBusy = true;
            var sm = StoreManager.Instance;

            var speakerList = await sm.SpeakerStore.GetItemsListAsync();
            // Sorts ascending by FullName with the default string comparer.
            speakerList = speakerList.OrderBy(s => s.FullName).ToList();
            // Replaces the whole collection instead of clearing and refilling it, so views must
            // react to the Speakers property changing.
            Speakers = new ObservableCollection<Speaker>(speakerList);

            IsBusy = false;
        }

        private List<Speaker> ExecuteSearch(string searchValue)
        {
            List<Speaker> sp = Speakers.ToList<Speaker>();
            // A null search value returns the full list and leaves SpeakerSearched as it was. An
            // empty string matches every speaker, because Contains("") is true. Matching ignores
            // case and looks for any substring, so "an" finds both "Anna Lee" and "Dan Roe".
            if (searchValue != null)
            {
                SpeakerSearched = sp.Where(x => x.FullName.ToLower().Contains(searchValue.ToLower())).ToList();
                return SpeakerSearched;
            }
            else return Speakers.ToList<Speaker>();
        }
        #endregion
    }
}
