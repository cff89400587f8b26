/*
 * Base view model exposing an overridable grouped placemark collection and an empty, overridable
 * hook for dropping message subscriptions.
 */
using Meridian;
using Meridian.Models;
using Xamarin.Essentials;
using FormsToolkit;
using System.Collections.ObjectModel;

namespace ZALVINIA.ViewModels
{
    public class GroupedViewModel : BaseViewModel
    {

        public virtual ObservableCollection<GroupModel<SinglePlacemark>> PlacemarksGroupedCollection { get; set; }

        public  virtual void UnSubscribeMessages()
        {

        }
    }
}
