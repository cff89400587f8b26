/*
 * Declares the single contract through which the app reaches its Azure Mobile Apps backend. It
 * exposes the MobileServiceClient, login and the signed-in user, push registration, starting and
 * stopping a real-time client, and named views returned as raw JObjects. It also holds one typed
 * store for each synced table. No order of calls is fixed here; IsInitialized reports whether
 * InitializeAsync has finished its setup.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Newtonsoft.Json.Linq;
using Shared.Models;

namespace ZALVINIA.DataStores
{
	/// <summary>
	/// The app's one entry to the mobile backend: client, login, push registration, real-time
	/// capacity, and a store per synced table.
	/// </summary>
	public interface IStoreManager
	{
		bool IsInitialized { get; }
		string Platform { get; set; }
		string RegistrationId { get; set; }
		MobileServiceClient MobileService { get; }
		MobileServiceUser CurrentUser { get; }
		bool CanView { get; }

		Task InitializeAsync();
		Task PurgeAllAsync();
		/// <summary>
		/// Results come back as untyped JObject rows rather than model types; whereClause is
		/// optional and defaults to null.
		/// </summary>
		Task<IList<JObject>> ExecuteViewAsync(string viewName, string whereClause = null);
		Task StartRealTimeClientAsync();
		Task StopRealTimeClientAsync();
		Task<bool> ForgotPasswordAsync(string email);
		Task<MobileServiceUser> LoginAsync(string username, string password);
		Task<MobileServiceUser> UpdateLoginDetailsAsync(LoginResult result);
		/// <summary>
		/// The flag tells the implementation whether user-specific tables join the sync; the bool
		/// result reports success.
		/// </summary>
		Task<bool> SyncAllAsync(bool syncUserSpecific);
		/// <summary>
		/// The installation argument is optional, so callers may register with null and leave the
		/// details to the implementation.
		/// </summary>
		Task<bool> RegisterForNotificationsAsync(NotificationInstallation installation = null);
		Task<bool> UnregisterFromNotificationsAsync();

		IAppFeedbackStore AppFeedbackStore { get; }
		IBookmarkStore BookmarkStore { get; }
		IContentStore ContentStore { get; }
		ISessionStore SessionStore { get; }
		ISpeakerStore SpeakerStore { get; }
		ISessionSpeakerStore SessionSpeakerStore { get; }
		ISessionTimeStore SessionTimeStore { get; }
		IExhibitorStore ExhibitorStore { get; }
		ISurveyStore SurveyStore { get; }
		IPrizeStore PrizeStore { get; }
		IUserStore UserStore { get; }
		IUserScheduleStore UserScheduleStore { get; }
		INotificationStore NotificationStore { get; }
	}
}
