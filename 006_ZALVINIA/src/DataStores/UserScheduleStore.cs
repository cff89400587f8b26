/*
 * Keeps the signed-in user's schedule entries. Reads run a query over Table that is filtered by
 * the current user's id, then attach each entry's Session and SessionTime from the other stores
 * and drop entries whose related records can't be found. Insert and remove write straight to the
 * online table and then pull the latest data back, while update goes through the base store. Each
 * public operation calls InitializeStoreAsync first and returns an empty list, null or false when
 * no user is signed in. Pulls done here wait on the inherited semaphore, and queueing this table's
 * pull also queues the session store's pull.
 */
using System;
using FormsToolkit;
using Microsoft.WindowsAzure.MobileServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Shared.Models;
using System.Net;
using Microsoft.AppCenter.Crashes;

namespace DataStores
{
    public class UserScheduleStore : BaseStore<UserSchedule>, IUserScheduleStore
    {
        /// <summary>
        /// Created from MobileService.GetTable on first use and cached; InsertAsync and RemoveAsync
        /// write through this table rather than through Table.
        /// </summary>
        protected IMobileServiceTable<UserSchedule> OnlineTable => onlineTable ??
            (onlineTable = storeManager.MobileService.GetTable<UserSchedule>());
        private IMobileServiceTable<UserSchedule> onlineTable;

        /// <summary>
        /// Set on the first AddPullTaskAsync by casting storeManager.SessionStore; the cast throws
        /// if that store is not a BaseReadOnlyStore&lt;Session&gt;.
        /// </summary>
        private BaseReadOnlyStore<Session> sessionStore;
        /// <summary>
        /// Also forms the pull query id used by PullAsync, giving "allUserSchedule".
        /// </summary>
        public override string Identifier => "UserSchedule";

        /// <summary>
        /// Returns false without touching the session store when the base store declines the pull;
        /// otherwise the session store adds its own pull to the same dictionary, so schedules and
        /// the sessions they refer to are pulled together.
        /// </summary>
        public override async Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
        {
            if (!await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
                return false;

            // Add dependent tables
            await (sessionStore ??
                (sessionStore = (BaseReadOnlyStore<Session>)storeManager.SessionStore)).
                AddPullTaskAsync(pullTasks).ConfigureAwait(false);

            return true;
        }

        /// <summary>
        /// With no signed-in user the filter matches only rows whose UserId is null, never another
        /// user's rows.
        /// </summary>
        protected async Task<IMobileServiceTableQuery<UserSchedule>> GetQueryAsync(bool forceRefresh = false)
        {
            IMobileServiceTableQuery<UserSchedule> baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
            if (storeManager.CurrentUser == null)
                return baseQuery.Where(us => us.UserId == null);
            return baseQuery.Where(us => us.UserId == storeManager.CurrentUser.UserId);
        }
        /// <summary>
        /// Adds the same user filter as GetQueryAsync to the id match, so looking up another user's
        /// entry by id finds nothing.
        /// </summary>
        protected async Task<IMobileServiceTableQuery<UserSchedule>> GetLookupQueryAsync(string id, bool forceRefresh = false)
        {
            IMobileServiceTableQuery<UserSchedule> baseQuery = (await GetTableQueryAsync(forceRefresh).ConfigureAwait(false))
                .Where(us => us.Id == id);
            if (storeManager.CurrentUser == null)
                return baseQuery.Where(us => us.UserId == null);
            return baseQuery.Where(us => us.UserId == storeManager.CurrentUser.UserId);
        }

        /// <summary>
        /// A null query makes GetItemsListAsync build the current-user query and pull it before
        /// reading.
        /// </summary>
        public override async Task<IEnumerable<UserSchedule>> GetItemsAsync(bool forceRefresh = false)
        {
            return await GetItemsAsync(null, forceRefresh).ConfigureAwait(false);
        }

        /// <summary>
        /// Delegates to GetItemsListAsync, so results get the same Session and SessionTime lookup
        /// and filtering.
        /// </summary>
        protected async Task<IEnumerable<UserSchedule>> GetItemsAsync(IMobileServiceTableQuery<UserSchedule> query, bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return Enumerable.Empty<UserSchedule>();
            return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
        }
        public override async Task<List<UserSchedule>> GetItemsListAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }
        /// <summary>
        /// With no query, a current-user query over Table is built and pulled first; with a given
        /// query, pulling happens only when forceRefresh is true, and then it pulls the latest data
        /// for the whole table.
        /// </summary>
        protected async Task<List<UserSchedule>> GetItemsListAsync(IMobileServiceTableQuery<UserSchedule> query, bool forceRefresh = false)
        {
            if (query == null)
            {
                await InitializeStoreAsync().ConfigureAwait(false);
                query = Table.CreateQuery().Where(us => us.UserId == storeManager.CurrentUser.UserId);
                await PullAsync(query);
            }
            else if (forceRefresh)
            {

                await InitializeStoreAsync().ConfigureAwait(false);
                await PullLatestAsync(true).ConfigureAwait(false);
            }

            if (storeManager.CurrentUser == null)
                return new List<UserSchedule>();
            List<UserSchedule> userSchedules = (await query
                .ToListAsync().ConfigureAwait(false));

            // The index moves on only when an entry is kept, because RemoveAt shifts later entries
            // down; for [A, null, B], A is kept (i becomes 1), null is removed leaving [A, B] with
            // i still 1, and B is checked next.
            for (int i = 0; i < userSchedules.Count;)
            {
                var userSchedule = userSchedules[i];
                if (userSchedule == null)
                {
                    userSchedules.RemoveAt(i);
                    continue;
                }
                else
                {
                    // Each kept entry costs two lookups, one in the session store and one in the
                    // session time store.
                    userSchedule.Session = await storeManager.SessionStore.GetItemAsync(userSchedule.SessionId).ConfigureAwait(false);
                    userSchedule.SessionTime =  await storeManager.SessionTimeStore.GetItemAsync(userSchedule.SessionTimeId).ConfigureAwait(false);

                    // Entries whose session or session time can't be found are removed, so callers
                    // only see fully populated schedules.
                    if (userSchedule.Session == null || userSchedule.SessionTime == null)
                    {
                        userSchedules.RemoveAt(i);
                        continue;
                    }
                }

                i++;
            }

            return userSchedules;
        }

