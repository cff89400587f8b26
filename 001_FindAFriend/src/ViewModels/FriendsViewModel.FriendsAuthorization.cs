using FindAFriend.Resx;
using Meridian.Models;
using Plugin.Permissions;
using FindAFriend.Helpers;

namespace FindAFriend.ViewModels
{
    public enum FriendsAuthorizationContext
    {
        /// <summary>
        /// None is 0, so it is the value of an unset field.
        /// </summary>
        None,
        ProfileAccess,
        ProfileDeletion,
        InviteCreation
    }
}
