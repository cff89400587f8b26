/*
 * Small carriers for location sharing: invite details, photo source choice, on and off switches,
 * and event arguments for failures, loaded items and a loaded user.
 */
using System;

namespace Meridian.Models
{
    /// <summary>
    /// Camera and Photos are public fields rather than properties, and they record which photo
    /// source was chosen.
    /// </summary>
    public class TakeLocationSharingPhoto
    {
        public bool Camera;
        public bool Photos;
    }

    /// <summary>
    /// Pairs the share link data with the subject and body text of the invite.
    /// </summary>
    public class SendSharingInvite
    {
        public ShareInvite ShareInvite { get; set; }
        public string InviteSubject { get; set; }
        public string InviteMessage { get; set; }
    }

    /// <summary>
    /// Event data for a failure: the failure kind plus a message, both set through the constructor.
    /// </summary>
    public class FailureEventHandlerArgs : EventArgs
    {
        public FailureEventHandlerArgs(LocationFailureEnum currentFailure, string message)
        {
            CurrentFailure = currentFailure;
            Message = message;
        }
        public LocationFailureEnum CurrentFailure { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Event data holding whatever was loaded as a plain object, so the handler must cast it to the
    /// type it expects.
    /// </summary>
    public class ItemsLoadedEventArgs : EventArgs
    {
        public ItemsLoadedEventArgs(Object currentObject)
        {
            CurrentObject = currentObject;
        }
        public object CurrentObject { get; set; }
    }

    public class UserLoadedEventArgs : EventArgs
    {
        public UserLoadedEventArgs(LocationSharingUser currentUser)
        {
            CurrentUser = currentUser;
        }
        public LocationSharingUser CurrentUser { get; set; }
    }

    public class LocationSharingFailureMessage
    {
        public string Message { get; set; }
        public LocationFailureEnum Failure { get; set; }
    }

    /// <summary>
    /// On carries the requested state of location updates, while SwitchLocationUpdateInfo reports
    /// whether updating is active.
    /// </summary>
    public class SwitchLocationUpdate
    {
        public bool On { get; set; }
    }

    public class SwitchLocationUpdateInfo
    {
        public bool IsUpdating { get; set; }
    }

    /// <summary>
    /// Has no members, so only its type carries meaning.
    /// </summary>
    public class CreateLocationSharingInvites
    {
    }

    public class ShareInvite
    {
        public string ShareUrl { get; set; }
        public string Key { get; set; }
        public string User { get; set; }
    }

    public class GetLocationSharingInvites
    {
    }

}
