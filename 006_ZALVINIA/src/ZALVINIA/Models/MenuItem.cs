using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Meridian;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZALVINIA.Data;
using ZALVINIA.Helpers;

namespace ZALVINIA.Models
{
    /// <summary>
    /// One entry of a menu (home tiles, side menu, about and locator pages): the page it opens,
    /// or the Action it runs instead, and how its tile looks.
    /// </summary>
    public class MenuItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }
        public string Description { get; set; }
        public Type PageType { get; set; }
        /// <summary>
        /// Passed to the page's constructor with IsFeedback, as the scope or link it shows.
        /// </summary>
        public string PageArgs { get; set; }
        /// <summary>
        /// Passed alone to the page's constructor, e.g. the view model type of a placemark list.
        /// </summary>
        public object ObjArg { get; set; }
        public Action Action { get; set; }
        public string Image { get; set; }
        public string Icon { get; set; }
        public string SvgImage { get; set; }
        public Color BackgroundColor { get; set; }
        public bool ShowBackgroundColor { get; set; }
        public bool ShowBackgroundImage { get; set; }
        public bool OnHomePage { get; set; }
        public bool OnSideMenu { get; set; }
        public int OrderOnHome { get; set; }
        public int OrderOnSide { get; set; }
        public bool IsBoth { get; set; }
        public bool IsPartner { get; set; }
        public bool IsDraroro { get; set; }
        public bool IsFeedback { get; set; }
        public bool WifiCheck { get; set; }
        public bool BluetoothCheck { get; set; }
        public MenuType MenuType { get; set; }
        public bool IsNotification { get; set; }

        bool isNew;

        /// <summary>
        /// Marks the entry as having something new (the side menu leaves room for a badge).
        /// </summary>
        public bool IsNew
        {
            get => isNew;
            set { isNew = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsNew))); }
        }

        /// <summary>
        /// Builds the page and pushes it. With wifiCheck the page needs the internet, with
        /// bluetoothCheck Bluetooth; without it the user gets the offline alert and nothing opens.
        /// </summary>
        public async Task NavigateToPage(INavigation navigation, bool wifiCheck, bool bluetoothCheck)
        {
            if (wifiCheck && Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
                return;
            }

            if (bluetoothCheck)
            {
                var bluetooth = DependencyService.Get<IBluetoothConnection>();
                bluetooth.CheckBluetoothConnection();
                if (!bluetooth.IsConnected)
                {
                    MessagingHelper.SendBluetoothOfflineMessage();
                    return;
                }
            }

            var page = (Page)(ObjArg != null ? Activator.CreateInstance(PageType, ObjArg)
                : PageArgs != null ? Activator.CreateInstance(PageType, PageArgs, IsFeedback)
                : Activator.CreateInstance(PageType));
            // Pages that set no title of their own take the entry's name.
            if (string.IsNullOrEmpty(page.Title))
                page.Title = Name;
            await navigation.PushAsync(page);
        }
    }

    /// <summary>
    /// A group of menu entries with its own look.
    /// </summary>
    public class MenuCategory
    {
        public string Name { get; set; }
        public Color BackgroundColor { get; set; }
        public string BackgroundImage { get; set; }
        public string Icon { get; set; }
        public int Badge { get; set; }
        public List<MenuItem> MenuItemsList { get; set; }
    }
}

namespace ZALVINIA.Data
{
    /// <summary>
    /// Where a menu entry shows: on the home page, in the side menu, or both.
    /// </summary>
    public enum MenuType
    {
        Home,
        Side,
        Both
    }
}
