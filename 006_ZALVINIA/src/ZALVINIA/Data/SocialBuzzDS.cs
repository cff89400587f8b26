/*
 * Supplies a fixed set of social-media links and filters them by the signed-in user's type.
 * SocialBuzzDS.GetData builds three new SocialBuzzGroup collections of SocialBuzzModel links on
 * each call, coloured from the categoriesColorsDRARORO palette. GroupedSocialViewModel.LoadData
 * takes that data, drops entries flagged for the other user type, and publishes the groups in a
 * new ObservableCollection while IsBusy is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Models;
using ZALVINIA.Models;
using ZALVINIA.ViewModels;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ZALVINIA.Data
{
	public class SocialBuzzDS
	{ 
		#region Grouped

		/// <summary>
		/// A separate palette of nine entries; GetData reads only categoriesColorsDRARORO.
		/// </summary>
		public static string[] categoriesColors = new string[]
		{
			"#005bab",
			"#da3f80",
			"#872d6a",
			"#0082c6",
			"#7C4ECD",
			"#525ABB",
			"#da3f80",
			"#7B96E5",
			"#56329A"
		};
		/// <summary>
		/// GetData indexes this array with values 0 to 4. Any index of 6 or more would throw
		/// IndexOutOfRangeException when GetData runs.
		/// </summary>
		public static string[] categoriesColorsDRARORO = new string[]
		{
			"#FF8D6D", //atmosphere
"#01A982", //turquoise
"#614767", //fig
"#2AD2C9", //mabel
"#5F7A76", //pickled bean
"#C6C9CA" //silver
		};
		/// <summary>
		/// Returns three groups in display order. No item sets PartnerOnly, so only the
		/// DraroroOnly entry is ever filtered out.
		/// </summary>
		internal static List<SocialBuzzGroup> GetData()
		{
			List<SocialBuzzGroup> groupCollection = new List<SocialBuzzGroup>();

			// The collection initializer calls SocialBuzzGroup's Add for each model, so items keep
			// the order written here. Every entry sets Index to 0, so Index does not tell entries
			// apart.
			var one = new SocialBuzzGroup("Join the Conversation")
			{
				new SocialBuzzModel
				{
					Name = "Check us out at #HPETSS",
					Icon = "\uF099",
					SvgImage = "res:images.yammer",
					Link = "https://twitter.com/hashtag/hpetss",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[0])
				},
				new SocialBuzzModel
				{
					Name = "Check us out at #DRAROROPartner",
					Icon = "\uF099",
					SvgImage = "res:images.yammer",
					Link = "https://twitter.com/hashtag/hpepartner",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[1])
				}
			};

			var two = new SocialBuzzGroup("Follow us at")
			{
				new SocialBuzzModel
				{
					Name = "Twitter - DRARORO My Learning",
					Icon = "\uF099",
					SvgImage = "res:images.yammer",
					Link = "https://twitter.com/DRARORO_MyLearning",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[2])
				},
				new SocialBuzzModel
				{
					Name = "Twitter - DRARORO Partner Ready",
					Icon = "\uF099",
					SvgImage = "res:images.yammer",
					Link = "https://twitter.com/DRARORO_Partner",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[3])
				}
			};

			// This group has four entries, three of them sharing palette index 4. LoadData removes
			// the DraroroOnly entry for non-Draroro users, which leaves three.
			var three = new SocialBuzzGroup("Join the Community")
			{
				new SocialBuzzModel
				{
					Name = "Partner Certification",
					Icon = "\uF0A3",
					SvgImage = "res:images.yammer",
					Link = "https://community.example/t5/Partner-Solutions-and/ct-p/partner_solutions",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[4])
				},
				new SocialBuzzModel
				{
					Name = "EMEA DRARORO ZALVINIA Club Connect Now",
					SvgImage = "res:images.yammer",
					Link = "https://www.yammer.com/eventnetwork.example/#/threads/inGroup?type=in_group&feedId=9210910&view=all",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[4]),
					DraroroOnly = true
				},
				new SocialBuzzModel
				{
					Name = "EMEA DRARORO ZALVINIA Forum",
					SvgImage = "res:images.yammer",
					Link = "https://www.yammer.com/salesnetwork/#/threads/inGroup?type=in_group&feedId=6649184&view=all",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[4])
				},
				new SocialBuzzModel
				{
					Name = "DRARORO_MyLearning",
					Icon = "\uF0E1",
					SvgImage = "res:images.yammer",
					Link = "https://www.linkedin.com/groups/1336927/",
					Index = 0,
					BackgroundColor =Color.FromHex(categoriesColorsDRARORO[0])
				}
			};

			groupCollection.Add(one);
			groupCollection.Add(two);
			groupCollection.Add(three);
			return groupCollection;
		}

		#endregion
	}

	/// <summary>
	/// Plain data holder. Of its properties, LoadData reads only DraroroOnly and PartnerOnly.
	/// </summary>
	public class SocialBuzzModel 
	{
		public string Name { get; set; }
		public string Icon { get; set; }
        public string SvgImage { get; set; }
        public string Link { get; set; }
        public int Index { get; set; }

		public Color BackgroundColor { get; set; }
		public bool DraroroOnly { get; set; }
		public bool PartnerOnly { get; set; }
    }

    public class GroupedSocialViewModel : BaseViewModel
    {
        public virtual System.Collections.ObjectModel.ObservableCollection<SocialBuzzGroup> SocialGroupedCollection { get; set; }

        public void LoadData()
        {
            // IsBusy is set before any work and cleared in finally, so it returns to false even
            // when the body throws.
            IsBusy = true;
            try
            {
                // The collection is replaced, not cleared, on each call; a caller holding the
                // previous collection keeps the old groups.
                SocialGroupedCollection = new System.Collections.ObjectModel.ObservableCollection<SocialBuzzGroup>();
                List<SocialBuzzGroup> data = SocialBuzzDS.GetData();
                // The user counts as Draroro if any entry in App.LoggedInUser has Draroro set.
                // An empty list counts as non-Draroro.
                bool isDraroro = false;

                // If App.LoggedInUser is null, this foreach throws NullReferenceException. The
                // empty catch swallows it and leaves the new collection empty.
                foreach (User user in App.LoggedInUser)
                {
                    if (user.Draroro)
                        isDraroro = true;
                }
                if(isDraroro!=true) {
                    foreach (var item in data)
                    {
                        // The loop iterates a ToList snapshot, because removing from the list
                        // being enumerated would throw InvalidOperationException. For a
                        // non-Draroro user, group three drops from four entries to three, and
                        // groups one and two are unchanged.
                        foreach (var itemToRemove in item.ToList())
                        {
                            if (itemToRemove.DraroroOnly == true)
                                item.Remove(itemToRemove);
                        }
                        SocialGroupedCollection.Add(item);
                    }
                }
                else 
                {
                    // This branch mirrors the one above but removes PartnerOnly entries instead.
                    foreach (var item in data)
                    {
                        foreach (var itemToRemove in item.ToList())
                        {
                            if (itemToRemove.PartnerOnly == true)
                                item.Remove(itemToRemove);
                        }
                        SocialGroupedCollection.Add(item);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally 
            {
                IsBusy = false;
            }
        }
    }

}
