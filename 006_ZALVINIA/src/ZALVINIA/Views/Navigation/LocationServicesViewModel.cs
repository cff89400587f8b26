/*
 * View model that holds the location services menu entries from LocationServicesMenuDS, sorted by
 * OrderOnHome, for the page's bindings to read.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace ZALVINIA.Views.Navigation {
    class LocationServicesViewModel : INotifyPropertyChanged {
        public List<ZALVINIA.Models.MenuItem> SingleMenuItems { get; set; }
        ZALVINIA.Models.MenuItem _selectedMenuItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public LocationServicesViewModel() {
            // OrderBy is a stable sort, so entries with equal OrderOnHome keep their source order.
            SingleMenuItems = new List<ZALVINIA.Models.MenuItem>(LocationServicesMenuDS.AllMenuItems.OrderBy(x => x.OrderOnHome));
        }
    }
}
