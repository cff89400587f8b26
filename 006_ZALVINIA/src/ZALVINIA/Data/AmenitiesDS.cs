/*
 * Loads the Meridian placemarks into a static cache and serves icon-tagged, color-tagged views of
 * it for amenity screens. GetSinglePlacemarksList guards the load. LoadPlacemarks fetches the
 * placemarks and gives each one an icon through SetPlacemarkImage. The filter methods select
 * subsets and paint them from a rotating six-color palette, and GenerateAmenitiesList turns the
 * distinct room types into one group of list entries via GetAmenities. All state is static and
 * shared across callers, so each call to a filter method overwrites filteredPlacemarkList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Meridian;
using Meridian.Models;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using Xamarin.Forms;



namespace ZALVINIA.Data
{
  public class AmenitiesDS
  {
    /// <summary>
    /// Set while a load is running; a call arriving during that time skips loading and returns the
    /// list as it stands, which may be the empty list LoadPlacemarks creates first.
    /// </summary>
    private static bool alreadyLoading;
    /// <summary>
    /// GenerateColors also assigns ColorList itself and always builds six colors, so ColorCount is
    /// 6 and drives the modulo coloring in the filter methods.
    /// </summary>
    public static List<Color> ColorList = GenerateColors();
    public static int ColorCount = ColorList.Count;
    /// <summary>
    /// Cache of every loaded placemark; each load replaces it with a new list rather than clearing
    /// it.
    /// </summary>
    private static List<SinglePlacemark> _singleplacemarkList;
    public static List<SinglePlacemark> filteredPlacemarkList;
    public static List<string> RoomtypeList;

    /// <summary>
    /// Returns the cached list, loading it first when it is null, empty, or refresh is true. The
    /// finally block resets the flag even if the load throws, so a failed load does not block later
    /// ones; the exception still reaches the caller.
    /// </summary>
    public static async Task<List<SinglePlacemark>> GetSinglePlacemarksList(bool refresh)
    {
      if (!alreadyLoading && ((_singleplacemarkList == null || _singleplacemarkList.Count == 0) | refresh))
      {
        alreadyLoading = true;
        try
        {
          await LoadPlacemarks(refresh);
        }
        finally
        {
          alreadyLoading = false;
        }
      }
      return _singleplacemarkList;
    }

    /// <summary>
    /// Maps an amenity name to an embedded icon resource by exact string match. Because the keys
    /// come from AppResources, each must be distinct in the current language, or the collection
    /// initializer throws while the class initializes.
    /// </summary>
    public static Dictionary<string, string> AmenitiesList = new Dictionary<string, string> {
       { AppResources.ATM,"res:images.atm"},
       { AppResources.AED,"res:images.aid"},
       { AppResources.AmusementPark,"res:images.manual_operation"},
       { AppResources.Baggage , "res:images.shop"},
       { AppResources.Bar,"res:images.bar"},
       { AppResources.BusinessCentre ,"res:images.service_business"},
       { AppResources.BusinessCenter ,"res:images.service_business"},
       { AppResources.BusStop,"res:images.bus"},
       { AppResources.Cafe,"res:images.java"},
       { AppResources.Cafeteria,"res:images.cafeteria"},
       { AppResources.ChangingRoom,"res:images.baby"},
       { AppResources.ChargingStation,"res:images.power"},
       { AppResources.Clinic,"res:images.aid"},
       { AppResources.Club,"res:images.spa"},
       { AppResources.ConferenceRoom,"res:images.workshop"},
       { AppResources.Defibrillator,"res:images.aid"},
       { AppResources.Disabled,"res:images.access-wheelchair"},
       { AppResources.DisabledADA,"res:images.access-wheelchair"},
       { AppResources.Elevator,"res:images.elevator"},
       { AppResources.EmergencyDepartment,"res:images.emergency"},
       { AppResources.Escalator,"res:images.escalator"},
       { AppResources.Exhibit,"res:images.attraction"},
       { AppResources.Exit,"res:images.logout"},
       { AppResources.FirstAid,"res:images.aid"},
       { AppResources.FitnessCenter,"res:images.yoga"},
       { AppResources.FitnessCentre,"res:images.yoga"},
       { AppResources.Gallery,"res:images.gallery"},
       { AppResources.Garden,"res:images.tree-option"},
       { AppResources.Information,"res:images.circle-information"},
       { AppResources.Kiosk,"res:images.workshop"},
       { AppResources.Lift,"res:images.elevator"},
       { AppResources.Lounge,"res:images.lounge"},
       { AppResources.Mailbox,"res:images.mail"},
       { AppResources.Museum,"res:images.image"},
       { AppResources.NursingStation,"res:images.aid"},
       { AppResources.OutdoorsArea,"res:images.tree-option"},
       { AppResources.PagingPhone,"res:images.access-volume-control"},
       { AppResources.Park,"res:images.tree-option"},
       { AppResources.Parking,"res:images.car"},
       { AppResources.PayPhone,"res:images.access-volume-control"},
       { AppResources.PC,"res:images.desktop"},
       { AppResources.Play,"res:images.gamepad"},
       { AppResources.Printer,"res:images.print"},
       { AppResources.Printing,"res:images.print"},
       { AppResources.Registration,"res:images.management"},
       { AppResources.Restaurant,"res:images.restaurant"},
       { AppResources.RestroomFamily,"res:images.restroom"},
       { AppResources.RestroomMens,"res:images.restroom-men"},
       { AppResources.RestroomWCMens,"res:images.restroom-men"},
       { AppResources.RestroomUnisexADA,"res:images.restroom"},
       { AppResources.RestroomUnisexDisabled,"res:images.restroom"},
       { AppResources.RestroomUnisex,"res:images.restroom"},
       { AppResources.RestroomWCUnisex,"res:images.restroom"},
       { AppResources.RestroomWomens,"res:images.restroom-women"},
       { AppResources.RestroomWCWomens,"res:images.restroom-women"},
       { AppResources.Security,"res:images.secure"},
       { AppResources.Shopping,"res:images.shopping_cart"},
       { AppResources.Spa,"res:images.spa"},
       { AppResources.Stairs,"res:images.steps"},
       { AppResources.SuperBowl,"res:images.football_black"},
       { AppResources.Swimming,"res:images.swim"},
       { AppResources.Taxi,"res:images.car"},
       { AppResources.Theatre,"res:images.video"},
       { AppResources.Theater,"res:images.video"},
       { AppResources.VendingMachines,"res:images.cafeteria"},
       { AppResources.Veranda,"res:images.spa"},
       { AppResources.WaterFountain , "res:images.test"},
       { AppResources.Yard,"res:images.tree-option"},
       { AppResources.Yoga,"res:images.yoga"},
       { AppResources.Lab,"res:images.info"},
       { AppResources.MeetingRoom,"res:images.group"},
       { AppResources.Breakout,"res:images.workshop"}};
    public static ObservableCollection<GroupModel<SimpleList>> AmenitiesGrouped { get; set; }

    /// <summary>
    /// Takes the distinct RoomType values, adds four fixed entries and sorts the result, so
    /// GetAmenities assigns colors in alphabetical order.
    /// </summary>
    public static async Task<ObservableCollection<GroupModel<SimpleList>>> GenerateAmenitiesList()
    {
      RoomtypeList = (await GetSinglePlacemarksList(false)).Select(type => type.RoomType).Distinct().ToList();
      RoomtypeList.Add("Special Spaces");
      RoomtypeList.Add("Lab");
      RoomtypeList.Add("Breakout");
      RoomtypeList.Add("Meeting Room");
      RoomtypeList.Sort();
      AmenitiesGrouped = GetAmenities(RoomtypeList);
      return AmenitiesGrouped;
    }

    /// <summary>
    /// Tests the filter in order. A name containing Special, Lab, Breakout or Meeting selects
    /// generic placemarks whose first category name contains that word, Placemark selects generic
    /// placemarks with no category, and anything else matches RoomType exactly. For example,
    /// Meeting Room takes the Meeting branch. The filter must not be null.
    /// </summary>
    public static async Task<List<SinglePlacemark>> FilteredPlacemarkList(string filter)
    {
      if (filter.Contains("Special"))
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "generic" && item.Categories.Count > 0 && item.Categories[0].Name.Contains(@"Special")).ToList();
      else if (filter.Contains("Lab"))
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "generic" && item.Categories.Count > 0 && item.Categories[0].Name.Contains(@"Lab")).ToList();
      else if (filter.Contains("Breakout"))
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "generic" && item.Categories.Count > 0 && item.Categories[0].Name.Contains(@"Breakout")).ToList();
      else if (filter.Contains("Meeting"))
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "generic" && item.Categories.Count > 0 && item.Categories[0].Name.Contains(@"Meeting")).ToList();
      else if (filter.Contains("Placemark"))
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "generic" && item.Categories.Count == 0).ToList();
      else
        filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.RoomType == filter).ToList();
      // Colors cycle by position: with six colors, the item at index 7 gets 7 % 6 = 1, the second
      // color.
      for (var index = 0; index < filteredPlacemarkList.Count; index++)
      {
        var item = filteredPlacemarkList[index];
        var i = index % ColorCount;
        item.BackgroundColor = ColorList[i];
      }
      return filteredPlacemarkList;
    }

    public static async Task<List<SinglePlacemark>> FilteredDepartmentsList(string filter)
    {
      // Keeps department labels whose first category name equals the filter exactly; the Count
      // check keeps Categories[0] from being read on an empty list.
      filteredPlacemarkList = (await GetSinglePlacemarksList(false)).Where(item => item.PlacemarkTypeNoSpace == "label_department" && item.Categories.Count > 0 && item.Categories[0].Name == filter).ToList();
      // Uses the same rotation as FilteredPlacemarkList, so the first department always gets the
      // first palette color.
      for (var index = 0; index < filteredPlacemarkList.Count; index++)
      {
        var item = filteredPlacemarkList[index];
        var i = index % ColorCount;
        item.BackgroundColor = ColorList[i];
      }
      return filteredPlacemarkList;
    }

    #region Private Methods
    /// <summary>
    /// Wraps every room name into one group titled with the Amenities label. Each entry takes its
    /// icon from AmenitiesList, or the generic placemark icon when the name has no entry. Colors
    /// repeat every six rows, so the seventh row reuses the first color.
    /// </summary>
    public static ObservableCollection<GroupModel<SimpleList>> GetAmenities(List<string> roomList)
    {
      var amenitiesGrouped = new ObservableCollection<GroupModel<SimpleList>>();
      var single = new GroupModel<SimpleList>(){ LongName = AppResources.Amenities, ShortName = "a"};
      // GenerateColors also replaces the static ColorList with a fresh six-color list.
      var colors = GenerateColors().ToList();
      var colorsSize = colors.Count;
      for (var i = 0; i < roomList.Count; i++)
      {
        var j = i % colorsSize;
        var item = roomList[i];
        string svgimage;
        if (AmenitiesList.TryGetValue(item, out svgimage)) ;
        else
        {
          svgimage = "res:images.placemark";
        }
        var color = colors[j];
        single.Add(new SimpleList { Name = item, SvgImage = svgimage, BackgroundColor = color });
      }
      amenitiesGrouped.Add(single);
      return amenitiesGrouped;
    }

    private static async Task<List<SinglePlacemark>> LoadPlacemarks(bool refresh)
    {
      // The cache is replaced before the awaits, so callers reading it during the load see an
      // empty list.
      _singleplacemarkList = new List<SinglePlacemark>();
      // Maps load first; then, on refresh, the service's stored placemarks are set to null; then
      // the fetch runs.
      await MeridianGlobals.LoadMaps(MeridianGlobals.APP_KEY);
      if (refresh)
      {
        Meridian.Service.RestService._meridianPlacemarks = null;
      }
      var dataSet = await MeridianGlobals.DataManager.GetPlacemarkAsync(null);
      _singleplacemarkList = dataSet.AsEnumerable().ToList();
      // Each placemark gets its icon from its room type before the cache is returned.
      foreach (var item in _singleplacemarkList)
      {
        SetPlacemarkImage(item);
      }
      return _singleplacemarkList;
    }


    /// <summary>
    /// Sets the icon for the placemark's RoomType, or the generic placemark icon when none is
    /// listed, then copies BackgroundColor and Description from the cached placemark with the same
    /// Id. RoomType must not be null, because the dictionary lookup throws on a null key.
    /// </summary>
    public static void SetPlacemarkImage(SinglePlacemark item)
    {
     
      string svgimage;
      if (AmenitiesList.TryGetValue(item.RoomType, out svgimage)) ;
      else
      {
        svgimage = "res:images.placemark";
      }
      item.SvgImage = svgimage;
      foreach (var singleplacemark in _singleplacemarkList)
      {
        if (singleplacemark.Id == item.Id)
        {
          item.BackgroundColor = singleplacemark.BackgroundColor;
          item.Description = singleplacemark.Description;
        }
      }
    }

    #region Helpers

    /// <summary>
    /// Builds the palette from the first six entries of MainMenuDS.categoriesColors, so that array
    /// needs at least six hex strings; the result is also stored in the static ColorList.
    /// </summary>
    public static List<Color> GenerateColors()
    {
      ColorList = new List<Color>
            {
              Color.FromHex(MainMenuDS.categoriesColors[0]),
              Color.FromHex(MainMenuDS.categoriesColors[1]),
              Color.FromHex(MainMenuDS.categoriesColors[2]),
              Color.FromHex(MainMenuDS.categoriesColors[3]),
              Color.FromHex(MainMenuDS.categoriesColors[4]),
              Color.FromHex(MainMenuDS.categoriesColors[5])
            };
      return ColorList;
    }


    #endregion
    /// <summary>
    /// Computed on every access, so each read returns a new list of four sample entries colored
    /// with the first four category colors.
    /// </summary>
    public static List<SimpleListItem> SampleAmenitiesList => InitSampleAmenitiesList();

    static List<SimpleListItem> InitSampleAmenitiesList()
    {
      var itemsGroup = new List<SimpleListItem>
      {
        new SimpleListItem{Name = AppResources.RestroomFamily, BackgroundColor = Color.FromHex(MainMenuDS.categoriesColors[0])} ,
        new SimpleListItem{Name = AppResources.Elevator, BackgroundColor = Color.FromHex(MainMenuDS.categoriesColors[1])},
        new SimpleListItem{Name = AppResources.Restaurant, BackgroundColor = Color.FromHex(MainMenuDS.categoriesColors[2])},
        new SimpleListItem{Name = AppResources.VendingMachines, BackgroundColor = Color.FromHex(MainMenuDS.categoriesColors[3])}

      };
      return itemsGroup;
    }
    #endregion
  }
}
