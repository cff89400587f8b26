/*
 * Provides a static, lazily built navigation menu. The first read of any of the three public
 * properties calls InitializeMenuItems, which builds the category dictionary through CreateMenu.
 * From that dictionary it derives a category list, a flat list of home items, and a list of groups
 * keyed by upper-cased category name. CreateMenu also configures the shared Config settings. Those
 * settings read Application.Current.MainPage and its resources, so the first access must come
 * after the app's main page is in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;
using Meridian;
using Newtonsoft.Json;
using FindAFriend.Helpers;
using ZALVINIA.Models;
using MenuItem = ZALVINIA.Models.MenuItem;


namespace ZALVINIA.Views.Navigation
{
    public class LocationServicesMenuDS
    {

        /// <summary>
        /// These four fields are filled together by InitializeMenuItems, and a null value means the
        /// menu has not been built yet.
        /// </summary>
        static List<MenuCategory> _menuCategoryList;

        static Dictionary<string, MenuCategory> _menuCategories;

        static List<MenuItem> _allMenuItems;

        static List<MenuItemsGroup> _menuItemsGroupedByCategory;

        /// <summary>
        /// Calling this again rebuilds every list from scratch and repeats the Config setup.
        /// </summary>
        internal static void InitializeMenuItems()
        {
            _menuCategories = CreateMenu();
            _menuCategoryList = new List<MenuCategory>();
            foreach (MenuCategory c in _menuCategories.Values)
            {
                _menuCategoryList.Add (c);
            }
			_allMenuItems = new List<MenuItem> ();
			_menuItemsGroupedByCategory = new List<MenuItemsGroup>();
			// Reading through the property here does not recurse, because _menuCategories was
			// already assigned a few lines above.
			foreach (var category in LocationServicesMenuDS.MenuCategories.Values)
			{
				// The group title is the upper-cased category name, so "Group One" becomes "GROUP
				// ONE".
				MenuItemsGroup menuItemsGroup = new MenuItemsGroup(category.Name.ToUpper());
				foreach (var menuItem in category.MenuItemsList)
				{
					// Every item goes into its category group. Only items of type Home or Both, or
					// items flagged OnHomePage, also enter the flat list.
					if(menuItem.MenuType == Data.MenuType.Home || menuItem.MenuType == Data.MenuType.Both || menuItem.OnHomePage)
						_allMenuItems.Add(menuItem);
					menuItemsGroup.Add(menuItem);
				}
				_menuItemsGroupedByCategory.Add(menuItemsGroup);
            }
        }

        public static Dictionary<string, MenuCategory> MenuCategories
        {
            get {
                if (_menuCategories == null)
                    InitializeMenuItems();
                return _menuCategories;
            }
        }

        public static List<MenuItem> AllMenuItems {
            get {
                if (_allMenuItems == null)
                    InitializeMenuItems();
                // The getter narrows the list further to MenuType.Home only, so items of type Both
                // or items flagged only by OnHomePage drop out here. Each call returns a new list.
                return _allMenuItems.Where(m => m.MenuType == Data.MenuType.Home).ToList();
            }
        }

        internal static Dictionary<string, MenuCategory> CreateMenu()
        {
            Dictionary<string, MenuCategory> menuCategories = new Dictionary<string, MenuCategory>();

            Config.Init("https://events-backend.example/",
                                null,
                new FindAFriend.Location {
                    AppId = MeridianGlobals.APP_KEY,
                    MapId = MeridianGlobals.MAP_KEY,
                    AppToken = MeridianGlobals.AppToken
                            },
                null
                );
			Config.MeridianMapsList = MeridianGlobals.mapList;
			Config.InvitesUrl = "Invites/Create";
			Config.InvitesTitle = "Location Sharing Invite";
			Config.InvitesMessage = "I would like to share my location with you via the ZALVINIA mobile app.";
			Config.DataScheme = "draroro-zalvinia-events";
			// MainPage must be a MasterDetailPage, or the cast yields null and reading Detail
			// throws. If Detail is not a NavigationPage, NavPage becomes null.
			Config.NavPage = ((Application.Current.MainPage as MasterDetailPage).Detail) as NavigationPage;
			var colorToUse = ((Color)Application.Current.Resources["SecondaryAccentColor"]).GetHexString();
			// Substring(1) drops the first character of the hex string. For example, "#FF00A0B0"
			// gives the mapping "FFFFFF=FF00A0B0".
			Config.SvgColorMapping = string.Format("FFFFFF={0}", colorToUse.Substring(1));

			// Menu:
			menuCategories.Add("GROUPONE", new MenuCategory { 
				 Name = "Group One", 
				 BackgroundColor = Color.Red,
				 BackgroundImage = "",
				 Icon = "\uE7FD",
				 Badge = 2,
				 MenuItemsList = new System.Collections.Generic.List<MenuItem>()
				 {
					 new MenuItem {
						 // All three items are MenuType.Home, so each lands in both AllMenuItems
						 // and its group. OrderOnHome numbers them 1 to 3, but nothing in this
						 // class sorts by it.
						 Name = Resx.AppResources.LocatePeople,
						 Description = Resx.AppResources.FindAFriendDesc,
						 PageType = typeof(FindAFriend.Views.LocationSharingFriendsTabPage),
						 Image = "LocatePeople.jpg",
						 Icon = "",
						 SvgImage = "res:images.map-location",
						 BackgroundColor = Xamarin.Forms.Color.FromHex("#FF8D6D"),
						 ShowBackgroundColor = false,
						 ShowBackgroundImage = true,
						 BluetoothCheck = true,
						 WifiCheck = true,
						 MenuType = Data.MenuType.Home,
						 OrderOnHome = 1
					 }
					 ,
					 new MenuItem {
						 Name = Resx.AppResources.Map,
						 PageType = typeof(Meridian.Views.MapPage),
						 Image = "",
						 Icon = "\uF203",
						 SvgImage = "res:images.map-location",
						 BackgroundColor = ((Color)Xamarin.Forms.Application.Current.Resources["BasePageColor"]),
						 ShowBackgroundColor = true,
						 ShowBackgroundImage = false,
						 BluetoothCheck = true,
						 WifiCheck = true,
						 MenuType = Data.MenuType.Home,
						 OrderOnHome = 2
					 }
					 ,
					 new MenuItem {
						 Name = Resx.AppResources.Amenities,
						 Description = Resx.AppResources.FindAnAmenityDesc,
						 PageType = typeof(AmenitiesCardsListPage),
						 Image = "FindAmenity.jpg",
						 Icon = "\uF203",
						 SvgImage = "res:images.cafeteria",
						 BackgroundColor = Xamarin.Forms.Color.FromHex("#FFF03A"),
						 ShowBackgroundColor = false,
						 ShowBackgroundImage = true,
						 WifiCheck = true,
						 MenuType = Data.MenuType.Home,
						 OrderOnHome = 3
					 }
				 }
			 });

            // "GROUPONE" is the only key, so every list built from this dictionary holds exactly
            // one category.
            return menuCategories;
        }
        /// <summary>
        /// This getter uses the same lazy pattern as the others. Unlike AllMenuItems, it returns
        /// the stored list itself rather than a filtered copy.
        /// </summary>
        public static List<MenuItemsGroup> MenuItemsGroupedByCategory {
           get {
                if (_menuItemsGroupedByCategory == null)
                    InitializeMenuItems();
                return _menuItemsGroupedByCategory;
            }
        }

    }
}
