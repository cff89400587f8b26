/*
 * Applies one project's settings to the shared map SDK instance and the app's REST client, then
 * clears the app's cache folders. Init records the project in MeridianGlobals and configures the
 * SDK once per process. It then sets the picker style, simulated location, server region and base
 * URI, editor token, tag and compass display, and optional location sharing. The base URI must be
 * final before it is copied into RestService.ApiEndpoint, so that order matters.
 * clearApplicationData and deleteDir run last and remove only the cache and code_cache folders.
 */
using System;
using Android.Content;
using Meridian;
using MeridianClassLibrary;
using Com.Sysanex.Meridian;
using Com.Sysanex.Meridian.Maps.Levelpicker;
using Com.Sysanex.Meridian.Maps;
using Meridian.Service;
using Android.Net;
using Com.Sysanex.Meridian.Locationsharing;

using Com.Sysanex.Meridian.Auth;
using Com.Sysanex.Meridian.Location;
using Android.Util;
using Xamarin.Forms;
using Com.Sysanex.Meridian.Editor;
using Placemark = Com.Sysanex.Meridian.Editor.Placemark;
using MapView = Com.Sysanex.Meridian.Maps.MapView;
using System.Collections.Generic;
using Com.Sysanex.Meridian.Maps.Directions;
using Android.Media;
using Android.Webkit;
using Org.Apache.Http.Conn;
using Android.Content.Res;

namespace Meridian.Droid
{
    public static class Config
    {
        /// <summary>
        /// Guards the one-time SDK configuration. Later Init calls skip that step but still reapply
        /// every per-project setting.
        /// </summary>
        public static bool _configured = false;
        public static void Init(Context context, Project meridianProject)
        {
            MeridianGlobals.CurrentProject = meridianProject;
            if (!_configured)
            {
                   #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Configure(context);
                 #pragma warning disable CS0618 // Type or member is obsolete
                _configured = true;
            }

            Com.Sysanex.Meridian.Meridian.Shared.PickerStyle = LevelPickerControl.PickerStyle.PickerSearch;
            // Only switched on here; a project without the flag leaves the shared setting as an
            // earlier Init call left it.
            if (meridianProject.UseSimulatedLocation)
            {
                Com.Sysanex.Meridian.Meridian.Shared.SetForceSimulatedLocation(true);
            }
            // For EU projects the region is set first and then the base URI is overwritten
            // explicitly. The console lines log the URI before the change, after the region change
            // and at the end.
            if (meridianProject.EUServer)
            #pragma warning disable CS0618 // Type or member is obsolete
            {
                Console.WriteLine("APIBaseUri Orig {0}", Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri);
            #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Shared.SetDomainRegion(Com.Sysanex.Meridian.Meridian.DomainRegion.DomainRegionEU);
                #pragma warning disable CS0618 // Type or member is obsolete
                Console.WriteLine("APIBaseUri EU {0}", Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri);
                #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri = Android.Net.Uri.Parse("https://edit-eu.meridianapps.com");
                #pragma warning disable CS0618 // Type or member is obsolete
                Console.WriteLine("APIBaseUri Final{0}", Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri);
            }
            else
            {
            #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri = Android.Net.Uri.Parse("https://edit.meridianapps.com");
            }
            #pragma warning disable CS0618 // Type or member is obsolete
            // Copies the URI chosen above, so REST calls and the SDK target the same server.
            RestService.ApiEndpoint = Com.Sysanex.Meridian.Meridian.Shared.APIBaseUri.ToString();
            #pragma warning disable CS0618 // Type or member is obsolete
            Com.Sysanex.Meridian.Meridian.Shared.EditorToken = meridianProject.AppToken;
            if (meridianProject.AssetTags)
            {
            #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Shared.SetShowTags(true);
            }
            else
            {
            #pragma warning disable CS0618 // Type or member is obsolete
                Com.Sysanex.Meridian.Meridian.Shared.SetShowTags(false);
            }
            #pragma warning disable CS0618 // Type or member is obsolete
            Com.Sysanex.Meridian.Meridian.Shared.SetShowCompass(true);

            // The location sharing key is built from the project's AppID, not from the map key.
            if (meridianProject.UsesLocationSharing)
            {
                LocationSharing.InitWithAppKey(EditorKey.ForApp(meridianProject.AppID));
            }

            // Runs on every Init call, not only on the first configuration.
            clearApplicationData(context);
        }

         /// <summary>
         /// The parent of CacheDir is the app's private data directory. Only its direct children
         /// named cache or code_cache are deleted; other folders are kept.
         /// </summary>
         public static void clearApplicationData(Context context)
        {
            Java.IO.File appDir = new Java.IO.File(context.CacheDir.Parent);
            if (appDir.Exists())
            {
                string[] children = appDir.List();
                foreach (string s in children)
                {
                    if (s.Equals("code_cache") || s.Equals("cache"))
                    {
                        deleteDir(new Java.IO.File(appDir, s));
                    }
                }
            }
        }
        #pragma warning disable CS0618 // Type or member is obsolete
        /// <summary>
        /// Deletes depth first: children are removed before their directory, and the first failure
        /// stops the walk and returns false, leaving the rest in place. A plain file skips the loop
        /// and is deleted directly. The result is whether the final Delete succeeded.
        /// </summary>
        public static bool deleteDir(Java.IO.File dir)
        {
            if (dir != null && dir.IsDirectory)
            {
                string[] children = dir.List();
                if (children != null)
                {
                    for (int i = 0; i < children.Length; i++)
                    {
                        bool success = deleteDir(new Java.IO.File(dir, children[i]));
                        if (!success)
                        {
                            return false;
                        }
                    }
                }
            }

            // The directory is now empty so delete it
            return dir.Delete();
        }

    }
}
