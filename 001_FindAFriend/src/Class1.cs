/*
 * Holds app-wide static state: settings read through Config, the current project, cached map
 * levels and the last location message heard. GetLevels replaces the cached Levels list with
 * Config's map levels. RefreshTokens asks the login manager to refresh tokens for the signed-in
 * user. PopToRoot pops Config's navigation page back to its root.
 */
using System;

using LoginShared;
using Meridian;
using FindAFriend.Helpers;
using System.Collections.Generic;
using System.Threading.Tasks;
using UXDivers.Artina.Shared;
using FindAFriend.Models;
using Xamarin.Forms;
using System.Xml.Serialization;

namespace FindAFriend
{
    public class Class1
    {
        public Class1()
        {
        }
    }

    public class Globals
    {
        public static string AzureURL => Config.AzureURL;
        public static string SvgColorMapping => Config.SvgColorMapping;

        public static bool UploadCancelled { get; set; }
        public static Location CurrentProject { get; set; }

        public static List<MapLevel> Levels { get; set; } = new List<MapLevel>();
        public static GotLocationMessage LastLocationHeard { get; internal set; }
        internal static async Task<List<MapLevel>> GetLevels()
        {
            Levels = Config.GetMapLevels();
            return Levels;
        }
        internal static void RefreshTokens()
        {
            // While RefreshingTokens is set, further calls do nothing. AppUser may be null, so a
            // null username can be passed on.
            if (!RefreshingTokens)
            {
                RefreshingTokens = true;
                var username = LoginManager.AppUser?.UserName;
                LoginManager.Instance.RefreshTokens(username);
            }
        }
        public static bool RefreshingTokens { get; set; }
        internal static async void PopToRoot()
        {
            var currentPageType = Config.NavPage;
            await currentPageType.PopToRootAsync();
        }
    }
}
