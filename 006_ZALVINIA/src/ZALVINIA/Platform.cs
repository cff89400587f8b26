using System.Threading.Tasks;

namespace Platform
{
    /// <summary>
    /// A tab's view model; the tabbed pages clear the old tab's IsSelected and set the new one's
    /// so its icon follows.
    /// </summary>
    public interface IIconChange
    {
        bool IsSelected { get; set; }
    }

    /// <summary>
    /// Push registration, done by the platform head (DroidNotificationService on Android).
    /// </summary>
    public interface INotificationService
    {
        Task<bool> RegisterForPushNotificationsAsync(string registrationId);

        Task<bool> UnregisterFromPushNotificationsAsync();
    }
}
