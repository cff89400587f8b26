/*
 * Shared enums and delegate signatures for the models: filter contexts, failure codes, sharing
 * colours and a service state that reads and writes JSON through a custom converter. The file also
 * declares handlers for user-loaded, items-loaded and failure events.
 */
using Meridian.Interfaces;

namespace Meridian.Models
{
  public enum FilterContext{ Amenities, AssetList, Map };

  /// <summary>
  /// Values are implicit, from UserLoginFailed = 0 to TagNotFound = 18, so inserting a member
  /// shifts every later number.
  /// </summary>
  public enum LocationFailureEnum
  {
    UserLoginFailed,
    UserLoadFailed,
    UserCreationFailed,
    NoFriendsFound,
    ErrorGettingFriends,
    ErrorGettingInvites,
    InviteLoadFailed,
    InviteCreationFailed,
    AcceptInviteFailed,
    FriendRemovalFailed,
    UserUpdateFailed,
    UserImageUpdateFailed,
    UserDeleteFailed,
    RevokeInvitesFailed,
    UserNotLoggedIn,
    // Reported by the Android location-sharing manager (004) and MainActivity (007).
    CurrentUserFailure,
    FriendException,
    PhotoUploadCancelled,
    TagNotFound,
    // The same failures under the names 004 sends.
    AcceptInviteFailure = AcceptInviteFailed,
    CreateSharingInviteFailure = InviteCreationFailed,
    FailedGetFriends = ErrorGettingFriends,
    FailedRevokeInvites = RevokeInvitesFailed,
    FriendRemovalFailure = FriendRemovalFailed,
    FriendsNotFound = NoFriendsFound,
    GetSharingInvitesFailure = InviteLoadFailed,
    NotLoggedIn = UserNotLoggedIn,
    UploadImageFailure = UserImageUpdateFailed,
    UserDeletionFailure = UserDeleteFailed,
    UserRegistrationFailure = UserCreationFailed,
    UserUpdateFailure = UserUpdateFailed
  }

  public enum FriendSharingColors { Green, Orange, Grey };

  /// <summary>
  /// ServiceStateEnumConverter replaces Newtonsoft's default numeric handling of this enum in JSON.
  /// </summary>
  [Newtonsoft.Json.JsonConverter(typeof(ServiceStateEnumConverter))]
  public enum ServiceState { Serviced, NotServiced, Serviceable, NeedsReplacement, Available, NoStatus };

  public delegate void UserLoadedEventHandler(object sender, UserLoadedEventArgs args);
  public delegate void ItemsLoadedEventHandler(object sender, ItemsLoadedEventArgs args);

  public delegate void FailureEventHandler(object sender, FailureEventHandlerArgs args);
}
