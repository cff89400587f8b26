/*
 * Builds the list of general event info items shown to a user, dropping any item flagged
 * DraroroOnly unless some entry of the logged-in user has Draroro set. The public constructors
 * start this load at once without waiting for it, and IsBusy stays true until the data store call
 * ends. The protected constructor skips the load and takes a collection that a subclass fills.
 * Prefix and IsSelected together pick an icon file name, and OpenWebPageAsync opens a link in the
 * platform browser tinted with the app's accent color.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ZALVINIA.Data;
using Shared.Models;
using Xamarin.Forms;

using Shared.Services;
using ZALVINIA.Helpers;
using Microcharts;
using SkiaSharp;

using Plugin.Share;
using Plugin.Share.Abstractions;

namespace ZALVINIA.ViewModels
{
    public class EventInfoViewModel : BaseViewModel, Platform.IIconChange
    {
		public ObservableCollection<Content> EventInfoItems { get; set; }

		public EventInfoViewModel()
        {
			LoadGeneralInfoData();
        }

		/// <summary>
		/// Chains to the parameterless constructor, so the general info load has already started
		/// when Prefix is assigned; the load itself never reads Prefix.
		/// </summary>
		public EventInfoViewModel(string prefix) : this()
		{
			Prefix = prefix;
		}

		/// <summary>
		/// For a view model that loads other content into the given collection: no general info load.
		/// </summary>
		protected EventInfoViewModel(ObservableCollection<Content> items)
		{
			EventInfoItems = items;
		}

		public string Prefix { get; set; }

		public async void LoadGeneralInfoData()
		{
			IsBusy = true;
			try
			{
				// Assigned before the first await, so when called from a constructor the
				// collection exists as soon as construction returns, and items are added to it as
				// the filter runs.
				EventInfoItems = new ObservableCollection<Content>();
				var data = await EventInfoDS.GetGeneralInfoDataAsync();

				// The user counts as Draroro if any entry in App.LoggedInUser has Draroro set;
				// an empty list leaves every DraroroOnly item hidden.
				bool isDraroro = false;
				foreach (var userproperty in App.LoggedInUser)
				{
					if (userproperty.Draroro == true) 
					{
						isDraroro = true;
					}
				}
								
				if(isDraroro == false)
				{
					// ToList iterates a copy, so removing from data inside the loop does not
					// disturb the enumeration; for example, three items with the middle one
					// DraroroOnly leave two in EventInfoItems.
					foreach (var eventItem in data.ToList())
					{
						if (eventItem.DraroroOnly == true)
						{
							data.Remove(eventItem);
						}
						else
						{
							EventInfoItems.Add(eventItem);
						}

					}
				} else if (isDraroro == true) 
				{
					foreach (var eventItem in data.ToList())
					{
						EventInfoItems.Add(eventItem);
						
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Reached on success and after a swallowed failure alike; on failure
				// EventInfoItems keeps whatever items were added before the exception.
				IsBusy = false;
			}
		}

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (SetProperty(ref isSelected, value))
                {
                    
                }
            }
        }

        /// <summary>
        /// For a Prefix of "map" this gives "map_wht.png" when selected and "map_gry.png"
        /// otherwise.
        /// </summary>
        public string CurrentIcon => IsSelected ? Prefix + "_wht.png" : Prefix + "_gry.png";

        private bool isSelected = false;


        public async Task OpenWebPageAsync(string pageLink)
        {
            // The cast throws if the resources lack an AccentColor entry or it is not a Color.
            // Channels run from 0 to 1, so multiplying by 255 and truncating turns 0.5 into 127.
            var accent = (Color)Xamarin.Forms.Application.Current.Resources["AccentColor"];
            var accentColor = new ShareColor
            {
                A = 255,
                R = (int)(accent.R * 255),
                G = (int)(accent.G * 255),
                B = (int)(accent.B * 255)
            };
            var toolbarColor = new ShareColor
            {
                A = 255,
                R = 118,
                G = 53,
                B =  235
            };
            // The Chrome toolbar takes the accent color; on iOS the link opens in an in-app Safari
            // view controller with reader mode off.
            await CrossShare.Current.OpenBrowser(pageLink, new BrowserOptions
            {
                ChromeShowTitle = true,
                ChromeToolbarColor = accentColor,
                UseSafariReaderMode = false,
                UseSafariWebViewController = true
            });
        }
    }
}
