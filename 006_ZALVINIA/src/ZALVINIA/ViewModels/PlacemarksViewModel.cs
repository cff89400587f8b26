/*
 * Builds a grouped list of placemarks for one filter value and lets that list be searched by name.
 * Initialize loads the filtered placemarks. For a filter that names a room type rather than one of
 * four fixed categories, it also requests the device location over MessagingCenter; when the
 * location arrives, a local search runs and its nearest result is used to regroup the list. The
 * location, search name and grouped list are shared with the message handlers, which stay
 * registered until UnSubscribeMessages runs.
 */
using Meridian;
using Meridian.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using ZALVINIA.Data;
using ZALVINIA.Helpers;
using System;

namespace ZALVINIA.ViewModels
{
    public class PlacemarksViewModel : GroupedViewModel
    {
        private string filterName;
        private string searchName;
        public List<SinglePlacemark> PlacemarksList { get; set; } = new List<SinglePlacemark>();
        public ObservableCollection<GroupModel<SinglePlacemark>> PlacemarksGroupedList { get; set; } = new ObservableCollection<GroupModel<SinglePlacemark>>();
        public GotLocationMessage CurrentLocation { get; set; }

        /// <summary>
        /// Starts Initialize on the thread pool without awaiting it, so the constructor returns
        /// before the list is loaded.
        /// </summary>
        public PlacemarksViewModel(string filter)
        {
            filterName = filter;
            Task.Run(async () =>
            {
                await Initialize();
            });
        }

        public PlacemarksViewModel()
        {
        }

