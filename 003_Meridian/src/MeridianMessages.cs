/*
 * Declares the message keys and payload types that pages and services pass through Xamarin.Forms
 * MessagingCenter, along with the Project model. MessagingCenter matches each key by its string
 * value, not by the field name, so senders and subscribers should both use the field. Project is
 * what MeridianGlobals copies into its globals and serializes to a file with Json.NET, and it is
 * also stored in a synced table by AzureDataService. ProjectUpdatedMessage carries the old and new
 * project when UpdateProject switches between them.
 */
using System;
using Meridian.Models;
using Xamarin.Forms;

namespace Meridian
{
    public static class MeridianMessages
    {
        /// <summary>
        /// These are mutable static fields, not constants. Changing one at run time changes the key
        /// for every later send or subscribe, and the values from PopupMessage on use a different
        /// prefix.
        /// </summary>
        public static string SwitchLocationUpdates = "App.SwitchLocationUpdates";
        public static string GetFriendsSharingMessage = "App.GetFriendsSharingMessage";
        public static string NativeNavigationMessage = "App.NativeNavigationMessage";
        public static string CreateSharingUserMessage = "App.CreateSharingUserMessage";
        public static string UpdatedSharingUserMessage = "App.UpdatedSharingUserMessage";
        public static string UpdatedSharingUserImageMessage = "App.UpdatedSharingUserImageMessage";
        public static string DeletedSharingUserMessage = "App.DeletedSharingUserMessage";
        public static string SharingUserDeletedMessage = "App.SharingUserDeletedMessage";
        public static string RevokeInvitesMessage = "App.RevokeInvitesMessage";
        public static string UpdateLocationSharingUserMessage = "App.UpdateLocationSharingUserMessage";
        public static string LocationSharingReturnError = "App.LocationSharingReturnError";
        public static string LocationSharingReturnSuccess = "App.LocationSharingReturnSuccess";
        public static string CreateSharingInviteMessage = "App.CreateSharingInviteMessage";
        public static string GetInvitesSharingMessage = "App.GetInvitesSharingMessage";
        public static string AcceptInvitesSharingMessage = "App.AcceptInvitesSharingMessage";
        public static string LocationSharingMessage = "App.LocationSharingMessage";
        public static string GetSharingStatus = "App.GetSharingStatus";
        public static string SetLocationSharingUserMessage = "App.SetLocationSharingUserMessage";
        public static string UserSetLocationSharingMessage = "App.UserSetLocationSharingMessage";
        public static string ClearLocationSharingUserMessage = "App.ClearLocationSharingUserMessage";
        public static string UserClearedLocationSharingUserMessage = "App.UserClearedLocationSharingUserMessage";
        public static string LoadLocationSharingUserMessage = "App.LoadLocationSharingUserMessage";
        public static string SaveLocationSharingUserMessage = "App.SaveLocationSharingUserMessage";
        public static string TakePhoto = "App.TakePhoto";
        public static string SendInvite = "App.SendInvite";
        public static string InviteAccepted = "App.InviteAccepted";
        public static string RemoveFriend = "App.RemoveFriend";
        public static string FriendRemoved = "App.FriendRemoved";
        public static string CampaignMessage = "App.CampaignMessage";
        /// <summary>
        /// Sent by MeridianGlobals.UpdateProject with a ProjectUpdatedMessage payload.
        /// </summary>
        public static string ProjectUpdated = "App.MeridianProjectUpdated";
        public static string ProfileUpdated = "App.ProfileUpdated";
        public static string SimulatedLocationUpdated = "App.SimulatedLocationtUpdated";
        public static string SwitchSearch = "App.SwitchSearch";
        public static string SwitchFilter = "App.SwitchFilter";
        public static string ResetCampaignMessage = "App.ResetCampaignMessage";
        public static string ResetAllCampaigns = "App.ResetAllCampaigns";
        public static string StartCampaignMonitoring = "App.StartCampaignMonitoring";
        public static string StopCampaignMonitoring = "App.StopCampaignMonitoring";
        public static string CloseDirections = "App.CloseDirections";
        public static string AddCloseDirections = "App.AddCloseDirections";
        public static string PopupMessage = "Meridian.PopupMessage";
        public static string PlacemarkSelectedOnMap = "Meridian.PlacemarkSelectedOnMap";
        public static string PlacemarkDeselectedOnMap = "Meridian.PlacemarkDeselectedOnMap";
        public static string SelectPlacemarkOnMap = "Meridian.SelectPlacemarkOnMap";
        public static string GetDirectionsToPlacemarkOnMap = "Meridian.GetDirectionsToPlacemarkOnMap";
    }


