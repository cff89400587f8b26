/*
 * Supplies the about menu's entries, read once from AboutMenuDS.AllMenuItems when the view model
 * is constructed.
 */
using System.Collections.Generic;
using FormsToolkit;
using ZALVINIA.Models;
using System.ComponentModel;
using System.Linq;

namespace ZALVINIA.Views.Navigation {
    public class AboutMenuViewModel : INotifyPropertyChanged {


        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public List<MenuItem> SingleMenuItems { get; set; }

        MenuItem _selectedMenuItem;

        public AboutMenuViewModel ()
		{
			// Sorts ascending by OrderOnHome, keeping source order for ties; values 3, 1, 2 become
			// 1, 2, 3.
			SingleMenuItems = new List<MenuItem> (from x in AboutMenuDS.AllMenuItems orderby x.OrderOnHome select x);
        }
    }
}
