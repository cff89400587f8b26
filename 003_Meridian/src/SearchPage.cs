/*
 * Search page that removes the second toolbar item from the page it was created with whenever it
 * disappears.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Meridian
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class SearchPage : ContentPage
    {
        public string Heading ;
        private Xamarin.Forms.ContentPage MP;

        public SearchPage()
        {
            Title = "Map Search";
            Heading = "Search";
            Disappearing += MapPage_Disappearing;
            Appearing += OnAppearing;
        }

        private void OnAppearing(object sender, EventArgs eventArgs)
        {
        }

        public SearchPage(Xamarin.Forms.ContentPage mp) : this()
        {
            MP = mp;
        }

        private void MapPage_Disappearing(object sender, EventArgs e)
        {
            // With the parameterless constructor MP is null, so the comparison is false and
            // nothing is removed. With two or more items, the item at index 1 is removed.
            if (MP?.ToolbarItems.Count > 1)
            {
                MP.ToolbarItems.Remove(MP.ToolbarItems[1]);
            }
        }
    }
}
