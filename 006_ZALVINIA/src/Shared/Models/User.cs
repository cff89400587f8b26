/*
 * A user profile whose three schedule permission fields arrive as comma-separated strings. Each is
 * parsed on first read into a cached int array, and entries that fail to parse are stored as
 * int.MinValue. The user's schedule entries are attached locally and not serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Shared.Models
{
    public class User : BaseDataObject
    {
        public string UserRef { get; set; }

        public string UserKey { get; set; }

        public string FirstName { get; set; }

        public string LastName  { get; set; }

        public string Email { get; set; }

        public string CompanyName { get; set; }

        public string JobTitle { get; set; }

        public string City { get; set; }

        public string StateId { get; set; }

        public string CountryId { get; set; }

        public string Bio { get; set; }

        public string ReportClassification { get; set; }

        public bool Draroro { get; set; }

		public long BadgeId { get; set; }

        /// <summary>
        /// Holds comma-separated integers such as "3,7,12", read through
        /// PublicViewPrivateScheduleArr.
        /// </summary>
        public string PublicViewPrivateSchedule { get; set; }

        /// <summary>
        /// This cache is filled on the first read of the array property. Nothing clears it, so
        /// later changes to the string are not picked up.
        /// </summary>
        [JsonIgnore]
        int[] publicViewPrivateScheduleArr;

        [JsonIgnore]
        public int[] PublicViewPrivateScheduleArr {
            get
            {
                if (publicViewPrivateScheduleArr == null)
                {
                    // A null string gives an empty array. An empty string is not null and yields
                    // one int.MinValue entry, because splitting "" gives a single empty piece.
                    if (PublicViewPrivateSchedule == null)
                    {
                        publicViewPrivateScheduleArr = new int[0];
                    }
                    else
                    {
                        string[] strarr = PublicViewPrivateSchedule.Split(',');
                        publicViewPrivateScheduleArr = new int[strarr.Length];
                        int val = 0;
                        for (int i = 0; i < strarr.Length; i++)
                        {
                            // int.TryParse accepts surrounding whitespace, so "3, 7,x" gives [3,
                            // 7, int.MinValue], and each value keeps its position from the source
                            // list.
                            if (int.TryParse(strarr[i], out val))
                                publicViewPrivateScheduleArr[i] = val;
                            else
                                publicViewPrivateScheduleArr[i] = int.MinValue; //So it invalid...and easier to spot in debugging.
                        }
                    }
                }
                // The same array instance is returned every time, so writes into it change what
                // every later caller sees.
                return publicViewPrivateScheduleArr;
            }
        }

        /// <summary>
        /// This string is parsed the same way into PrivateViewPrivateScheduleArr.
        /// </summary>
        public string PrivateViewPrivateSchedule { get; set; }

        [JsonIgnore]
        int[] privateViewPrivateScheduleArr;

        [JsonIgnore]
        public int[] PrivateViewPrivateScheduleArr
        {
            get
            {
                if (privateViewPrivateScheduleArr == null)
                {
                    if (PrivateViewPrivateSchedule == null)
                    {
                        privateViewPrivateScheduleArr = new int[0];
                    }
                    else
                    {
                        string[] strarr = PrivateViewPrivateSchedule.Split(',');
                        privateViewPrivateScheduleArr = new int[strarr.Length];
                        int val = 0;
                        for (int i = 0; i < strarr.Length; i++)
                        {
                            if (int.TryParse(strarr[i], out val))
                                privateViewPrivateScheduleArr[i] = val;
                            else
                                privateViewPrivateScheduleArr[i] = int.MinValue; //So it invalid...and easier to spot in debugging.
                        }
                    }
                }
                return privateViewPrivateScheduleArr;
            }
        }

        /// <summary>
        /// This string is parsed the same way into CannotViewOrScheduleArr.
        /// </summary>
        public string CannotViewOrSchedule { get; set; }

        [JsonIgnore]
        int[] cannotViewOrScheduleArr;

        [JsonIgnore]
        public int[] CannotViewOrScheduleArr
        {
            get
            {
                if (cannotViewOrScheduleArr == null)
                {
                    if (CannotViewOrSchedule == null)
                    {
                        cannotViewOrScheduleArr = new int[0];
                    }
                    else
                    {
                        string[] strarr = CannotViewOrSchedule.Split(',');
                        cannotViewOrScheduleArr = new int[strarr.Length];
                        int val = 0;
                        for (int i = 0; i < strarr.Length; i++)
                        {
                            if (int.TryParse(strarr[i], out val))
                                cannotViewOrScheduleArr[i] = val;
                            else
                                cannotViewOrScheduleArr[i] = int.MinValue; //So it invalid...and easier to spot in debugging.
                        }
                    }
                }
                return cannotViewOrScheduleArr;
            }
        }
        public string TechProDays { get; set; }

		/// <summary>
		/// The user's schedule entries are attached locally and not sent in JSON.
		/// </summary>
		[JsonIgnore]
		public List<UserSchedule> ScheduleSessions { get; set; }
    }
}
