/*
 * Asks the user for location and storage access through the Permissions plugin and explains a
 * refusal with a dialog. Each of the two Check entry points runs at most once per app run. Its
 * static flag is set before the first await, so a repeat call returns at once, even while the
 * first is still waiting on the user. Both entry points delegate to CheckPermissions, which checks
 * the status, shows the rationale if needed and makes the request.
 */
using System;
using Acr.UserDialogs;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Threading.Tasks;

namespace ZALVINIA.Helpers
{
    public static class PermissionsHelper
    {

        public static bool LocationPermissionShown { get; internal set; }

        public static bool StoragePermissionShown { get; internal set; }


        /// <summary>
        /// Being async void, this cannot be awaited, and callers never see its outcome.
        /// </summary>
        public static async void CheckLocationPermissions()
        {
            if (!LocationPermissionShown)
            {
                LocationPermissionShown = true;

                bool returnedPermissions = await CheckPermissions(Permission.Location, "Location permissions required");
                if (!returnedPermissions)
                {
                    await UserDialogs.Instance.AlertAsync("Location Denied", "User location won't be available for the map or locating nearest amenities. Please update in device settings if required.", "OK");
                }
            }
        }

        public static async void CheckStoragePermissions()
        {
            if (!StoragePermissionShown)
            {
                StoragePermissionShown = true;

                bool returnedPermissions = await CheckPermissions(Permission.Storage, "Storage permissions required for PDF files.");
                if (!returnedPermissions)
                {
                    await UserDialogs.Instance.AlertAsync("Storage Permission Denied", "Cannot save PDF files to local device for viewing.", "OK");
                }
            }
        }

        public static async Task<bool> CheckPermissions(Permission p, string reason)
        {
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(p);
                // Anything not already granted is requested, and the rationale alert comes first
                // only when the platform says one should be shown.
                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(p))
                    {
                        await UserDialogs.Instance.AlertAsync(reason,
                            "Permission Needed",
                            Resx.AppResources.Ok);
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(p);
                    // If the result dictionary lacks this permission, the earlier status is kept.
                    if (results.ContainsKey(p))
                        status = results[p];
                }

                // Only Granted returns true; Unknown, any other status and any exception all end
                // in false.
                if (status == PermissionStatus.Granted)
                {
                    return true;
                }
                else if (status != PermissionStatus.Unknown)
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}