    public class MeridianMessage
    {
    }

    public class ClosePage
    {

    }
    public class OpenSearch
    {

    }
    public class OpenAsset
    {

    }

    public class DisplayAlertMessage
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Accept { get; set; }
        /// <summary>
        /// Use label instead instead of popup
        /// </summary>
        public bool LabelPrefer { get; set; }


    }

    public class CampaignStartInformation
    {
        /// <summary>
        /// True is notification should be sent when the campaign is started, or resumed from backgtound
        /// </summary>
        public bool ShouldGenerateNotifications;
    }

    public class LocationSharingUserNotLoggedInException : Exception
    {

    }


    /// <summary>
    /// Json.NET serializes public fields such as AssetTags and UseCampaigns as well as properties,
    /// so SaveProject and LoadProject round-trip all of them.
    /// </summary>
    public class Project : BaseModel
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string AppID { get; set; }
        public string MapID { get; set; }
        public string AppToken { get; set; }
        public string Url { get; set; }
        public string BrandColor { get; set; }
        public bool UseCampaigns;
        public bool AssetTags;
        public bool UsesLocationSharing = true;
        public bool Filtering;

        /// <summary>
        /// When in simulted location mode enable the off / double tap simulated location
        /// </summary>
        public bool UseSimulatedLocation;

        /// <summary>
        /// Set to true if the project uses the EU servers
        /// </summary>
        public bool EUServer;


        /// <summary>
        /// Android / iOS friend refresh time in milliseconds , Minimum recommended to stay under 1200 requests per minute. 
        /// </summary>
        public long FriendsRefreshTimeAndroid { get; set; }
        /// <summary>
        /// Maximum time in minutes for FriendIntervalView to show as current
        /// </summary>
        public int ValidFriendMinutesModified { get; set; }

        /// <summary>
        /// Sets the accent color (line fill color) for items on the map
        /// </summary>
        public string MapAccentColor { get; set; }

        /// <summary>
        /// Displays a pop-up maker containing the placemark's name at a 
        /// specific zoom level
        /// </summary>
        public bool ShowCalloutForZoom { get; set; }
        /// <summary>
        /// Json.NET calls this constructor before filling in the values it finds. A saved project
        /// that lacks these two values keeps 2500 ms, which is 24 polls a minute, and 30 minutes,
        /// matching the globals' starting values.
        /// </summary>
        public Project()
        {
            FriendsRefreshTimeAndroid = 2500;
            ValidFriendMinutesModified = 30;
        }
    }
    /// <summary>
    /// Built by UpdateProject; OldProject is the CurrentProject from before the switch.
    /// </summary>
    public class ProjectUpdatedMessage
    {
        public Project Project { get; set; }
        public Project OldProject { get; set; }
    }

    public class ProfileUpdatedMessage
    {
        public string UserName { get; set; }
    }

    public class NativeNavigationArgs
    {
        /// <summary>
        /// Set only through the constructor; the sender fills in the other two properties.
        /// </summary>
        public Page Page { get; private set; }
        public string ActivityType { get; set; }
        public string Id { get; set; }

        public NativeNavigationArgs(Page page)
        {
            Page = page;
        }
    }

    public class PlacemarkSearchResult
    {
        public SinglePlacemark Placemark;
        public double Distance;
        public long Time;
    }
}
