using FindAFriend.Resx;
using Meridian.Models;
using Plugin.Permissions;
using FindAFriend.Helpers;
using System.Threading.Tasks;
using LoginShared;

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

    /// <summary>
    /// The events backend calls; a 401 there asks for fresh tokens.
    /// </summary>
    public partial class FriendsViewModel
    {
        /// <summary>
        /// What the events backend refused (401) while the tokens are refreshed.
        /// </summary>
        FriendsAuthorizationContext authorizationContext;

        /// <summary>
        /// Our profile, found by the signed-in user's email; with none, that email is offered as
        /// the name of a new one.
        /// </summary>
        async Task LoadUser()
        {
            try
            {
                var lsu = await PersistLocationSharingUser.LoadLocationSharingUser(LoginManager.AppUser?.Email);
                Authorized();
                if (lsu == null)
                    NewFullName = NewFullName ?? LoginManager.AppUser?.Email;
                else if (lsu.FullName != "#Temp#")
                {
                    CurrentUser = lsu;
                    FIRST_USER_LOADED = FIRST_USER_LOADED ?? LoginManager.AppUser?.Email;
                }
            }
            catch (ProfileAccessUnauthorizedException)
            {
                Unauthorized(FriendsAuthorizationContext.ProfileAccess);
            }
        }

        async Task SaveProfile(LocationSharingUser user)
        {
            try
            {
                // Kept under the email LoadUser looks it up by; the name shown lives with the sharing API.
                user.FullName = LoginManager.AppUser?.Email;
                CurrentUser = await PersistLocationSharingUser.SaveLocationSharingUser(user);
                FIRST_USER_LOADED = FIRST_USER_LOADED ?? LoginManager.AppUser?.Email;
                Authorized();
            }
            catch (ProfileAccessUnauthorizedException)
            {
                CurrentUser = user;
                Unauthorized(FriendsAuthorizationContext.ProfileAccess);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task<bool> DeleteProfile()
        {
            try
            {
                var deleted = await PersistLocationSharingUser.DeleteLocationSharingUser(CurrentUser);
                Authorized();
                return deleted;
            }
            catch (ProfileAccessUnauthorizedException)
            {
                Unauthorized(FriendsAuthorizationContext.ProfileDeletion);
                return false;
            }
        }

        void Unauthorized(FriendsAuthorizationContext context)
        {
            authorizationContext = context;
            Globals.RefreshTokens();
        }

        void Authorized()
        {
            // A call that gets through ends the refresh, so a later 401 may ask again.
            if (authorizationContext != FriendsAuthorizationContext.None)
                Globals.RefreshingTokens = false;
            authorizationContext = FriendsAuthorizationContext.None;
        }
    }
}
