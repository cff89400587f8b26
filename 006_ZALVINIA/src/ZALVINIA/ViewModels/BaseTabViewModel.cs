/*
 * Tab view model whose icon file name comes from a weekday and switches between white and grey
 * images with selection.
 */
using System;
using ZALVINIA.Helpers;

namespace ZALVINIA.ViewModels
{
    public class BaseTabViewModel : BaseViewModel
    {
         string _day;
        public BaseTabViewModel(DayOfWeek day) : base()
        {
            _day = day.ToString();
        }


        bool isSelected;
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                // SetProperty returns true only on an actual change, so CurrentIcon is re-notified
                // then; a selected Monday tab gives Monday_wht.png.
                if (SetProperty(ref isSelected, value))
                    OnPropertyChanged("CurrentIcon");
            }
        }

        public string CurrentIcon
        {
            get => IsSelected ? _day + "_wht.png" : _day + "_gry.png";
        }
    }
}
