/*
 * A map page that hosts a MeridianMapView and manages its toolbar items by their text. Search and
 * Filter items are added in the constructor and again in OnAppearing, and the Any checks keep them
 * from being added twice. Filter is added only when the current project allows filtering. The page
 * talks to other code through MessagingCenter: it sends SwitchSearch and CloseDirections, listens
 * for AddCloseDirections to show a Cancel item, and sets global filter state on appearing and
 * disappearing.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Meridian.Service;
using System.Linq.Expressions;
using Meridian.Models;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Xamarin.Forms.Xaml;


namespace Meridian.Views
{
    public class MapPage : ContentPage
    {
        public string Heading;
        public bool ShowFriends { get; set; }
        public bool ShowAssets { get; set; }
        public bool ShowPlacemarks { get; set; } = true;
        /// <summary>
        /// Always refers to this page itself.
        /// </summary>
        private ContentPage MP;

        public MapPage()
        {
            Title = AppResources.Map;
            Heading = AppResources.Map;
            MP = this;
            // The view gets the flag values at construction, when they are still their defaults,
            // so setting these properties later does not reach it.
            Content = new MeridianMapView { ShowPlacemarks = ShowPlacemarks, ShowFriends = ShowFriends, ShowAssets = ShowAssets };
            if (!ToolbarItems.Any(t => t.Text == AppResources.Search))
            {
                AddToolbarSearchSwitch();
            }
            if (!ToolbarItems.Any(t => t.Text == AppResources.Filter) && MeridianGlobals.CurrentProject.Filtering)
            {
                AddToolbarFilterSwitch();
            }
        }

        protected override void OnAppearing()
        {
            // Each AddCloseDirections message adds a Cancel item if none exists. Tapping it closes
            // the directions and removes the item.
            MessagingCenter.Subscribe<MeridianMessage>(this, MeridianMessages.AddCloseDirections, (message) =>
            {
                if (!ToolbarItems.Any(t => t.Text == AppResources.Cancel))
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Icon = "ic_cancel_white.png",
                        Text = AppResources.Cancel,
                        Priority = 0,
                        Order = ToolbarItemOrder.Primary,
                        Command = new Command(() =>
                        {
                            MessagingCenter.Send(new MeridianMessage(), MeridianMessages.CloseDirections);
                            RemoveDirectionsToolbarItem();
                        })
                    });

                }
            });

            MP = this;
            if (!MP.ToolbarItems.Any(t => t.Text == AppResources.Search))
            {
                AddToolbarSearchSwitch();
            }

            if (!MP.ToolbarItems.Any(t => t.Text == AppResources.Filter) && MeridianGlobals.CurrentProject.Filtering)
            {
                AddToolbarFilterSwitch();
            }
            // Tells shared filter code that filtering now applies to the map.
            MeridianGlobals.FilterContext = FilterContext.Map;
        }

        private void RemoveDirectionsToolbarItem()
        {
            foreach (ToolbarItem toolbarItem in this.ToolbarItems)
            {
                if (toolbarItem.Text == AppResources.Cancel)
                {
                    this.ToolbarItems.Remove(toolbarItem);
                    // Continuing to enumerate after Remove would throw from the collection's
                    // enumerator, so the loop must stop here.
                    break;
                }
            }
        }

        protected override void OnDisappearing()
        {
            MP = this;
            // Walking backwards keeps removals from shifting indexes not yet visited. The loop
            // stops before index 0, so the first item is kept even when it is Search or Filter.
            for (int i = MP.ToolbarItems.Count - 1; i > 0; --i)
            {
                ToolbarItem toolbarItem = MP.ToolbarItems[i];
                if (toolbarItem.Text == AppResources.Search || toolbarItem.Text == AppResources.Filter)
                    MP.ToolbarItems.Remove(MP.ToolbarItems[i]);
            }
            MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.SwitchFilter);
            MessagingCenter.Unsubscribe<MeridianMessage>(this, MeridianMessages.CloseDirections);
            // Clearing the results makes SwapFilterIcon show the white icon the next time it runs.
            MeridianGlobals.FilterResults = null;
        }

        public void AddToolbarSearchSwitch()
        {
            this.ToolbarItems.Add(new ToolbarItem { Icon = "search_white.png", Text = AppResources.Search, Priority = 0, Order = ToolbarItemOrder.Primary, Command = new Command(() => { MessagingCenter.Send(new MeridianMessage(), MeridianMessages.SwitchSearch); }) });
        }

        public void AddToolbarFilterSwitch()
        {
            // The command only sets the global flag. A tap while the flag is already set does
            // nothing, and nothing on this page clears it.
            this.ToolbarItems.Add(new ToolbarItem { Icon = "filter_white.png", Text = AppResources.Filter, Priority = 0, Order = ToolbarItemOrder.Primary, Command = new Command(() => { if (MeridianGlobals.filterClicked) { return;} MeridianGlobals.filterClicked = true; })});
        }

        public void SwapIcon(string search, string searchWhitePng, string searchGreenPng)
        {
            foreach (ToolbarItem toolbarItem in this.ToolbarItems)
            {
                if (toolbarItem.Text == search)
                {
                    // Toggles between the two icons, and an item showing neither icon is left
                    // unchanged.
                    if (toolbarItem.Icon == searchGreenPng)
                        toolbarItem.Icon = searchWhitePng;
                    else if (toolbarItem.Icon == searchWhitePng)
                        toolbarItem.Icon = searchGreenPng;
                }
            }
        }

        public void SwapFilterIcon()
        {
            foreach (ToolbarItem toolbarItem in this.ToolbarItems)
            {
                if (toolbarItem.Text == AppResources.Filter)
                {
                    if (toolbarItem.Icon == "filter_green.png")
                    { 
                        if (MeridianGlobals.FilterResults == null || MeridianGlobals.FilterResults.Count == 0)
                        { 
                            toolbarItem.Icon = "filter_white.png";
                            // Continue keeps the icon just set to white from being switched
                            // straight back to green by the check below. A green icon with results
                            // stays green, and a white one always turns green.
                            continue;
                        }
                    }
                    if (toolbarItem.Icon == "filter_white.png")
                        toolbarItem.Icon = "filter_green.png";
                }
            }
        }
    }

    public class OrientationChange
    {
        public OrientationChange()
        {
        }
    }
}
