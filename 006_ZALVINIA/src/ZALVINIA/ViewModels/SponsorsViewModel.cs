/*
 * Builds the grouped sponsor list. The constructor starts from a fixed set of tier names plus two
 * no-detail group names. It then adds any other names found after the "Sponsor:" prefix in each
 * placemark's Custom3, and groups the placemarks under those names. GroupPlacemarks walks the
 * names in order and collects each placemark whose comma-separated Custom3 contains that name. It
 * gives each member a colour and wraps it in a SponsorPlacemark. Groups with no members are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Collections.ObjectModel;

using FormsToolkit;
using Acr.UserDialogs;
using Xamarin.Forms;

using ZALVINIA.Data;
using ZALVINIA.DataStores;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using Shared.Models;
using Meridian.Models;
using Microsoft.AppCenter.Crashes;

namespace ZALVINIA.ViewModels
{
    /// <summary>
    /// Sponsors
    /// </summary>
    public class SponsorsViewModel : GroupedViewModel
    {
        private List<string> _groupListNoDetail;

        public ObservableCollection<GroupModel<SinglePlacemark>> PlacemarksGroupedList { get; set; } = new ObservableCollection<GroupModel<SinglePlacemark>>();

        public SponsorsViewModel() : base()
        {
            var placemarksList = Globals.SponsorsList;
            var groupList = new List<string>() { "Diamond", "Premium", "Platinum", "Gold", "Silver", "Bronze", "Exhibitor", "Kiosk" };
            // These names are kept out of the main list and passed separately to GroupPlacemarks,
            // so their groups always come after the tiers and the added names.
            _groupListNoDetail = new List<string>() { "Session GalnoTor", "Session HPC" };

            var fullGroupList = new List<string>();
            fullGroupList.AddRange(groupList);
            fullGroupList.AddRange(_groupListNoDetail);

            // Add categories from Sponsor placemarks
            foreach (SinglePlacemark p in placemarksList)
            {
                // Custom3 is expected to begin with "Sponsor:". Substring drops that many
                // characters without checking the prefix, and throws if the string is shorter. For
                // example, "Sponsor:Gold,Kiosk" leaves "Gold,Kiosk", which splits into "Gold" and
                // "Kiosk".
                string tmp = p.Custom3.Substring("Sponsor:".Length);
                // Split does not trim. "Gold, Kiosk" gives " Kiosk", which differs from "Kiosk"
                // even when case is ignored, so it becomes a new group name.
                string[] custom3 = tmp.Split(',');
                foreach (string groupName in custom3)
                {
                    // Tier names are compared without regard to case, so "gold" does not add a
                    // second Gold group. An empty name (a trailing comma) adds no group.
                    if (groupName.Length > 0 && !fullGroupList.Exists(item => item.Equals(groupName, StringComparison.OrdinalIgnoreCase)))
                    {
                        fullGroupList.Add(groupName);
                    }
                }
            }
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            // Not awaited, so grouping goes on at once with the list that was read into
            // placemarksList above, and any exception from the call is not observed here.
            App.GetZalviniaSponsors(true);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

            // The fixed tiers and any names added to fullGroupList above are grouped, with the
            // no-detail groups last.
            PlacemarksGroupedList = SponsorsPlacemarks.GroupPlacemarks(placemarksList, fullGroupList.Except(_groupListNoDetail).ToList(), _groupListNoDetail);
        }
    }

    public class SponsorsPlacemarks
    {
        /// <summary>
        /// A null placemark list gives an empty collection. The group order follows groupList and
        /// then groupListNoDetail. A placemark can appear in several groups if its Custom3 names
        /// several of them.
        /// </summary>
        public static ObservableCollection<GroupModel<SinglePlacemark>> GroupPlacemarks(List<SinglePlacemark> PlacemarkList, List<string> groupList, List<string> groupListNoDetail)
        {
            if (PlacemarkList == null)
                return new ObservableCollection<GroupModel<SinglePlacemark>>();

            ObservableCollection<GroupModel<SinglePlacemark>> list = new ObservableCollection<GroupModel<SinglePlacemark>>();
            var fullGroupList = new List<string>();
            fullGroupList.AddRange(groupList);
            fullGroupList.AddRange(groupListNoDetail);
            foreach (string groupName in fullGroupList)
            {
                // The short name is the first character of the group name, so each name must be at
                // least one character long. In the constructor this holds, because empty names are
                // never added.
                string shortName = groupName.Substring(0, 1);
                string longName = groupName;
                var g = new GroupModel<SinglePlacemark>() { LongName = longName, ShortName = shortName };

                // The counter restarts for each group, so the first member of every group gets the
                // colour at index 0, the second gets index 1, and so on.
                int counter = 0;
                foreach (SinglePlacemark p in PlacemarkList)
                {
                    string tmp = p.Custom3.Substring("Sponsor:".Length);
                    string[] custom3 = tmp.Split(',');
                    foreach (string sponsorType in custom3)
                    {
                        if (sponsorType.Equals(groupName, StringComparison.OrdinalIgnoreCase))
                        {
                            // BackgroundColor is set on the shared placemark object. A placemark
                            // that belongs to two groups keeps the colour it was given in the
                            // later group.
                            p.BackgroundColor = Color.FromHex(EventInfoDS.GetNextColor(EventInfoDS.categoriesColorsDRARORO, counter));
                            counter++;
                            SponsorPlacemark sp = new SponsorPlacemark(p, groupListNoDetail);
                            g.Add(sp);
                            // Stops at the first match, so a Custom3 value such as
                            // "Sponsor:Gold,gold" still adds the placemark only once to the Gold
                            // group.
                            break;
                        }
                    }
                }

                // Empty groups are left out, so for example "Session HPC" shows only if some
                // placemark lists it.
                if (g.Count != 0)
                {
                    list.Add(g);
                }
            }
            return list;
        }
    }
   
}
