/*
 * Wraps the shared PersistentProfileManager to save, load and delete the profile, and on load
 * hands a real profile to LocationSharingManager.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Meridian.Models;

namespace FindAFriend.Helpers
{
    public class PersistLocationSharingUser
    {
        /// <summary>
        /// Returns the server's copy when it carries an Id; otherwise it returns the object passed
        /// in, so a failed save still gives back a profile.
        /// </summary>
        public static async Task<LocationSharingUser> SaveLocationSharingUser(LocationSharingUser lsu)
        {
            var result = await PersistentProfileManager.Instance.SavePersistentProfile(lsu);
            if (result)
            {
                var savedProfile = PersistentProfileManager._lsu;
                if (savedProfile?.Id != null)
                    return savedProfile;
            }
            else
            {
                Debug.WriteLine("Error saving Persistent Profile");
            }

            return lsu;
        }

        /// <summary>
        /// Null (no profile) and the #Temp# placeholder (lookup failed) are both returned unchanged
        /// for the caller to tell apart. The service gets the user only when Password and Key are
        /// both set.
        /// </summary>
        public static async Task<LocationSharingUser> LoadLocationSharingUser(string userName = null)
        {
            var lsu = await PersistentProfileManager.Instance.GetPersistentProfile(userName);

            if (lsu != null && lsu.FullName != "#Temp#")
            {
                // proceed with setting user for sharing
                LocationSharingManager.Instance.LocationSharingAccount = lsu;

                // set user on service
                if (!string.IsNullOrEmpty(lsu.Password) && !string.IsNullOrEmpty(lsu.Key))
                    LocationSharingManager.Instance.SetUser(lsu);
            }

            return lsu;
        }

        /// <summary>
        /// A 401 still escapes as ProfileAccessUnauthorizedException; any other failure comes back
        /// as false.
        /// </summary>
        public static async Task<bool> DeleteLocationSharingUser(LocationSharingUser lsu)
        {
            var result = await PersistentProfileManager.Instance.DeletePersistentProfile(lsu.Id);
            if (!result)
            {
                Debug.WriteLine("Error removing Persistent Profile");
            }

            return result;
        }
    }
}