        /// <summary>
        /// The forceRefresh flag goes to GetLookupQueryAsync and false to GetItemsListAsync;
        /// SingleOrDefault throws if more than one row has the id.
        /// </summary>
        public override async Task<UserSchedule> GetItemAsync(string id, bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return null;

            UserSchedule userSchedule = (await GetItemsListAsync(await
                GetLookupQueryAsync(id, forceRefresh).ConfigureAwait(false), false)
                .ConfigureAwait(false)).SingleOrDefault();

            // The related records are looked up again, and the result becomes null if either is
            // missing.
            if (userSchedule != null)
            {
                userSchedule.Session = await storeManager.SessionStore.GetItemAsync(userSchedule.SessionId)
                    .ConfigureAwait(false);

                userSchedule.SessionTime = await storeManager.SessionTimeStore.GetItemAsync(userSchedule.SessionTimeId)
                    .ConfigureAwait(false);

                if (userSchedule.Session == null || userSchedule.SessionTime == null)
                    userSchedule = null;
            }

            return userSchedule;
        }

        /// <summary>
        /// Finds the signed-in user's entry for one session time, or null when sessionTime is null
        /// or no user is signed in.
        /// </summary>
        public async Task<UserSchedule> GetRelatedItemAsync(SessionTime sessionTime, bool forceRefresh = false)
        {
            if (sessionTime == null)
                return null;

            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return null;

            IMobileServiceTableQuery<UserSchedule> baseQuery = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
            // Going through GetItemsAsync filters out entries lacking a Session or SessionTime
            // before FirstOrDefault picks one.
            UserSchedule userSchedule = (await GetItemsAsync(baseQuery.Where((us)
                => us.SessionTimeId == sessionTime.Id), false).ConfigureAwait(false)).FirstOrDefault();

            // The looked-up references are replaced by the caller's sessionTime and its Session.
            if (userSchedule != null)
            {
                userSchedule.Session = sessionTime.Session;
                userSchedule.SessionTime = sessionTime;
            }

            return userSchedule;
        }

