/*
 * Builds and caches a fixed menu of categories, each holding menu items that name a page type to
 * open and optional page arguments. Each public getter calls InitializeMenuItems when its own
 * backing field is still null. That one pass fills all four static caches from CreateMenu: a
 * category list, a home-screen item list, and one group of items per category. Every caller shares
 * the same cached collections until InitializeMenuItems runs again and replaces all four.
 */
using System.Collections.Generic;
using System.Linq;
using ZALVINIA.Data;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using Xamarin.Forms;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.Views.Navigation
{
    public class AboutMenuDS
    {
        private static List<MenuCategory> _menuCategoryList = null;
        /// <summary>
        /// Null until the first build; the getters use this null check to decide when to build.
        /// </summary>
        private static Dictionary<string, MenuCategory> _menuCategories = null;
        /// <summary>
        /// Holds items whose MenuType is Home or Both, or whose OnHomePage flag is set;
        /// AllMenuItems narrows this to Home only.
        /// </summary>
        private static List<MenuItem> _allMenuItems = null;
        private static List<MenuItemsGroup> _menuItemsGroupedByCategory = null;

        internal static void InitializeMenuItems()
        {
            _menuCategories = CreateMenu();
            _menuCategoryList = new List<MenuCategory>();

            // The list follows the dictionary's enumeration order; with the single "GROUPONE"
            // entry it holds one category.
            foreach (var category in _menuCategories.Values)
            {
                _menuCategoryList.Add(category);
            }

            _allMenuItems = new List<MenuItem>();
            _menuItemsGroupedByCategory = new List<MenuItemsGroup>();
            // _menuCategories was assigned above, so this getter returns it without starting
            // another build.
            foreach (var item in MenuCategories.Values)
            {
                // The group header is the upper-cased category name, so "Group One" becomes "GROUP
                // ONE", using current-culture casing.
                var menuItemGroup = new MenuItemsGroup(item.Name.ToUpper());
                foreach (var viewMenu in item.MenuItemsList)
                {
                    // An item qualifies through its MenuType or through OnHomePage alone, even if
                    // its MenuType is neither Home nor Both.
                    if (viewMenu.MenuType == MenuType.Home || viewMenu.MenuType == MenuType.Both || viewMenu.OnHomePage)
                    {
                        _allMenuItems.Add(viewMenu);
                    }
                    // Every item joins its category's group, whether or not it passed the
                    // home-screen check.
                    menuItemGroup.Add(viewMenu);
                }
                _menuItemsGroupedByCategory.Add(menuItemGroup);
            }
        }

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
                // This returns a new list on each call, so callers can change it without touching
                // the cache. Items kept only because of Both or OnHomePage are dropped here. All
                // three items below are Home, so all three are returned.
                return _allMenuItems.Where(m => m.MenuType == MenuType.Home).ToList();
            }
        }
        /// <summary>
        /// Each call builds new category and item objects. The Feedback item reads the
        /// BasePageColor resource from Application.Current, so that application resource must be in
        /// place before the first build.
        /// </summary>
        internal static Dictionary<string, MenuCategory> CreateMenu()
        {
            Dictionary<string, MenuCategory> menu = new Dictionary<string, MenuCategory>
            {
                {
                    "GROUPONE", new MenuCategory
                    {
                        Name = "Group One",
                        BackgroundColor = Color.Red,
                        BackgroundImage = "",
                        Icon = "\xE7FD",
                        Badge = 2,
                        MenuItemsList = new List<MenuItem>
                        {
                            new MenuItem
                            {
                                // Names and descriptions come from AppResources at build time.
                                // Because the results are cached, later changes to the UI culture
                                // do not show until the menu is rebuilt.
                                Name = AppResources.BuiltbyDRAROROGalnotor,
                                Description = AppResources.BuiltByDRAROROGalnotorDesc,
                                PageType = typeof(WebViewPage),
                                PageArgs = "https://services.example/ie/en/services.html",
                                Image = "BuiltByDRAROROGalnotorImage.jpg",
                                Icon = "",
                                SvgImage = "res:images.map-location",
                                BackgroundColor = Color.FromHex("#FF8D6D"),
                                ShowBackgroundColor = false,
                                ShowBackgroundImage = true,
                                WifiCheck = true,
                                MenuType = MenuType.Home,
                                OrderOnHome = 1
                            },
                            new MenuItem
                            {
                                Name = AppResources.Feedback,
                                PageType = typeof(ApplicationFeedbackPage),
                                Image = "",
                                Icon = "\xF203",
                                SvgImage = "res:images.feedback",
                                BackgroundColor = (Color)Application.Current.Resources["BasePageColor"],
                                ShowBackgroundColor = true,
                                ShowBackgroundImage = false,
                                WifiCheck = true,
                                MenuType = MenuType.Home,
                                OrderOnHome = 2
                            },
                            new MenuItem
                            {
                                Name = AppResources.PoweredBySelnora,
                                Description = AppResources.PoweredBySelnoraDesc,
                                PageType = typeof(WebViewPage),
                                PageArgs = "https://store.example/us/en/software/networking-software/wlan-management-security-software/meridian-app-products/meridian-app-platform/p/1009657809",
                                Image = "PoweredbySelnoraImage.jpg",
                                Icon = "\xF203",
                                SvgImage = "res:images.cafeteria",
                                BackgroundColor = Color.FromHex("#FFF03A"),
                                ShowBackgroundColor = false,
                                ShowBackgroundImage = true,
                                WifiCheck = true,
                                MenuType = MenuType.Home,
                                OrderOnHome = 3
                            }
                        }
                    }
                }
            };

            return menu;
        }

        /// <summary>
        /// One MenuItemsGroup per category, whose header is the upper-cased name and whose items
        /// are all of that category's items in declared order.
        /// </summary>
        public static List<MenuItemsGroup> MenuItemsGroupedByCategory
        {
            get
            {
                // A null check on this field alone starts a full build that also refreshes the
                // other three caches.
                if (_menuItemsGroupedByCategory == null)
                {
                    InitializeMenuItems();
                }
                return _menuItemsGroupedByCategory;
            }
        }
    }
}
