/*
 * Raises the offline alert by sending a localized MessagingServiceAlert under the "message" key;
 * nothing appears unless a subscriber to that key displays it.
 */
#region

using FindAFriend.Resx;
using FormsToolkit;

#endregion

namespace FindAFriend.Helpers
{
    public static class MessagingHelper
    {
        public static void SendOfflineMessage()
        {
            MessagingService.Current.SendMessage("message", new MessagingServiceAlert
            {
                Title = AppResources.Offline,
                Message = AppResources.OfflineMessage,
                Cancel = AppResources.Ok
            });
        }
    }
}
