/*
 * Raises the app's standard alert dialogs by publishing a MessagingServiceAlert under the
 * "message" key through the FormsToolkit messaging service, for subscribers of that key to show.
 * Four helpers send fixed offline, stale-data, Bluetooth and location notices built from localized
 * resources, and SendAlert takes the caller's title and text.
 */
using FormsToolkit;

namespace ZALVINIA.Helpers
{
    public static class MessagingHelper
    {
        public static void SendOfflineMessage()
        {
            MessagingService.Current.SendMessage<MessagingServiceAlert>("message", new MessagingServiceAlert()
            {
                Title = Resx.AppResources.Offline,
                Message = Resx.AppResources.OfflineMessage,
                Cancel = Resx.AppResources.Ok
            });
        }

        /// <summary>
        /// Uses the same offline title as SendOfflineMessage, but the message is about old offline
        /// data.
        /// </summary>
        public static void SendOfflineWarningMessage()
        {
            MessagingService.Current.SendMessage<MessagingServiceAlert>("message", new MessagingServiceAlert()
            {
                Title = Resx.AppResources.Offline,
                Message = Resx.AppResources.OfflineDataOldMessage,
                Cancel = Resx.AppResources.Ok
            });
        }

        public static void SendBluetoothOfflineMessage()
        {
            MessagingService.Current.SendMessage<MessagingServiceAlert>("message", new MessagingServiceAlert()
            {
                Title = Resx.AppResources.BluetoothOffline,
                Message = Resx.AppResources.BluetoothOfflineMessage,
                Cancel = Resx.AppResources.Ok
            });
        }

        public static void SendLocationOfflineMessage()
        {
            MessagingService.Current.SendMessage<MessagingServiceAlert>("message", new MessagingServiceAlert()
            {
                Title = Resx.AppResources.LocationOffline,
                Message = Resx.AppResources.LocationOfflineMessage,
                Cancel = Resx.AppResources.Ok
            });
        }

        /// <summary>
        /// Unlike the other helpers, the cancel button text here is the literal "Ok", not the
        /// localized resource.
        /// </summary>
        public static void SendAlert(string title, string message)
        {
            MessagingService.Current.SendMessage<MessagingServiceAlert>("message", new MessagingServiceAlert()
            {
                Title = title,
                Message = message,
                Cancel = "Ok"
            });
        }
    }
}
