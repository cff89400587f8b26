/*
 * Map view that forwards each SingleMap sent under the "MeridianMapChanged" MessagingCenter key to
 * its MapChanged event, with itself as the sender. The public flags and heading are only stored
 * here.
 */
using System;
using Meridian.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Meridian
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class MeridianMapView : ContentView
    {
        public string Heading;
        public bool ShowPlacemarks = true;

        public bool ShowFriends;
        public bool ShowAssets;
        public bool UseNativeMapPicker = true;
        private Xamarin.Forms.ContentPage MP;
        public event EventHandler<SingleMap> MapChanged;

        public MeridianMapView()
        {
            Heading = AppResources.Map;
            MessagingCenter.Subscribe<SingleMap>(this, "MeridianMapChanged", (map) =>
            {
                MapChanged?.Invoke(this, map);
            });
        }
    }
}