        /// <summary>
        /// A blank UserId is filled with the current user's id, and an item owned by another user
        /// (ordinal comparison) is refused, as is one missing SessionId or SessionTimeId.
        /// </summary>
        public override async Task<bool> InsertAsync(UserSchedule item)
        {
            if (item == null)
                return false;

            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return false;

            if (string.IsNullOrWhiteSpace(item.UserId))
                item.UserId = storeManager.CurrentUser.UserId;
            else if (!string.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal))
                return false;

            if (string.IsNullOrWhiteSpace(item.SessionId) || string.IsNullOrWhiteSpace(item.SessionTimeId))
                return false;

            // The id is built from user and session time, so a user has at most one entry per
            // session time; UserId "u1" and SessionTimeId "t9" give "u1_t9", and a second insert
            // of the same pair becomes an update.
            if (!string.IsNullOrWhiteSpace(item.UserId))
                item.Id = string.Format("{0}_{1}", item.UserId, item.SessionTimeId);

            // base.GetItemAsync skips this class's ownership filter and the Session and
            // SessionTime lookup; it only decides between insert and update.
            UserSchedule existingItem = await base.GetItemAsync(item.Id).ConfigureAwait(false);

            try
            {
                if (existingItem == null)
                {
                    await OnlineTable.InsertAsync(item).ConfigureAwait(false);
                }
                else
                {
                    await OnlineTable.UpdateAsync(item).ConfigureAwait(false);
                }
            }
            catch (MobileServiceInvalidOperationException moex)
            {
                // Every failure is reported to App Center Crashes; Forbidden and
                // RequestedRangeNotSatisfiable responses are rethrown to the caller, and any other
                // server error returns false.
                Crashes.TrackError(moex);
                if (moex.Response != null && moex.Response.StatusCode == HttpStatusCode.Forbidden)
                    throw;
                if (moex.Response != null && moex.Response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
                    throw;

                return false;
            }
            catch (Exception ex)
            {
                // Any other exception is reported and turned into false.
                Crashes.TrackError(ex);
                return false;
            }

            // After a successful write, the result is whether pulling the latest data into the
            // local store succeeded.
            return await PullLatestAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Applies the same ownership and required-field checks as InsertAsync but doesn't derive
        /// the id, and turns any exception from the base update into false.
        /// </summary>
        public override async Task<bool> UpdateAsync(UserSchedule item)
        {
            if (item == null)
                return false;

            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return false;

            if (string.IsNullOrWhiteSpace(item.UserId))
                item.UserId = storeManager.CurrentUser.UserId;
            else if (!string.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal))
                return false;

            if (string.IsNullOrWhiteSpace(item.SessionId) || string.IsNullOrWhiteSpace(item.SessionTimeId))
                return false;

            try
            {
                return await base.UpdateAsync(item).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only ownership is checked here, not the session ids; the delete goes to the online
        /// table, and any exception returns false before a pull is tried.
        /// </summary>
        public override async Task<bool> RemoveAsync(UserSchedule item)
        {
            if (item == null)
                return false;

            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
                return false;

            if (string.IsNullOrWhiteSpace(item.UserId))
                item.UserId = storeManager.CurrentUser.UserId;
            else if (!string.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal))
                return false;

            try
            {
                // Try and remove the item.
                await OnlineTable.DeleteAsync(item).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return false;
            }

            return await PullLatestAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// LastPull is stamped before waiting on the semaphore, so it changes even when the pull
        /// fails; any pull exception yields false, and the finally block always releases the
        /// semaphore.
        /// </summary>
        protected async Task<bool> PullAsync(IMobileServiceTableQuery<UserSchedule> query)
        {
            bool result = true;

            LastPull = DateTimeOffset.UtcNow;

            // Protect. Cannot pull twice.
            await semaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                await Table.PullAsync($"all{Identifier}", query).ConfigureAwait(false);
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                semaphore.Release();
            }

            return result;
        }
    }
}
