/*
 * Asks for platform permissions through Plugin.Permissions and reports whether they ended up
 * granted. CheckLocationPermissions runs the location request at most once while
 * LocationPermissionShown stays false and alerts the user on refusal. CheckPermissions does the
 * status check, the optional rationale, the request and the mapping to a bool.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using FindAFriend.Resx;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using Xamarin.Forms;
namespace FindAFriend.Helpers
{
    public static class PermissionsHelper
    {
        public static bool LocationPermissionShown { get; internal set; }

        /// <summary>
        /// Because this is async void, callers get no task, so they cannot await the prompt or see
        /// its outcome.
        /// </summary>
        public static async void CheckLocationPermissions()
        {
            if (!LocationPermissionShown)
            {
                // Set before awaiting, so a second call while the prompt is still open returns at
                // once.
                LocationPermissionShown = true;
                var returnedPermissions = await CheckPermissions(Permission.Location, "Location permissions required");

                if (!returnedPermissions)
                {
                    await UserDialogs.Instance.AlertAsync("Location Denied","User location won't be available for the map or locating nearest amenities. Please update in device settings if required.", "OK");
                }
            }
        }

        /// <summary>
        /// Returns true only for Granted; Unknown, every other status and any exception all end in
        /// false.
        /// </summary>
        public static async Task<bool> CheckPermissions(Permission p, string reason)
        {
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(p);

                if (status != PermissionStatus.Granted)
                {
                    // The platform decides whether a rationale is due; when it is, the reason text
                    // is shown before the system prompt.
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(p))
                        await UserDialogs.Instance.AlertAsync(reason, "Permission Needed", AppResources.Ok);

                    // If the result dictionary lacks this permission, the status from the first
                    // check is kept.
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(p);

                    //Best practice to always check that the key exists
                    if (results.ContainsKey(p))
                        status = results[p];
                }

                if (status == PermissionStatus.Granted)
                    return true;
                if (status != PermissionStatus.Unknown)
                    return false;
            }
            catch (Exception)
            {
                //Something went wrong
            }

            return false;
        }
    }
}
