/*
 * Builds the app's navigation menu as a fixed table written in code and serves it through lazily
 * filled static caches. CreateMenu assembles four categories of MenuItem entries. Each entry
 * either names a page type to open or carries an Action delegate, and has flags for home-page
 * tiles, side-menu placement and connectivity checks. InitializeMenuItems calls CreateMenu and
 * derives three views from the result: the category list, the home-page items, and one sorted
 * side-menu group. Each public property calls InitializeMenuItems the first time its own backing
 * field is null, and that call fills all four fields, so later reads return the same objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using FindAFriend.Views;
using ZALVINIA.Helpers;
using ZALVINIA.Views.Navigation;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using Xamarin.Forms;
using SendEmail = ZALVINIA.Helpers.SendEmail;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.Data
{
    /// <summary>
    /// Holds no instance state; everything lives in the four static fields below, which start null
    /// and are assigned together by InitializeMenuItems.
    /// </summary>
    public static class MainMenuDS
    { 
        /// <summary>
        /// Holds the same MenuCategory objects as the dictionary's values, copied into a list in
        /// the dictionary's enumeration order.
        /// </summary>
        static List<MenuCategory> _menuCategoryList;
        /// <summary>
        /// Keyed by the fixed strings used in CreateMenu, "GROUPONE" to "GROUPFOUR"; indexing with
        /// any other key throws KeyNotFoundException.
        /// </summary>
        static Dictionary<string, MenuCategory> _menuCategories;
        /// <summary>
        /// Despite the name, only items with OnHomePage set are added here, in category and list
        /// order, and the list is not sorted by OrderOnHome. Both prize items use OrderOnHome 4 and
        /// both land here, told apart only by their IsPartner and IsDraroro flags.
        /// </summary>
        static List<MenuItem> _allMenuItems;
        /// <summary>
        /// Ends up with exactly one group, named "Main Menu", holding the side-menu items.
        /// </summary>
        static List<MenuItemsGroup> _menuItemsGroupedByCategory;

        public static List<MenuCategory> MenuCategoryList
        {
            get
            {
                // Any of the four getters can trigger the build. Because InitializeMenuItems sets
                // all four fields, the first property read pays the cost and the other getters
                // find their fields already set.
                if (_menuCategoryList == null)
                {
                    InitializeMenuItems();
                }
                return _menuCategoryList;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so a caller that adds or removes categories changes what
        /// later reads see. MenuCategoryList and the two item lists are not updated to match.
        /// </summary>
        public static Dictionary<string, MenuCategory> MenuCategories
        {
            get
            {
                if (_menuCategories == null)
                {
                    InitializeMenuItems();
                }
                return _menuCategories;
            }

        }

        public static List<MenuItem> AllMenuItems
        {
            get
            {
                if (_allMenuItems == null)
                {
                    InitializeMenuItems();
                }
                return _allMenuItems;
            }
        }

        public static List<MenuItemsGroup> MenuItemsGroupedByCategory
        {
            get
            {
                if (_menuItemsGroupedByCategory == null)
                {
                    InitializeMenuItems();
                }
                return _menuItemsGroupedByCategory;
            }
        }

        /// <summary>
        /// Returns a new dictionary and new MenuCategory and MenuItem objects on every call. The
        /// local variable shadows the static field of the same name, so calling this method alone
        /// changes no cached state. Dictionary.Add throws ArgumentException on a repeated key, so
        /// each category key must stay unique.
        /// </summary>
        internal static Dictionary<string, MenuCategory> CreateMenu()
        {
            var _menuCategories = new Dictionary<string, MenuCategory>();

            #region GROUP ONE
            // Items here set audience flags: IsBoth on most, and IsPartner or IsDraroro on the two
            // prize entries. The Speakers entry sets OnHomePage false and leaves OnSideMenu unset,
            // so it stays out of AllMenuItems and is listed only in this category's MenuItemsList.
            // MyInterest is this category's side-menu item.
            _menuCategories.Add("GROUPONE", new MenuCategory
            {
                Name = "Group One",
                BackgroundColor = Color.Red,
                BackgroundImage = "",
                Icon = "\uE7FD",
                Badge = 2,
                MenuItemsList = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // The flags IsBoth, IsPartner and IsDraroro mark which kind of user an
                        // item is meant for. The shown code never filters on them; that is left to
                        // whatever reads AllMenuItems.
                        Name = AppResources.MyAgendaNoBreak,
                        PageType = typeof(SessionsTabPage),
                        PageArgs = AppResources.MyAgenda,
                        Image = "",
                        Icon = "\uF2D1",
                        BackgroundColor = Color.FromHex("#2AD2C9"),
                        SvgImage = "res:images.calendar-black",
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = true,
                        OrderOnHome = 1,

                        IsBoth = true,
						WifiCheck = true
                    },
                    new MenuItem
                    {
                        Name = AppResources.MasterAgendaNoBreak,
                        PageType = typeof(SessionListPage),
                        Image = "HomePageMyAgenda.jpg",
						SvgImage = "res:images.sort",
						Icon = "\uF144",
                        BackgroundColor = Color.FromHex("#33000000"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = true,
                        OnHomePage = true,
                        OrderOnHome = 2,

                        IsBoth = true,
                    },
                    new MenuItem
                    {
                        Name = AppResources.Speakers,
                        PageType = typeof(DetailPage),
                        PageArgs = AppResources.Feedback,
                        IsFeedback = true,
						Image = "HomePageFeedback.jpg",
						Icon = "",
						SvgImage = "res:images.compliance",
                        BackgroundColor = Color.FromHex("#C4281B"),
                        ShowBackgroundColor = false,
                        ShowBackgroundImage = true,
                        OnHomePage = false,

                        IsBoth = true,
                    }
					,
                    new MenuItem
                    {
                        Name = AppResources.Surveys,
                        PageType = typeof(SessionsTabPage),
                        PageArgs = AppResources.Feedback,
                        IsFeedback = true,
						Image = "HomePageSurveys.jpg",
						Icon = "",
						SvgImage = "res:images.compliance",
                        BackgroundColor = Color.FromHex("#C4281B"),
                        ShowBackgroundColor = false,
                        ShowBackgroundImage = true,
                        OnHomePage = true,
                        OrderOnHome = 3,

                        IsBoth = true,
                    },
                    new MenuItem
                    {
                        Name = AppResources.WinAtZALVINIA,
                        PageType = typeof(PrizesTabbedPage),
                        IsFeedback = false,
						Image = "",
						Icon = "",
						SvgImage = "res:images.trophy",
                        BackgroundColor = Color.FromHex("#FF8D6D"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = true,
                        OrderOnHome = 4,

						IsPartner = true,
						IsDraroro = false,
						WifiCheck = true
                    },
					new MenuItem
					{
						Name = AppResources.WinAtZALVINIA,
						PageType = typeof(PrizesPage),
						IsFeedback = false,
						Image = "",
						Icon = "",
						SvgImage = "res:images.trophy",
						BackgroundColor = Color.FromHex("#FF8D6D"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = true,
						OrderOnHome = 4,

						IsDraroro = true,
						IsPartner = false,
						WifiCheck = true
					},
                    new MenuItem
                    {
                        Name = AppResources.MyInterest,
                        PageType = typeof(SessionListPage),
                        PageArgs = AppResources.MyInterest,
                        Image = "",
                        Icon = "\uF2D1",
                        BackgroundColor = Color.FromHex("#2AD2C9"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = false,
                        OnSideMenu = true,

                        IsBoth = true
                    },
                }
            });
            #endregion
            #region GROUP TWO
            // Group Two entries carry no audience flags. FindAFriend is the only item in the whole
            // menu that asks for a BluetoothCheck as well as a WifiCheck.
            _menuCategories.Add("GROUPTWO", new MenuCategory
            {
                Name = @"Group Two",
                BackgroundColor = Color.Red,
                BackgroundImage = "",
                Icon = "\uE7FD",
                Badge = 2,
                MenuItemsList = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // Locator is this category's only home-page tile, at OrderOnHome 7; none
                        // of the other three items sets OnHomePage to true.
                        Name = AppResources.Locator,
                        PageType = typeof(LocationServicesPage),
                        Image = "",
                        Icon = "\uF203",
                        SvgImage="res:images.map-location",
                        BackgroundColor = Color.FromHex("#614767"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = true,
                        OrderOnHome = 7,

                        WifiCheck = true
                    },
                    new MenuItem
                    {
                        Name = AppResources.FindAFriend,
                        PageType = typeof(LocationSharingFriendsTabPage),
                        Image = "",
                        Icon = "\uF203",
						SvgImage="res:images.user-add",
						OnHomePage = false,
                        BackgroundColor = Color.FromHex("#FFF03A"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,

                        BluetoothCheck = true,
						WifiCheck = true
                    },
                    new MenuItem
                    {
                        Name = AppResources.HotelAmenities,
                        PageType = typeof(AmenitiesCardsListPage),
                        Image = "",
                        Icon = "\uF203",
						SvgImage = "res:images.cafeteria",
						OnHomePage = false,
                        BackgroundColor = Color.FromHex("#FFF03A"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false
                    },
                     new MenuItem
                    {
                        Name = AppResources.Rooms,
                        PageType = typeof(DemoContent),
                        Image = "",
						SvgImage = "res:images.group",
						Icon = "\uF203",
                        BackgroundColor = Color.FromHex("#FFF03A"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false
                    }
                }
            });
            #endregion
            #region GROUP THREE

            // Unlike the other three categories, this one sets no BackgroundColor, so it keeps
            // whatever default MenuCategory gives.
            _menuCategories.Add("GROUPTHREE", new MenuCategory
            {
                Name = "Group Three",
                BackgroundImage = "",
                Icon = "\uE7FD",
                Badge = 2,
                MenuItemsList = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // The OrderOnHome values in this group (6, 9, 5) do not follow list order.
                        // Only the order value places a tile, and AllMenuItems itself is stored
                        // unsorted.
                        Name = AppResources.NotificationInbox,
                        PageType = typeof(NotificationInboxListPage),
                        Image = "HomePageEventAndService.jpg",
						Icon = "",
						SvgImage = "res:images.notification",
                        BackgroundColor = Color.FromHex("#5F7A76"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = true,
                        OrderOnHome = 6
                    },
                    new MenuItem
                    {
                        Name = AppResources.EventInfoNoBreak,
                        PageType = typeof(EventInfoTabbedPage),
                        Image = "HomePageEventInfo.jpg",
						Icon = "",
						SvgImage = "res:images.attraction",
                        BackgroundColor = Color.FromHex("#FFF03A"),
                        ShowBackgroundColor = false,
                        ShowBackgroundImage = true,
                        OnHomePage = true,
                        OrderOnHome = 9,

                        WifiCheck = true
                    },

                    new MenuItem
                    {
                        Name = AppResources.SocialBuzzNoBreak,
                        PageType = typeof(SocialBuzzPage),
                        Image = "HomePageSocialBuzz.jpg",
						Icon = "\uF206",
						SvgImage = "res:images.microphone",
                        BackgroundColor = Color.FromHex("#FF8D6D"),
                        ShowBackgroundColor = false,
                        ShowBackgroundImage = true,
                        OnHomePage = true,
                        OrderOnHome = 5,

                        WifiCheck = true
                    }
                }
            });
            #endregion
            #region GROUP FOUR
            // Most side-menu entries live here, with OrderOnSide 3 to 7. EventSupport, AppSupport
            // and PrivacyPolicy set an Action delegate and no PageType. Logout is the only item
            // that also sets MenuType.Side.
            _menuCategories.Add("GROUPFOUR", new MenuCategory
            {
                Name = "Group Four",
                BackgroundColor = Color.Red,
                BackgroundImage = "",
                Icon = "\uE7FD",
                Badge = 2,
                MenuItemsList = new List<MenuItem>
                {
                    new MenuItem
                    {
                        // Sponsors is the only item that passes a view-model type through ObjArg
                        // alongside its PageType.
                        Name = AppResources.Sponsors,
                        PageType = typeof(PlacemarkCardsListPage),
                        ObjArg = typeof(ViewModels.SponsorsViewModel),
                        Image = "",
						SvgImage = "res:images.sponsors",
						Icon = "\uF305",
                        BackgroundColor = Color.FromHex("#01A982"),
                        ShowBackgroundColor = true,
                        ShowBackgroundImage = false,
                        OnHomePage = true,
                        OrderOnHome = 8,

                        WifiCheck = true
                    },
					new MenuItem
                    {
						Name = AppResources.Exhibitors,
						PageType = typeof(DemoContent),
						Image = "",
						SvgImage = "res:images.wifi",
						Icon = "\uF305",
						BackgroundColor = Color.FromHex("#01A982"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = false
					},
					new MenuItem
					{
						Name = AppResources.EventSupport,
						Action = ZALVINIA.Helpers.SendEmail.SendEventSupportEmail,
						Image = "",
						SvgImage = "res:images.circle-information",
						Icon = "\uF203",
						BackgroundColor = Color.FromHex("#FFF03A"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = false,
						OnSideMenu = true,
						OrderOnSide=3
					},
					new MenuItem
					{
						Name = AppResources.AppSupport,
						Action = ZALVINIA.Helpers.SendEmail.SendAppSupportEmail,
						Image = "",
						SvgImage = "res:images.circle-information",
						Icon = "\uF203",
						BackgroundColor = Color.FromHex("#FFF03A"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = false,
						OnSideMenu = true,
						OrderOnSide=4
					} ,
					new MenuItem
					{
						Name = AppResources.PrivacyPolicy,
						Action = WebBrowserHelper.OpenPrivacyUrlAsync,
						Image = "",
						SvgImage = "res:images.circle-information",
						Icon = "\uF203",
						BackgroundColor = Color.FromHex("#FFF03A"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = false,
						OnSideMenu = true,
						OrderOnSide=5
					} ,





					new MenuItem
					{
						Name = AppResources.About,
                        PageType = typeof(AboutMenuPage),
                        Image = "",
						SvgImage = "res:images.circle-information",
						Icon = "\uF203",
						BackgroundColor = Color.FromHex("#FFF03A"),
						ShowBackgroundColor = true,
						ShowBackgroundImage = false,
						OnHomePage = false,
						OnSideMenu = true,
						OrderOnSide=6
					},



                    new MenuItem
                    {
                        Name = AppResources.Logout,
                        PageType = typeof(LoginPage),
                        Image = "HomePageEventAndService.jpg",
						Icon = "\uF29F",
						SvgImage = "res:images.user",
                        BackgroundColor = Color.FromHex("#FFF03A"),
                        ShowBackgroundColor = false,
                        ShowBackgroundImage = true,

                        
                        MenuType = MenuType.Side,

                        OnHomePage = false,
                        OnSideMenu = true,
                        OrderOnSide=7
                    }
                }
            });
            #endregion
            // The dictionary now holds four categories, each with a non-empty item list.
            return _menuCategories;
        }

        /// <summary>
        /// Rebuilds all four caches from scratch. Calling it again after startup replaces every
        /// cached list and object, while references taken earlier keep the old ones.
        /// </summary>
        internal static void InitializeMenuItems()
        {
            // This must come first. The loop below reads MenuCategories through its getter, which
            // would call back into this method, and recurse without end, while the field was still
            // null.
            _menuCategories = CreateMenu();

            //menu category list
            _menuCategoryList = new List<MenuCategory>();
            foreach (MenuCategory category in _menuCategories.Values)
            {
                _menuCategoryList.Add(category);
            }

            // New lists are created so that a rebuild does not append to earlier contents.
            _allMenuItems = new List<MenuItem>();
            _menuItemsGroupedByCategory = new List<MenuItemsGroup>();

            // Temporary collector; only its sorted copy is stored.
            MenuItemsGroup main = new MenuItemsGroup("Main Menu");

            foreach (var category in MenuCategories.Values)
            {
                // Items are visited category by category in list order, and this visit order is
                // the insertion order for both lists.
                foreach (var item in category.MenuItemsList)
                {
                    // The two checks are independent, so an item with both flags would land in
                    // both lists. In the table above, no item sets both.
                    if (item.OnHomePage)
                    {
                        _allMenuItems.Add(item);
                    }
                    if (item.OnSideMenu)
                    {
                        main.Add(item);
                    }
                }
            }

            // Copies main under the same name in sorted order; main itself is then dropped.
            MenuItemsGroup grouped = new MenuItemsGroup(main.Name);
            // The side items arrive in this order: MyInterest, EventSupport, AppSupport,
            // PrivacyPolicy, About, Logout. None of them sets OrderOnHome, so every key ties.
            // Because OrderBy is stable, the result keeps that arrival order, which matches
            // OrderOnSide 3 to 7 for the last five. OrderOnSide itself plays no part in this sort.
            grouped.AddRange(main.OrderBy(x => x.OrderOnHome));
            // The grouped list holds this single entry.
            _menuItemsGroupedByCategory.Add(grouped);
        }


        #region Menu Items

        /// <summary>
        /// Palette of hex colours. The same six values appear in
        /// SocialBuzzDS.categoriesColorsDRARORO.
        /// </summary>
        public static string[] categoriesColors = new string[]
        {
            "#FF8D6D", //atmosphere
            "#01A982", //turquoise
            "#614767", //fig
            "#2AD2C9", //mabel
            "#5F7A76", //pickled bean
            "#C6C9CA" //silver
        };

        #endregion
    }
}
