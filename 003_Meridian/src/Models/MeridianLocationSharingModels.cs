/*
 * Data shapes for location sharing: a user's own profile, a page of friends, each friend's
 * position and travel estimate, and helpers that turn a friend's last update time into a freshness
 * check, a status colour and a "last seen" text. All of the friend helpers measure the modified
 * time against DateTime.Now. ValidFriendModifiedDate and SharingAndActiveColor convert modified to
 * local time first, while GetLastSeen uses the value it is given unchanged. HexColor depends on
 * SharingAndActiveColor, so both change together when a friend's modified time changes.
 */
using System;
using Meridian;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Meridian.Models
{
    /// <summary>
    /// The profile keeps modified, created, timestamp and the x and y position nullable, so any of
    /// them can be absent, unlike the non-nullable modified and created on SharingFriend.
    /// </summary>
    public class LocationSharingProfile
    {
        public DateTime? modified { get; set; }
        public DateTime? created { get; set; }
        public string id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string full_name { get; set; }
        public string app_id { get; set; }
        public string map_id { get; set; }
        public string debug { get; set; }
        public float? x { get; set; }
        public float? y { get; set; }
        public DateTime? timestamp { get; set; }
        public string image_url { get; set; }
        public bool sharing { get; set; }
    }

    /// <summary>
    /// One page of friends: results holds the entries, and next is an untyped object.
    /// </summary>
    public class Friends
    {
        public object next { get; set; }
        public SharingFriend[] results { get; set; }
    }   

    /// <summary>
    /// A friend entry; unlike the profile it also carries a travel estimate, and its modified time
    /// drives every helper below.
    /// </summary>
    public class SharingFriend
    {
        public DateTime modified { get; set; }
        public DateTime created { get; set; }
        public string id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string full_name { get; set; }
        public string app_id { get; set; }
        public string map_id { get; set; }
        public string debug { get; set; }
        public float? x { get; set; }
        public float? y { get; set; }
        public DateTime? timestamp { get; set; }
        public string image_url { get; set; }
        public bool sharing { get; set; }
        public Travel travel { get; set; }


        /// <summary>
        /// Returns true while the friend's last update is within
        /// MeridianGlobals.ValidFriendMinutesModified minutes of now; a setting of -1 accepts every
        /// friend regardless of age.
        /// </summary>
        public static bool ValidFriendModifiedDate(SharingFriend sharingFriend)
        {
            if(MeridianGlobals.ValidFriendMinutesModified == -1)
            {
                return true;
            }
            // With the limit set to 60, a friend modified 45 minutes ago gives modified + 60
            // minutes, which is still ahead of now, so the friend is valid; one modified 70
            // minutes ago is rejected. A time exactly at the limit still counts as valid because
            // of the >= comparison.
            if (sharingFriend.modified.ToLocalTime().AddMinutes(MeridianGlobals.ValidFriendMinutesModified) >= DateTime.Now)
            {
                return true;
            }            
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the status name from SharingAndActiveColor to a hex colour; any name not listed
        /// falls back to the same value as Green.
        /// </summary>
        public string HexColor
        {
            get
            {
                switch (SharingAndActiveColor)
                {
                    case "Green":
                        return "#01A982";

                    case "Orange":
                        return "#FF8D6D";

                    case "Grey":
                        return "#E3E4E5";                    

                    default:
                        return "#01A982";
                }
            }
        }

        /// <summary>
        /// Green means sharing and updated less than 15 minutes ago, and Orange means less than 30
        /// minutes ago. Everything else is Grey, including a friend who is not sharing. For
        /// example, an update 10 minutes ago gives Green, 20 minutes gives Orange and 40 minutes
        /// gives Grey.
        /// </summary>
        public string SharingAndActiveColor
        {
            get
            {
                if (sharing && modified!=null)
                {
                    if(modified.ToLocalTime().AddMinutes(15) > DateTime.Now)
                    {
                        return "Green";
                    }
                    else if(modified.ToLocalTime().AddMinutes(30) > DateTime.Now)
                    {
                        return "Orange";
                    }
                }
                return "Grey";
            }
        }

        /// <summary>
        /// Buckets the age of modified into rough labels by checking ever larger windows in order,
        /// so the first window the time falls inside decides the label. For example, an update 25
        /// minutes ago fails the 5, 12 and 20 minute checks and passes the 38 minute check, giving
        /// "Seen: 30 minutes ago.".
        /// </summary>
        public static string GetLastSeen(DateTime modified)
        {

            try
            {
                if (modified.AddMinutes(5) > DateTime.Now)
                {

                    return "Seen: A few minutes ago.";
                }
                else if (modified.AddMinutes(12) > DateTime.Now)
                {

                    return "Seen: 10 minutes ago.";
                }
                else if (modified.AddMinutes(20) > DateTime.Now)
                {

                    return "Seen: 20 minutes ago.";
                }
                else if (modified.AddMinutes(38) > DateTime.Now)
                {

                    return "Seen: 30 minutes ago.";
                }
                else if (modified.AddMinutes(52) > DateTime.Now)
                {
                    return "Seen: 45 minutes ago.";
                }
                else if (modified.AddMinutes(90) > DateTime.Now)
                {
                    return "Seen: An hour ago.";
                }
                else if (modified.AddMinutes(140) > DateTime.Now)
                {
                    return "Seen: A couple of hours ago.";
                }
                else if (modified.AddMinutes(140) < DateTime.Now)
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return "Not Seen";
        }
    }

    /// <summary>
    /// Optional distance and time for a friend; both are nullable, so either can be missing.
    /// </summary>
    public class Travel
    {
        public float? distance { get; set; }
        public float? time { get; set; }
    }

}