        /// <summary>
        /// Returns at once when IsBusy is set. Otherwise it loads the placemarks for filterName,
        /// groups them and gives each item a background color.
        /// </summary>
        public async Task Initialize()
        {
            bool LocationSearch = false;
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;

                PlacemarksList = await AmenitiesDS.FilteredPlacemarkList(filterName);

                // Filters containing Special, Lab, Breakout or Meeting are grouped without a
                // location. Any other filter is treated as a room type to be searched near the
                // user.
                if (filterName.Contains("Special"))
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(PlacemarksList, null);
                else if (filterName.Contains("Lab"))
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(PlacemarksList, null);
                else if (filterName.Contains("Breakout"))
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(PlacemarksList, null);
                else if (filterName.Contains("Meeting"))
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(PlacemarksList, null);
                else
                {
                    LocationSearch = true;
                    // First throws when no placemark has a RoomType equal to filterName. The empty
                    // catch then ends the step, and the grouped list keeps its earlier value.
                    var searchList = PlacemarksList.First(x => x.RoomType == filterName);
                    searchName = searchList.PlacemarkTypeNoSpace;
                    SubscribeMessages();
                    if (CurrentLocation == null)
                    {
                        Device.BeginInvokeOnMainThread(() => { GetLocation(); });
                    }

                    // CurrentLocation can still be null here, since the location reply arrives
                    // later through the GotLocationMessage handler.
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(PlacemarksList, CurrentLocation);
                }

                var colourgeneratedList = AmenitiesDS.GenerateColors().ToList();
                var colorCount = colourgeneratedList.Count;
                foreach (var group in PlacemarksGroupedList)
                {
                    for (int index = 0; index < group.Count; index++)
                    {
                        var item = group[index];
                        // Colors cycle by position within each group. With 3 colors, a group of 5
                        // gets colors 0, 1, 2, 0, 1, and every group starts again at 0.
                        var i = index % colorCount;
                        item.BackgroundColor = colourgeneratedList[i];
                    }
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                RaisePropertyChanged("PlacemarksGroupedList");
                if (!LocationSearch)
                    IsBusy = false;
                else
                {
                    // For a location search, IsBusy stays set for another 2.5 seconds, and Wait
                    // blocks the running thread for that time.
                    Task.Delay(2500).Wait();
                    IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Keeps placemarks whose lower-cased name contains the search text and regroups them,
        /// using the location only when the filter lacks Dept_. Returns an empty collection when
        /// nothing matches or PlacemarksGroupedList is null.
        /// </summary>
        public override ObservableCollection<GroupModel<SinglePlacemark>> PlacemarksGroupedCollection
        {
            get
            {
                ObservableCollection<GroupModel<SinglePlacemark>> results = new ObservableCollection<GroupModel<SinglePlacemark>>();
                if (PlacemarksGroupedList != null)
                {
                    var searchContent = PlacemarksList.Where(x => x.Name.ToLower().Contains(searchText.ToLower())).ToList();

                    var groupedList = new List<GroupModel<SinglePlacemark>>();
                    if (filterName.Contains("Dept_"))
                        groupedList = MeridianPlacemarksHelper.GroupPlacemarks(searchContent, null).ToList();
                    else
                        groupedList = MeridianPlacemarksHelper.GroupPlacemarks(searchContent, CurrentLocation).ToList();

                    if (searchContent != null && searchContent.Any())
                    {
                        results = new ObservableCollection<GroupModel<SinglePlacemark>>(groupedList);
                    }
                }

                return results;
            }
        }

        /// <summary>
        /// Only sends the request. The reply comes back as a GotLocationMessage, which
        /// SubscribeMessages handles.
        /// </summary>
        private async Task GetLocation()
        {
            var message = new GetLocationTaskMessage();

            MessagingCenter.Send(message, "GetLocationTaskMessage");
        }

        private void SubscribeMessages()
        {
            
            MessagingCenter.Subscribe<GotLocationMessage>(this, "GotLocationMessage", (retMessage) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    CurrentLocation = retMessage;

                    try
                    {
                        MessagingCenter.Send(new DoLocalSearchMessage { SearchTerm = "type: " + searchName }, "DoLocalSearch");
                    }
                    catch (Exception)
                    {

                    }
                });

            });
            // Search results are used only after building and department labels are dropped; if
            // nothing else is left, the list is shown without a nearest placemark.
            MessagingCenter.Subscribe<List<PlacemarkSearchResult>>(this, "LocalSearchResults", async (List<PlacemarkSearchResult> list) =>
            {
                //filter out dept and building location marker
                list = list.Where(x => x.Placemark.PlacemarkTypeNoSpace != "label_building" && x.Placemark.PlacemarkTypeNoSpace != "label_department").ToList();
                if (list.Count > 0)
                {
                    //set distance for location closest to loc button
                    var closeLoc = list[0].Placemark;
                    // The first remaining result is taken as the closest. Custom1 gets Time
                    // divided by 1000 with the walking-distance text, so a Time of 90000 shows 90.
                    closeLoc.ObjectType = list[0].Distance + " " + Resx.AppResources.Metres + ";";
                    closeLoc.Custom1 = (list[0].Time / 1000) + " " + Resx.AppResources.WalkingDistance;
                    AmenitiesDS.SetPlacemarkImage(closeLoc);
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(await AmenitiesDS.FilteredPlacemarkList(filterName), CurrentLocation, closeLoc);
                    RaisePropertyChanged("PlacemarksGroupedList");
                }
                else
                {
                    PlacemarksGroupedList = MeridianPlacemarksHelper.GroupPlacemarks(await AmenitiesDS.FilteredPlacemarkList(filterName), CurrentLocation, null);
                    RaisePropertyChanged("PlacemarksGroupedList");
                }
            });
        }

        /// <summary>
        /// Removes both handlers registered by SubscribeMessages. Until this runs, location replies
        /// and search results keep updating this instance.
        /// </summary>
        public override void UnSubscribeMessages()
        {
            MessagingCenter.Unsubscribe<GotLocationMessage>(this, "GotLocationMessage");
            MessagingCenter.Unsubscribe<List<PlacemarkSearchResult>>(this, "LocalSearchResults");
        }
    }
}
