/*
 * Owns the app's offline data layer. It has a SQLite-backed sync store for the mobile backend
 * client, per-table stores created on first use that share in-memory session, speaker and
 * session-time caches, and the login and push-registration calls. It also runs a real-time
 * connection that patches session-time capacity. Most public methods call InitializeAsync first
 * when IsInitialized is false; that builds the client, defines every table and a bookmark view,
 * and empties local data on the first launch of a new app version. A one-slot semaphore serializes
 * initialization, purging, database deletion, login-state updates and real-time start and stop.
 * Small settings records are rows of one StoreSettings table, told apart by fixed Ids.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Shared.Models;
using ZALVINIA;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Microsoft.WindowsAzure.MobileServices.SQLiteStore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.DeviceInfo;
using Platform;
using Plugin.VersionTracking;
using Plugin.VersionTracking.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Linq;
using Exception = System.Exception;
using AppInfo = Xamarin.Essentials.AppInfo;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;
using Device = Xamarin.Forms.Device;
using DataStores;

namespace ZALVINIA.DataStores
{
	public class StoreManager : IStoreManager
	{
		/// <summary>
		/// Resolves to "syncstore_zalvinia2020.db". Changing the name points the app at a new, empty
		/// local store.
		/// </summary>
		static string dbName = string.Format("syncstore_{0}.db", "zalvinia2020");
		#region Singletons

		static IStoreManager instance;
		/// <summary>
		/// Created on first read through the private constructor. The settings classes below always
		/// read and write through this instance, so a manager built with the public constructor has
		/// its own client and caches that those classes never use.
		/// </summary>
		public static IStoreManager Instance => instance ?? (instance = new StoreManager(true));
		#endregion

		/// <summary>
		/// The mobile backend; the real-time client connects to its "/rtc". Read at initialization.
		/// </summary>
		public static string BackendUrl { get; set; } = "https://conference-backend.example/";

		/// <summary>
		/// Shared by reference with SessionStore and SessionSpeakerStore, so entries one adds are
		/// visible to the other; GetBoundSessionTime falls back to it when mapping real-time
		/// updates.
		/// </summary>
		private Dictionary<string, Shared.Models.Session> sessionCache;

		private Dictionary<string, Shared.Models.Speaker> speakerCache;

		/// <summary>
		/// Keyed by session-time Id and passed to SessionTimeStore; GetBoundSessionTime looks here
		/// first because an Id hit needs no session lookup.
		/// </summary>
		private Dictionary<string, Shared.Models.SessionTime> sessionTimeCache;

		/// <summary>
		/// Created by StartRealTimeClientAsync, disposed and nulled by StopRealTimeClientAsync;
		/// while it exists, UpdateLoginDetailsAsync keeps its auth header in step with the current
		/// user.
		/// </summary>
		private Connection signalr = null;

		#region Data store managers

		/// <summary>
		/// Each store is made on first use, either by its property below or by SyncAllAsync, and
		/// then reused; both paths hand it the same shared caches.
		/// </summary>
		private AppFeedbackStore appFeedbackStore;
		private BookmarkStore bookmarkStore;
		private ContentStore contentStore;
		private SessionStore sessionStore;
		private SpeakerStore speakerStore;
		private SessionSpeakerStore sessionSpeakerStore;
		private SessionTimeStore sessionTimeStore;
		private ExhibitorStore exhibitorStore;
		private SurveyStore surveyStore;
		private PrizeStore prizeStore;
		private UserStore userStore;
		private UserScheduleStore userScheduleStore;
		private NotificationStore notificationStore;

		#endregion

		#region StoreManager constructors

		/// <summary>
		/// Constructs a new Store manager object.
		/// </summary>
		public StoreManager() : this(false)
		{
		}

		private StoreManager(bool isStatic)
		{
			sessionCache = new Dictionary<string, Shared.Models.Session>();
			speakerCache = new Dictionary<string, Shared.Models.Speaker>();
			sessionTimeCache = new Dictionary<string, Shared.Models.SessionTime>();
		}
		#endregion

		#region Store Manager Properties

		/// <summary>
		/// Local SQLite store handed to the sync context; besides sync it serves the raw view query
		/// and DropAllTablesAsync.
		/// </summary>
		private MobileServiceSQLiteStoreExtended store = null;
		/// <summary>
		/// Initial count 1 and maximum 1, so it acts as an async mutex. It is not reentrant: a
		/// method holding it must not call another that waits on it, which is why PurgeTablesAsync
		/// and DeleteCacheOnNewVersion expect the caller to hold it already.
		/// </summary>
		private SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Set once a version-change purge has run, so later initializations in the same process,
		/// such as the one after DeleteDatabaseAsync, do not purge again.
		/// </summary>
		private bool versionCacheCleared = false;
		/// <summary>
		/// Checked by most public methods before they touch MobileService; only DeleteDatabaseAsync
		/// sets it back to false.
		/// </summary>
		public bool IsInitialized { get; private set; }
		/// <summary>
		/// RegisterForNotificationsAsync needs both Platform and RegistrationId non-empty to build
		/// its own installation; LoginAsync sends them with the credentials when a registration id
		/// is set.
		/// </summary>
		public string Platform { get; set; }
		public string RegistrationId { get; set; }
		public MobileServiceClient MobileService { get; private set; }

		/// <summary>
		/// Null until InitializeAsync has created the client.
		/// </summary>
		public MobileServiceUser CurrentUser => MobileService == null ? null : MobileService.CurrentUser;

		/// <summary>
		/// CanView and Tags are copied from the last login result; Tags keeps its earlier value
		/// when a result carries none, and LogoutAsync sets it to null.
		/// </summary>
		public bool CanView { get; private set; }
		public IList<string> Tags { get; private set; }
		#endregion

		/// <summary>
		/// Exposes the same semaphore to outside callers. Each LockAsync must be paired with one
		/// Unlock, and any internal method that waits on the semaphore, called between the two,
		/// waits forever.
		/// </summary>
		public async Task LockAsync()
		{
			await semaphore.WaitAsync().ConfigureAwait(false);
		}

		public void Unlock()
		{
			semaphore.Release();
		}

		#region Store Manager Methods

		public async Task InitializeAsync()
		{
			// Taken before the IsInitialized check, so concurrent first callers queue up and each
			// later one sees the flag and returns at once.
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				if (IsInitialized)
					return;

				MobileService = new MobileServiceClient(
					BackendUrl,
					new HttpClientHandler());

				// Dates are read and written as UTC.
				MobileService.SerializerSettings.DateTimeZoneHandling = DateTimeZoneHandling.Utc;
				// Replaces the first default ISO date converter in place, keeping converter order;
				// the break stops after one match.
				if (MobileService.SerializerSettings.Converters != null)
				{
					for (int i = 0; i < MobileService.SerializerSettings.Converters.Count; i++)
					{
						JsonConverter converter = MobileService.SerializerSettings.Converters[i];
						if (converter is MobileServiceIsoDateTimeConverter)
						{
							MobileService.SerializerSettings.Converters[i] = new RetainUtcIsoDateTimeConverter();
							break;
						}
					}
				}

				// Every table must be defined before SyncContext.InitializeAsync creates them in
				// the SQLite file. StoreSettings is also a table; it holds the settings rows
				// defined below.
				store = new MobileServiceSQLiteStoreExtended(dbName);
				store.DefineTable<Session>();
				store.DefineTable<SessionSpeaker>();
				store.DefineTable<SessionTime>();
				store.DefineTable<Exhibitor>();
				store.DefineTable<Survey>();
				store.DefineTable<Prize>();
				store.DefineTable<User>();
				store.DefineTable<UserSchedule>();
				store.DefineTable<Speaker>();
				store.DefineTable<Content>();
				store.DefineTable<Bookmark>();
				store.DefineTable<AppFeedback>();
				store.DefineTable<NotificationObject>();
				store.DefineTable<StoreSettings>();

				// The format fills {0} with Session, {1} with Bookmark and {2} with 1, giving the
				// join condition Bookmark.RefType=1 AND Session.Id=Bookmark.RefId;
				// ExecuteViewAsync queries the view by its name.
				store.DefineView("BookmarkedSession", "Bookmark", true, "Session", false, true,
						string.Format(@"{1}.RefType={2} AND {0}.Id={1}.RefId", "Session", "Bookmark", "1"));

				IsInitialized = true;
				// NotifyServerPullOperations has the sync context report rows changed by server
				// pulls. The version-change purge follows with the semaphore still held.
				await MobileService.SyncContext.InitializeAsync(store, StoreTrackingOptions.NotifyServerPullOperations).ConfigureAwait(false);
				//we changed app version so we need to delete our cache
				await this.DeleteCacheOnNewVersion();
			}
			catch (Exception e)
			{
				// Exceptions are written to the console and not rethrown, so a caller awaiting
				// this method continues normally.
				Console.WriteLine(e);
				Debugger.Break();
			}
			finally
			{
				// Runs on every path, including the early return when already initialized.
				semaphore.Release();
			}
		}
		/// <summary>
		/// On the first launch after a version change, this empties every local table and its pull
		/// state once. InitializeAsync calls it with the semaphore held, once the store is up, so no
		/// other caller reads the old rows.
		/// </summary>
		public async Task DeleteCacheOnNewVersion()
		{
			// Purges only when the version tracker reports the first launch of this version and no
			// purge has run yet in this process.
			IVersionTracking vt = CrossVersionTracking.Current;
			//This is the first launch of new version, lets delete the cache
			if (vt.IsFirstLaunchForVersion && !versionCacheCleared)
			{
				// Set before the purge starts, so a purge that fails is not attempted again in
				// this process.
				versionCacheCleared = true;
				await PurgeTablesAsync().ConfigureAwait(false);
			}
		}

		public async Task PurgeAllAsync()
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			// InitializeAsync takes and releases the semaphore itself, so it has to finish before
			// this wait; the purge then runs under the lock.
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				await PurgeTablesAsync().ConfigureAwait(false);
			}
			finally
			{
				semaphore.Release();
			}
		}

		/// <summary>
		/// Purges every table and its pull state; the caller holds the semaphore.
		/// </summary>
		private async Task PurgeTablesAsync()
		{
			var taskList = new List<System.Threading.Tasks.Task>();

			// Purges go through the store properties, which create any store not yet made. All
			// fourteen run at once; awaiting WhenAll rethrows the first failure after every task
			// has ended.
			taskList.Add(AppFeedbackStore.PurgeAsync());
			taskList.Add(BookmarkStore.PurgeAsync());
			taskList.Add(SessionSpeakerStore.PurgeAsync());
			taskList.Add(PrizeStore.PurgeAsync());
			taskList.Add(SurveyStore.PurgeAsync());

			taskList.Add(ExhibitorStore.PurgeAsync());
			taskList.Add(SessionTimeStore.PurgeAsync());
			taskList.Add(SessionStore.PurgeAsync());
			taskList.Add(ContentStore.PurgeAsync());
			taskList.Add(UserScheduleStore.PurgeAsync());
			taskList.Add(UserStore.PurgeAsync());
			taskList.Add(SpeakerStore.PurgeAsync());
			taskList.Add(NotificationStore.PurgeAsync());
			// The settings table has no store class, so its sync table is purged directly with the
			// force flag set. This also erases the saved auth token, user Id and notification
			// preferences.
			taskList.Add(((IMobileServiceSyncTable)MobileService.GetSyncTable<StoreSettings>())
				.PurgeAsync(true));

			await System.Threading.Tasks.Task.WhenAll(taskList).ConfigureAwait(false);

			// Cleared after the tables, so no session or speaker object from the old rows stays in
			// memory.
			if (sessionCache != null) sessionCache.Clear();
			if (speakerCache != null) speakerCache.Clear();
		}

		/// <summary>
		/// Builds SELECT * FROM viewName and appends whereClause verbatim, so the clause must carry
		/// its own WHERE keyword. For example, BookmarkedSession with "WHERE Id='a'" gives SELECT *
		/// FROM BookmarkedSession WHERE Id='a'.
		/// </summary>
		public async Task<IList<JObject>> ExecuteViewAsync(string viewName, string whereClause = null)
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}

			string query;
			if (whereClause == null)
				query = $"SELECT * FROM {viewName}";
			else
				query = $"SELECT * FROM {viewName} {whereClause}";
			
			return await store.ExecuteViewAsync(viewName, query);
		}

		/// <summary>
		/// The real time client we use for getting real time changes to sessions/seats from the server.
		/// </summary>
		public async Task StartRealTimeClientAsync()
		{
			// The auth header is refreshed on every call, so a start after a new login sends the
			// current token.
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				// DataReceived is attached only when the connection object is first made, so it is
				// wired once per connection.
				if (signalr == null)
				{
					// The real-time endpoint is the backend URL with /rtc appended.
					signalr = new Connection(BackendUrl + "/rtc");
					signalr.Received += DataReceived;
				}

				//You can see that we share the Zumo auth token here.
				signalr.Headers["X-ZUMO-AUTH"] = CurrentUser.MobileServiceAuthenticationToken;

				//Then we start the client.
				if (signalr.State == ConnectionState.Disconnected)
					await signalr.Start();
			}
			catch
			{
			}
			finally
			{
				semaphore.Release();
			}
		}

		/// <summary>
		/// Disposing the connection stops it; nulling it makes the next start build a new one and
		/// attach DataReceived again.
		/// </summary>
		public async Task StopRealTimeClientAsync()
		{
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				if (signalr != null)
				{
					signalr.Dispose();
					signalr = null;
				}
			}
			finally
			{
				semaphore.Release();
			}
		}

		/// <summary>
		/// JsonConvert.ToString with a double quote turns the address into a quoted JSON string,
		/// escaping any quotes inside, and that literal is the whole PATCH body sent to the login
		/// API.
		/// </summary>
		public async Task<bool> ForgotPasswordAsync(string email)
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}

			//This custom message assumes the string is sent via the body of the message. No query parameters are needed.
			var resultString = await MobileService.InvokeApiAsync<string, string>(
						"login", JsonConvert.ToString(email, '"') , new HttpMethod("PATCH"), null, CancellationToken.None).ConfigureAwait(false);

			return true;

		}

		public async Task<MobileServiceUser> LoginAsync(string username, string password)
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			//Built the username/password object.
			Login login;

			// The check reads RegistrationId through Globals.StoreManagerInstance, while the
			// values sent come from this instance. With an id set, the login also carries the
			// installation Id, platform and push channel.
			if (!string.IsNullOrWhiteSpace(Globals.StoreManagerInstance.RegistrationId))
			{

				login = new Login
				{
					UserName = username,
					Password = password,
					AppVersion = CrossDeviceInfo.Current.AppVersion,
					InstallationId = MobileService.InstallationId,
					Platform = Platform,
					PushChannel = RegistrationId
				};

			}
			else
			{

				login = new Login
				{
					UserName = username,
					Password = password,
					AppVersion = CrossDeviceInfo.Current.AppVersion
				};
			}

			//Then we use our custom "login" API to send the username and password
			var result = await MobileService
				.InvokeApiAsync<Login, LoginResult>("login", login)
				.ConfigureAwait(false);

			//Then we update the result to get all the tokens and such loaded into memory.
			MobileServiceUser user = await UpdateLoginDetailsAsync(result).ConfigureAwait(false);

			//update our persisted auth token when login is updated
			await CacheTokenAsync(user).ConfigureAwait(false);

			// By now the user is the client's CurrentUser and its Id and token are saved in
			// AuthSettings.
			return user;
		}

		public async Task<MobileServiceUser> UpdateLoginDetailsAsync(LoginResult result)
		{
			// Runs under the semaphore so the current user, the real-time header, CanView and Tags
			// change together with respect to the other locked methods.
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{

				MobileService.CurrentUser = result.User;

				//Update the RTS client if we have one.
				if (signalr != null)
				{
					// A missing user or token removes the header instead of keeping the previous
					// one.
					if (result.User == null || result.User.MobileServiceAuthenticationToken == null)
						signalr.Headers.Remove("X-ZUMO-AUTH");
					else
						signalr.Headers["X-ZUMO-AUTH"] = result.User.MobileServiceAuthenticationToken;

				}
				CanView = result.CanView;
				if (result.Tags != null)
					Tags = result.Tags;
			}
			finally
			{
				semaphore.Release();
			}

			return result.User;
		}

		public async Task LogoutAsync()
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			//We need to get rid of push notifications when someone logs out, so that we don't push them
			//stuff.
			INotificationService ns = DependencyService.Get<INotificationService>();
			// Unregistration runs before the client logout, while the client still holds the
			// logged-in user.
			if (ns != null) await ns.UnregisterFromPushNotificationsAsync().ConfigureAwait(false);

			await MobileService.LogoutAsync().ConfigureAwait(false);

			// LogoutAsync does not clear CanView, so it keeps the value from the last login
			// result.
			Tags = null;

			//Clear out the saved auth settings when logging out
			AuthSettings settings = await AuthSettings.ReadAuthSettingsAsync().ConfigureAwait(false);

			// The row is kept with its token and user Id blanked. LoginAnonymouslyAsync then finds
			// no saved Id and sends empty credentials.
			if (settings != null)
			{
				settings.AuthToken = string.Empty;
				settings.UserId = string.Empty;
				await settings.SaveAsync().ConfigureAwait(false);
			}
		}

		public async Task<bool> SyncAllAsync(bool syncUserSpecific)
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			// Stores missing here are created with the same shared caches the properties use. The
			// six shared tables are always pulled and the six per-user ones only when
			// syncUserSpecific is true; AppFeedback and the settings table are never pulled.
			var taskList = new List<System.Threading.Tasks.Task<bool>>();

			taskList.Add((sessionSpeakerStore ?? (sessionSpeakerStore = new SessionSpeakerStore(sessionCache, speakerCache)))
				.PullLatestAsync(false));
			taskList.Add((speakerStore ?? (speakerStore = new SpeakerStore(speakerCache))).PullLatestAsync(false));
			taskList.Add((sessionTimeStore ?? (sessionTimeStore = new SessionTimeStore(sessionTimeCache))).PullLatestAsync(false));
			taskList.Add((exhibitorStore ?? (exhibitorStore = new ExhibitorStore())).PullLatestAsync(false));
			taskList.Add((sessionStore ?? (sessionStore = new SessionStore(sessionCache))).PullLatestAsync(false));
			taskList.Add((contentStore ?? (contentStore = new ContentStore())).PullLatestAsync(false));

			if (syncUserSpecific)
			{
				taskList.Add((surveyStore ?? (surveyStore = new SurveyStore())).PullLatestAsync(false));
				taskList.Add((prizeStore ?? (prizeStore = new PrizeStore())).PullLatestAsync(false));
				taskList.Add((bookmarkStore ?? (bookmarkStore = new BookmarkStore())).PullLatestAsync(false));
				taskList.Add((userScheduleStore ?? (userScheduleStore = new UserScheduleStore())).PullLatestAsync(false));
				taskList.Add((userStore ?? (userStore = new UserStore())).PullLatestAsync(false));
				taskList.Add((notificationStore ?? (notificationStore = new NotificationStore())).PullLatestAsync(false));
			}

			// WhenAll yields one bool per store in list order. Six true results give true, while
			// any false gives false; a thrown exception propagates instead of counting as false.
			bool[] successes = await System.Threading.Tasks.Task.WhenAll(taskList).ConfigureAwait(false);
			//Sync has failed if any of the stores returned false.
			return successes.All(x => x);
		}

		/// <summary>
		/// When no installation is passed, one is built from this device's Id, platform, push
		/// channel and app version; if RegistrationId or Platform is empty, it returns false
		/// without calling the backend.
		/// </summary>
		public async Task<bool> RegisterForNotificationsAsync(NotificationInstallation installation = null)
		{
			// Call custom API method to register for push
			try
			{
				if (!IsInitialized)
				{
					await InitializeAsync().ConfigureAwait(false);
				}

				if (installation == null)
				{ 
					if (string.IsNullOrEmpty(RegistrationId) || string.IsNullOrEmpty(Platform))
						return false;

					installation = new NotificationInstallation
					{
						AppVersion = AppInfo.VersionString,
						InstallationId = MobileService.InstallationId,
						Platform = Platform,
						PushChannel = RegistrationId
					};
				}

				// Any response that does not throw counts as success.
				var response = await MobileService.InvokeApiAsync<NotificationInstallation, NotificationInstallation>(
					$"push/{MobileService.InstallationId}",
					installation,
					HttpMethod.Put,
					null,
					CancellationToken.None).ConfigureAwait(false);

				return true;

			}
			catch (MobileServiceInvalidOperationException)
			{
				// Records that registration failed so ReRegisterAfterTokenRefresh retries it.
				// Unless a token refresh is already under way, it also asks the app to show its
				// token-refresh message. Other exception types are not caught here.
				Globals.NotificationRegistrationFailed = true;
				if (!Globals.RefreshingTokens)
				{
					MessagingCenter.Send<string>("RefreshToken", "App.ShowTokenRefreshMessage");
				}
			}

			return false;
		}

		public async Task<bool> UnregisterFromNotificationsAsync()
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}

			// Uses the same push/{installation Id} route as registration, sent as a DELETE with no
			// body.
			var response = await MobileService.InvokeApiAsync<NotificationInstallation, NotificationInstallation>(
					$"push/{MobileService.InstallationId}",
					null,
					HttpMethod.Delete,
					null,
					CancellationToken.None).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// On each App.AccessTokenUpdated message, if the last registration failed, it reruns
		/// registration on a pool thread and then clears the flag.
		/// </summary>
		public void ReRegisterAfterTokenRefresh()
		{
			MessagingCenter.Subscribe<string>(this, "App.AccessTokenUpdated", (accessToken) =>
			{
				if (Globals.NotificationRegistrationFailed)
				{
					System.Threading.Tasks.Task.Run(async () =>
					{
						await RegisterForNotificationsAsync();
						Globals.NotificationRegistrationFailed = false;
					});
				}
			});
		}

		#endregion

		#region SyncStore Methods

		/// <summary>
		/// Each property creates its store on first access and returns that same instance
		/// afterwards.
		/// </summary>
		public IAppFeedbackStore AppFeedbackStore => appFeedbackStore ?? (appFeedbackStore = new AppFeedbackStore());

		public IBookmarkStore BookmarkStore => bookmarkStore ?? (bookmarkStore = new BookmarkStore());

		public IContentStore ContentStore => contentStore ?? (contentStore = new ContentStore());

		public ISessionStore SessionStore => sessionStore ?? (sessionStore = new SessionStore(sessionCache));

		public ISpeakerStore SpeakerStore => speakerStore ?? (speakerStore = new SpeakerStore(speakerCache));

		public ISessionSpeakerStore SessionSpeakerStore =>
			sessionSpeakerStore ?? (sessionSpeakerStore = new SessionSpeakerStore(sessionCache, speakerCache));

		public ISessionTimeStore SessionTimeStore =>
			sessionTimeStore ?? (sessionTimeStore = new SessionTimeStore(sessionTimeCache));

		public IExhibitorStore ExhibitorStore => exhibitorStore ?? (exhibitorStore = new ExhibitorStore());

		public ISurveyStore SurveyStore => surveyStore ?? (surveyStore = new SurveyStore());

		public IPrizeStore PrizeStore => prizeStore ?? (prizeStore = new PrizeStore());

		public IUserStore UserStore => userStore ?? (userStore = new UserStore());

		public IUserScheduleStore UserScheduleStore => userScheduleStore ?? (userScheduleStore = new UserScheduleStore());

		public INotificationStore NotificationStore => notificationStore ?? (notificationStore = new NotificationStore());

		#endregion Sync Store Methods

		#region Settings accessors

		/// <summary>
		/// Each settings record is one row of the StoreSettings table, found by its Id. The base
		/// class uses store_settings, and subclass constructors overwrite Id and map typed values
		/// onto the generic Value1 to Value3 columns.
		/// </summary>
		public class StoreSettings
		{
			private const string SettingId = "store_settings";

			public StoreSettings()
			{
				Id = SettingId;
			}

			public string Id { get; set; }
			public string Value1 { get; set; }
			public string Value2 { get; set; }
			public string Value3 { get; set; }

			public virtual async Task SaveAsync()
			{
				IStoreManager sm = Instance;
				if (!sm.IsInitialized) await sm.InitializeAsync().ConfigureAwait(false);
				// Writes straight to the local store rather than through a sync table, so nothing
				// is queued for the server; the true argument ignores columns absent from the
				// table definition.
				await sm.MobileService.SyncContext.Store.UpsertAsync(nameof(StoreSettings), new[] { JObject.FromObject(this) }, true)
					.ConfigureAwait(false);
			}

			protected static async Task<StoreSettings> ReadAsync()
			{
				IStoreManager sm = Instance;
				if (!sm.IsInitialized) await sm.InitializeAsync().ConfigureAwait(false);
				// Yields null when no row has this Id.
				JObject ss =
					await sm.MobileService.SyncContext.Store.LookupAsync(nameof(StoreSettings), SettingId).ConfigureAwait(false);
				if (ss != null)
				{
					return ss.ToObject<StoreSettings>();
				}
				return null;
			}
		}

		public class AuthSettings : StoreSettings
		{
			private const string AuthSettingId = "auth_settings";

			public AuthSettings()
			{
				Id = AuthSettingId;
			}

			/// <summary>
			/// JsonIgnore keeps the typed aliases out of the stored JSON, so only Id and Value1 to
			/// Value3 reach the row.
			/// </summary>
			[JsonIgnore]
			public string UserId
			{
				get => Value1;
				set => Value1 = value;
			}

			[JsonIgnore]
			public string AuthToken
			{
				get => Value2;
				set => Value2 = value;
			}

			public static async Task<AuthSettings> ReadAuthSettingsAsync()
			{
				IStoreManager sm = Instance;
				if (!sm.IsInitialized) await sm.InitializeAsync().ConfigureAwait(false);
				var result = await sm.MobileService.SyncContext.Store.LookupAsync(nameof(StoreSettings), AuthSettingId).ConfigureAwait(false);
				if (result != null)
				{
					return result.ToObject<AuthSettings>();
				}
				return null;
			}
		}

		public class NotificationSettings : StoreSettings
		{
			private const string NotificationSettingId = "notification_settings";

			public NotificationSettings()
			{
				Id = NotificationSettingId;
			}

			[JsonIgnore]
			public bool EnableNotifications
			{
				// Any value other than "0", including null on a new object, reads as true; the
				// setter stores "1" or "0".
				get => string.Equals(Value1, "0", StringComparison.Ordinal) == false; //True if Value1 != "0"
				set => Value1 = value ? "1" : "0";
			}

			[JsonIgnore]
			public bool ShowNotifications
			{
				get => string.Equals(Value2, "0", StringComparison.Ordinal) == false; //True if Value2 != "0"
				set => Value2 = value ? "1" : "0";
			}

			[JsonIgnore]
			public int LocalNotificationId
			{
				// An empty or whitespace Value3 is rewritten to "0" and read as 0; a non-numeric
				// value makes int.Parse throw.
				get
				{
					if (string.IsNullOrWhiteSpace(Value3))
					{
						Value3 = 0.ToString();
						return 0;
					}
					return int.Parse(Value3);
				}
				set => Value3 = value.ToString();
			}

			public static async Task<NotificationSettings> ReadNotificationSettingsAsync()
			{
				IStoreManager sm = Instance;
				if (!sm.IsInitialized) await sm.InitializeAsync().ConfigureAwait(false);
				var result = await sm.MobileService.SyncContext.Store.LookupAsync(nameof(StoreSettings), NotificationSettingId).ConfigureAwait(false);
				if (result != null)
				{
					return result.ToObject<NotificationSettings>();
				}
				// Unlike the other readers, a missing row yields a new object instead of null.
				// Both of its flags read true and its LocalNotificationId reads 0.
				return new NotificationSettings();
			}
		}

		/// <summary>
		/// Does the same upsert as StoreSettings.SaveAsync, but through this manager instead of the
		/// singleton; a null argument writes nothing.
		/// </summary>
		private async Task SaveSettingsAsync<T>(T settings) where T : StoreSettings
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			if (settings != null)
				await MobileService.SyncContext.Store.UpsertAsync(nameof(StoreSettings), new[] { JObject.FromObject(settings) }, true)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Generic form of the readers above; T decides the typed view of the row, and a missing
		/// row gives null.
		/// </summary>
		private async Task<T> ReadSettingsAsync<T>(string settingId) where T : StoreSettings
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}
			JObject result = await MobileService.SyncContext.Store.LookupAsync(nameof(StoreSettings), settingId)
				.ConfigureAwait(false);
			if (result != null)
			{
				return result.ToObject<T>();
			}
			return null;
		}

		#endregion Settings accessors

		#region Login helpers

		public async Task<MobileServiceUser> LoginAnonymouslyAsync(string impersonateUserId = null)
		{
			if (!IsInitialized)
			{
				await InitializeAsync().ConfigureAwait(false);
			}

			// Falls back to the user Id saved in AuthSettings, so repeated anonymous logins send
			// the same Id. With none saved, the credentials object stays empty.
			if (string.IsNullOrWhiteSpace(impersonateUserId))
			{
				AuthSettings settings = await AuthSettings.ReadAuthSettingsAsync().ConfigureAwait(false);
				impersonateUserId = settings?.UserId;
			}

			var credentials = new JObject();
			if(!string.IsNullOrWhiteSpace(impersonateUserId))
			{
				credentials["anonymousUserId"] = impersonateUserId;
			}
			// AnonymousUser is passed as the provider name to the client's login call.
			MobileServiceUser user =
				await MobileService.LoginAsync("AnonymousUser", credentials).ConfigureAwait(false);

			await CacheTokenAsync(user).ConfigureAwait(false); //caching token now for future use

			return user;
		}

		/// <summary>
		/// Overwrites the auth_settings row with this user's Id and token; LoginAnonymouslyAsync
		/// reads that Id back on the next anonymous login.
		/// </summary>
		private async Task CacheTokenAsync(MobileServiceUser user)
		{
			//save auth to settings
			var settings = new AuthSettings
			{
				UserId = user.UserId,
				AuthToken = user.MobileServiceAuthenticationToken
			};
			await settings.SaveAsync().ConfigureAwait(false);
		}

		#endregion Login helpers

		#region SessionTime capacity status monitoring

		/// <summary>
		/// Under the lock, clears the caches, drops all local tables and disposes the client, then
		/// resets IsInitialized so the next checking call builds a new client and store. Because
		/// versionCacheCleared stays set, that rebuild does not purge again.
		/// </summary>
		public async Task DeleteDatabaseAsync()
		{
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				if (sessionCache != null) sessionCache.Clear();
				if (speakerCache != null) speakerCache.Clear();

				if (!(MobileService is null))
				{
					if (!(store is null)) await store.DropAllTablesAsync().ConfigureAwait(false);

					MobileService.Dispose();
				}

				MobileService = null;
				IsInitialized = false;
			}
			finally
			{
				semaphore.Release();
			}
		}

		/// <summary>
		/// Finds the live SessionTime object to update. It first looks up the session-time Id in
		/// sessionTimeCache, then looks for the session in sessionCache or, failing that, in
		/// App.Sessions, and matches the Id among its SessionTimes. It returns null when no path
		/// finds it.
		/// </summary>
		private SessionTime GetBoundSessionTime(string sessionId, string sessionTimeId)
		{
			SessionTime sessionTime = null;
			if (sessionTimeCache != null)
			{
				//bound the session time using the session time cache (preferable as no ambiguity)
				if (sessionTimeCache.TryGetValue(sessionTimeId, out sessionTime) && sessionTime != null)
					return sessionTime;
			}

			Session session = null;
			// App.Sessions is used only when the session cache is null or holds no entry for the
			// Id.
			if ((sessionCache == null || !sessionCache.TryGetValue(sessionId, out session) || session == null) && App.Sessions != null)
				//session cache may not be initialized, in which case we look in the app sessions
				session = App.Sessions.FirstOrDefault(s => s.Id == sessionId);

			if (session != null && session.SessionTimes != null)
				//get a session time with a matching Id
				return session.SessionTimes.FirstOrDefault(st => st.Id == sessionTimeId);
			return null;
		}

		//Received capacity info from server
		private void DataReceived(string data)
		{
			// The payload is a pipe-separated list of sessionId, sessionTimeId and capacity
			// triplets. For "s1|t1|2|s2|t2|x", i=2 parses 2 and sets t1's CapacityStatus, while
			// i=5 fails on "x" and is skipped. A trailing incomplete triplet is never read.
			if (data != null)
			{
				// Capacity changes are applied on the main thread, where the cache lookups and
				// object updates happen.
				Device.BeginInvokeOnMainThread(() =>
				{
					string[] messages = data.Split('|');
					// Values outside 0 to 255 or not numeric fail byte.TryParse, and that triplet
					// leaves its session time unchanged.
					byte capacity = 0;
					SessionTime st = null;
					for (int i = 2; i < messages.Length; i += 3) //iterate through (sessionId, sessionTimeId, capacityStatus) triplets
						if (byte.TryParse(messages[i], out capacity))
						{
							st = GetBoundSessionTime(messages[i - 2], messages[i - 1]);
							if (st != null) //update capacity status of session time within app
								st.CapacityStatus = capacity;
						}
				});
			}
		}

		#endregion
	}
}
