/*
 * Builds what a placemark detail view binds to from one SinglePlacemark. It makes a separate
 * Content copy, an HTML description source, social links picked from the item's link list, and two
 * flags that mirror the culture's text direction. The directions and show-on-map commands follow
 * the same gate: they need internet access first and then a Bluetooth connection, and each failure
 * sends its own offline message. When both checks pass, a command stores Content in a
 * MeridianGlobals slot and sends the native navigation message, using Context as the sender.
 * Context must therefore be set before either command runs.
 */
using System;
using System.Linq;
using Meridian;
using Meridian.Interfaces;
using Meridian.Models;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ZALVINIA.Localize.CultureLookup;


namespace ZALVINIA
{
    public class PlacemarkViewModel
    {
        public SinglePlacemark Item { get; set; }
        public Command DirectionsCommand { get; protected set; }
        public Command ShowPlacemarkCommand { get; protected set; }
        public Command<string> GoToUrl { get; set; }
        public bool ShowAvatarGrid { get; set; }
        public bool AvatarStackDirectionRtl { get; set; }
        public bool AvatarStackDirectionLtr { get; set; }
        public SinglePlacemark Content { get; private set; }
        public DetailContent Social { get; set; }
        public Page Context { get; set; }
        /// <summary>
        /// The Bluetooth service is fetched from DependencyService once, when the view model is
        /// built, and both commands reuse it.
        /// </summary>
        IBluetoothConnection bluetoothConnection = DependencyService.Get<IBluetoothConnection>();


        public HtmlWebViewSource HtmlDescription { get; set; }

        public PlacemarkViewModel(SinglePlacemark item)
        {
            Item = item;

            // Content copies the item's fields one by one, except Custom1, which is always
            // replaced with the Content_1_Name resource string. This copy is what the commands
            // hand to the map.
            Content = new SinglePlacemark
            {
                Name = item.Name,
                MapDescription = item.MapDescription,
                Image = item.Image,
                Description = item.Description
            };

            // A null or empty description is replaced by a fixed "No Description Available"
            // paragraph. Both cases go through ApplyHtmlFont.
            HtmlDescription = new HtmlWebViewSource
            {
                Html = string.IsNullOrEmpty(item.Description) ? ProcessHtmlHelper.ApplyHtmlFont("<p>No Description Available</p>") : ProcessHtmlHelper.ApplyHtmlFont(item.Description)
            };


            Content.X = item.X;
            Content.Y = item.Y;
            Content.MapRef = item.MapRef;
            Content.Id = item.Id;
            Content.RoomType = item.RoomType;
            Content.SvgImage = item.SvgImage;
            Content.Custom1 = ZALVINIA.Resx.AppResources.Content_1_Name;
            Content.Custom3 = item.Custom3;
            Content.HideOnMap = item.HideOnMap;

            Social = new DetailContent();


            // Each social field takes the Link of the first entry whose Title matches, ignoring
            // case, or null if none matches. If Links is null, all five fields stay unset, but
            // Website is still copied from item.Url.
            if (item.Links != null)
            {
                Social.Facebook = item.Links.FirstOrDefault(linkitem => linkitem.Title.Equals("Facebook", StringComparison.OrdinalIgnoreCase))?.Link;
                Social.Twitter = item.Links.FirstOrDefault(linkitem => linkitem.Title.Equals("Twitter", StringComparison.OrdinalIgnoreCase))?.Link;
                Social.ContactUs = item.Links.FirstOrDefault(linkitem => linkitem.Title.Equals("ContactUs", StringComparison.OrdinalIgnoreCase))?.Link;
                Social.LinkedIn = item.Links.FirstOrDefault(linkitem => linkitem.Title.Equals("LinkedIn", StringComparison.OrdinalIgnoreCase))?.Link;
                Social.YouTube = item.Links.FirstOrDefault(linkitem => linkitem.Title.Equals("YouTube", StringComparison.OrdinalIgnoreCase))?.Link;
            }

            Social.Website = item.Url;

            DirectionsCommand = new Command(StartDirections);
            ShowPlacemarkCommand = new Command(ShowPlacemark);
            GoToUrl = new Command<string>(GoToUrlMethod);

            // Both flags are reset and then exactly one is set, so the view can bind each avatar
            // stack's visibility to its own flag.
            AvatarStackDirectionRtl = false;
            AvatarStackDirectionLtr = false;

            if (rightToLeft)
            {
                AvatarStackDirectionRtl = true;
            }
            else
            {
                AvatarStackDirectionLtr = true;
            }
        }

        /// <summary>
        /// new Uri throws on a null string or one that is not an absolute URI.
        /// </summary>
        private void GoToUrlMethod(string obj)
        {
            //By default, it opens the url of the website
            Device.OpenUri(new Uri(obj));
        }

        /// <summary>
        /// Network access is checked before Bluetooth, so with no internet the Bluetooth check is
        /// never made.
        /// </summary>
        public void StartDirections()
        {

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
            }
            else
            {
                bluetoothConnection.CheckBluetoothConnection();
                bool isConnected = bluetoothConnection.IsConnected;
                if (!isConnected)
                {
                    MessagingHelper.SendBluetoothOfflineMessage();
                }
                else
                {
                    MeridianGlobals.GetMapPlacemark = Content;
                    MessagingCenter.Send<Page, NativeNavigationArgs>(Context, MeridianMessages.NativeNavigationMessage, new NativeNavigationArgs(null));
                }
            }
        }
        public void ShowPlacemark()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
            }
            else
            {
                bluetoothConnection.CheckBluetoothConnection();
                bool isConnected = bluetoothConnection.IsConnected;
                if (!isConnected)
                {
                    MessagingHelper.SendBluetoothOfflineMessage();
                }
                else
                {
                    // Differs from StartDirections only in the global it fills, ZoomToLocation
                    // instead of GetMapPlacemark. Both send the same navigation message.
                    MeridianGlobals.ZoomToLocation = Content;
                    MessagingCenter.Send<Page, NativeNavigationArgs>(Context, MeridianMessages.NativeNavigationMessage, new NativeNavigationArgs(null));
                }
            }
        }
    }
}
