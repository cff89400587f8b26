/*
 * Loads grouped amenities from AmenitiesDS in the background and exposes them both unfiltered and
 * filtered by search text. The constructor starts Initialize, which fills AmenitiesGroupedList and
 * takes its first group as AmenitiesList. The two computed collections then filter
 * AmenitiesDS.RoomtypeList by searchText and rebuild groups through GetAmenities.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Meridian.Models;
using ZALVINIA.Data;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;

namespace ZALVINIA.ViewModels
{
	public class AmenitiesViewModel : BaseViewModel
	{
        public ObservableCollection<GroupModel<SimpleList>> AmenitiesGroupedList { get; set; } = new ObservableCollection<GroupModel<SimpleList>>();
		public ObservableCollection<SimpleList> AmenitiesList { get; set; } = new ObservableCollection<SimpleList>();

        public AmenitiesViewModel()
        {
            // Run on a pool thread so construction does not wait for the data load.
            Task.Run(async () =>
            {
                await Initialize();
            });
        }
        public async Task Initialize()
		{
			// A second call made while a load is running returns at once instead of overlapping
			// it.
			if (IsBusy) return;
			try
			{
				IsBusy = true;
				AmenitiesGroupedList = await AmenitiesDS.GenerateAmenitiesList();
				AmenitiesList = AmenitiesGroupedList[0];
			}
			catch (Exception)
			{
			}
			finally
			{
				// These auto-properties raise no notification themselves, so bindings are told
				// here, even after a swallowed failure.
				RaisePropertyChanged(nameof(AmenitiesGroupedList));
				RaisePropertyChanged(nameof(AmenitiesList));
				IsBusy = false;
			}
		}
		public ObservableCollection<GroupModel<SimpleList>> AmenitiesGroupedCollection
		{
			get
			{
				var resultCollection = new ObservableCollection<GroupModel<SimpleList>>();
				if (AmenitiesGroupedList != null)
				{
					// Case-insensitive substring match; for example, searchText "lux" keeps
					// "Deluxe".
					var result = AmenitiesDS.RoomtypeList.Where(x => x.ToLower().Contains(searchText.ToLower())).ToList();
					var cList = AmenitiesDS.GetAmenities(result).ToList();
					if (cList != null && (cList.Any()))
					{
						resultCollection = new ObservableCollection<GroupModel<SimpleList>>(cList);
					}
				}

				return resultCollection;
			}
		}
		public ObservableCollection<SimpleList> AmenitiesCollection
		{
			get
			{
				// Stays empty when AmenitiesList is null or no room type matches.
				var resultCollection = new ObservableCollection<SimpleList>();
				if (AmenitiesList != null)
				{
					var result = AmenitiesDS.RoomtypeList.Where(x => x.ToLower().Contains(searchText.ToLower())).ToList();
					// Only the first group is used; GetAmenities always returns one, empty when
					// nothing matches.
					var cList = AmenitiesDS.GetAmenities(result)[0].ToList();
					if (cList != null && (cList.Any()))
					{
						resultCollection = new ObservableCollection<SimpleList>(cList);
					}
				}

				return resultCollection;
			}
		}
	}
}
