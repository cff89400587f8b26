/*
 * Serves session time slots from the offline table, with a caller-supplied id-to-SessionTime
 * dictionary as an identity cache. Unlike the session and speaker stores, a pull does not clear
 * this cache. It records which rows the sync touched through store-operation events, then removes
 * deleted entries or repopulates cached objects in place, so lists that already hold them see the
 * new values. Reads swap in cached instances and attach each slot's Session, either by querying
 * the session store per slot or by taking a session the caller supplies. Slots whose session
 * cannot be found are dropped from lists and turn single lookups into null.
 */
using Microsoft.WindowsAzure.MobileServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Linq;
using System;
using System.Collections.Generic;
using Shared.Models;

namespace DataStores
{
    public class SessionTimeStore : BaseReadOnlyStore<SessionTime>, ISessionTimeStore
    {
        public override string Identifier => "SessionTime";

        private Dictionary<string, SessionTime> sessionTimeCache;
        private BaseReadOnlyStore<Session> sessionStore;

        public SessionTimeStore(Dictionary<string, SessionTime> sessionTimeCache)
            : base()
        {
            this.sessionTimeCache = sessionTimeCache;

            // Change tracking is enabled only when there is a cache to keep current; with a null
            // cache the pull skips the event subscription entirely.
            syncedItems = sessionTimeCache != null ? new Dictionary<string, Microsoft.WindowsAzure.MobileServices.Sync.LocalStoreOperationKind>() : null;
        }

        /// <summary>
        /// Returns true only when the main pull succeeds and, if CanView is set, the
        /// "CanViewSessionTime" pull succeeds too. The &amp;&amp; chain stops at the first failure,
        /// so the second pull never runs after the first fails.
        /// </summary>
        protected async override Task<bool> PullAsync(string remoteTableName = null)
        {
            bool res = false;

            SessionTime cachedSessionTime = null;
            IDisposable subscription = null;

            try
            {
                // add events to watch for push changes
                if (syncedItems != null)
                {
                    syncedItems.Clear();
                    // The handler stays attached only for this pull, because the finally block
                    // disposes the subscription even when a pull throws.
                    subscription = storeManager.MobileService.EventManager.Subscribe<Microsoft.WindowsAzure.MobileServices.Sync.StoreOperationCompletedEvent>(AddSyncedItem);
                }

                // normal pull of changes from offline sync table
                if (await base.PullAsync(remoteTableName).ConfigureAwait(false) &&
                    (!storeManager.CanView ||
                    await base.PullAsync("CanViewSessionTime").ConfigureAwait(false)))
                {
                    // check to see if any items were synced and update the cache if needed
                    if (syncedItems != null)
                    {
                        JsonSerializer jsonSerializer = JsonSerializer.Create(storeManager.MobileService.SerializerSettings);
                        // Each entry maps a row id to a local store operation kind. Deleted ids
                        // leave the cache, and changed ids that are cached are re-read from the
                        // local table and written into the existing object by Populate. Ids not in
                        // the cache are ignored here and get cached by the next read that returns
                        // them.
                        foreach (var kvp in syncedItems)
                        {
                            string id = kvp.Key;

                            if (kvp.Value == Microsoft.WindowsAzure.MobileServices.Sync.LocalStoreOperationKind.Delete)
                            {
                                sessionTimeCache.Remove(id);
                            }
                            else if (sessionTimeCache.TryGetValue(id, out cachedSessionTime) && cachedSessionTime != null)
                            {
                                var jObject = await storeManager.MobileService.SyncContext.Store.LookupAsync(Table.TableName, id).ConfigureAwait(false);
                                if (jObject != null)
                                {
                                    using (var jsonReader = jObject.CreateReader())
                                    {
                                        jsonSerializer.Populate(jsonReader, cachedSessionTime);
                                    }
                                }
                            }
                        }
                        // Cleared once applied so that entries from this pull are not applied
                        // again.
                        syncedItems.Clear();
                    }

                    res = true;
                }
            }
            finally
            {
                if (subscription != null) subscription.Dispose();
            }

            return res;
        }

        public async override Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
        {
            if (await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
            {
                // Also queues the session table's pull, but only when this table's pull was newly
                // registered.
                await (sessionStore ?? (sessionStore = (BaseReadOnlyStore<Session>)storeManager.SessionStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
                return true;
            }
            return false;
        }

        #region IStoreReadStore methods

        public async Task<IMobileServiceTableQuery<SessionTime>> GetQueryAsync(bool forceRefresh = false)
        {
            return await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
        }

        public async override Task<IEnumerable<SessionTime>> GetItemsAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        public async Task<IEnumerable<SessionTime>> GetItemsAsync(IMobileServiceTableQuery<SessionTime> query, bool forceRefresh = false)
        {
            return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
        }

        public async override Task<List<SessionTime>> GetItemsListAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        /// <summary>
        /// Handles the query like the other stores, but the cached instance is reused even when
        /// forceRefresh is set, and every slot kept must resolve to a Session.
        /// </summary>
        public async Task<List<SessionTime>> GetItemsListAsync(IMobileServiceTableQuery<SessionTime> query, bool forceRefresh = false)
        {
            if (query == null)
            {
                query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
            }
            else if (forceRefresh)  // if it is specified use the specified query but pull data from mobile service first
            {
                await InitializeStoreAsync().ConfigureAwait(false);
                await PullLatestAsync(true).ConfigureAwait(false);
            }

            var sessionTimes = await query.ToListAsync().ConfigureAwait(false);
            SessionTime sessionTime = null;
            SessionTime cachedSessionTime = null;
            for (int i = 0; i < sessionTimes.Count; )
            {
                sessionTime = sessionTimes[i];
                if (sessionTime == null)
                {
                    sessionTimes.RemoveAt(i);
                    continue;
                }

                if (sessionTimeCache != null)
                {
                    // A cached instance always wins here; forceRefresh only affects the pull, not
                    // which object is returned.
                    if (sessionTimeCache.TryGetValue(sessionTime.Id, out cachedSessionTime) && cachedSessionTime != null)
                        sessionTimes[i] = sessionTime = cachedSessionTime;
                    else
                        sessionTimeCache[sessionTime.Id] = sessionTime;
                }

                // gather related data with async access
                sessionTime.Session = (await (await storeManager.SessionStore.GetQueryAsync(false).ConfigureAwait(false)).Where(s => s.Id == sessionTime.SessionId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();

                // Each slot costs one session-table query. A slot whose SessionId matches no
                // session is removed from the result but stays in the cache, and the index is not
                // advanced so that the next item moves into place.
                if (sessionTime.Session == null) sessionTimes.RemoveAt(i); // safety check incase of a missing related object
                else i++;
            }
            return sessionTimes;
        }

        /// <summary>
        /// With a cached entry, a forced call still runs the base fetch but returns the cached
        /// instance; only an uncached id stores the fetched one. The slot is returned only with its
        /// Session attached, otherwise the result is null.
        /// </summary>
        public async override Task<SessionTime> GetItemAsync(string id, bool forceRefresh = false)
        {
            SessionTime sessionTime = null;
            SessionTime cachedSessionTime = null;
            if(sessionTimeCache != null) sessionTimeCache.TryGetValue(id, out cachedSessionTime);

            if (forceRefresh || cachedSessionTime == null)
            {
                sessionTime = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);
                if (cachedSessionTime != null) sessionTime = cachedSessionTime;
                else if (sessionTime != null && sessionTimeCache != null) sessionTimeCache[sessionTime.Id] = sessionTime;
            }
            else
            {
                sessionTime = cachedSessionTime;
            }

            if (sessionTime != null)
            {
                // gather related data with async access
                sessionTime.Session = (await (await storeManager.SessionStore.GetQueryAsync(false).ConfigureAwait(false)).Where(s => s.Id == sessionTime.SessionId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();

                if (sessionTime.Session == null) sessionTime = null; // safety check incase of a missing related object;
            }

            return sessionTime;
        }

        /// <summary>
        /// Returns an empty list for a null session. Otherwise it queries slots by SessionId, swaps
        /// in cached instances and points each slot at the given session without a further query.
        /// </summary>
        public async Task<List<SessionTime>> GetRelatedItemsListAsync(Session session, bool forceRefresh = false)
        {
            if (session == null) return new List<SessionTime>();

            List<SessionTime> sessionTimes = await (await GetQueryAsync(forceRefresh).ConfigureAwait(false)).Where(st => st.SessionId == session.Id).ToListAsync().ConfigureAwait(false);
            SessionTime cachedSessionTime = null;
            for (int i = 0; i < sessionTimes.Count; )
            {
                var sessionTime = sessionTimes[i];
                if(sessionTime == null)
                {
                    sessionTimes.RemoveAt(i);
                    continue;
                }
                
                if(sessionTimeCache != null)
                {
                    if (sessionTimeCache.TryGetValue(sessionTime.Id, out cachedSessionTime) && cachedSessionTime != null)
                        sessionTimes[i] = sessionTime = cachedSessionTime;
                    else
                        sessionTimeCache[sessionTime.Id] = sessionTime;
                }

                // Cached instances are shared, so this also overwrites Session on the same object
                // for every other list that holds it.
                sessionTime.Session = session;
                i++;
            }
            return sessionTimes;
        }

        /// <summary>
        /// Returns null for a null survey or a blank SessionTimeId. Otherwise it applies the same
        /// cache rules as GetItemAsync, keying the cache by the survey's SessionTimeId, and
        /// attaches no Session itself.
        /// </summary>
        public async Task<SessionTime> GetRelatedItemAsync(Survey survey, bool forceRefresh = false)
        {
            if (survey == null || string.IsNullOrWhiteSpace(survey.SessionTimeId)) return null;

            SessionTime cachedSessionTime = null;
            if (sessionTimeCache != null) sessionTimeCache.TryGetValue(survey.SessionTimeId, out cachedSessionTime);

            SessionTime sessionTime;
            if (forceRefresh || cachedSessionTime == null)
            {
                sessionTime = await base.GetItemAsync(survey.SessionTimeId, forceRefresh).ConfigureAwait(false);
                if (cachedSessionTime != null) sessionTime = cachedSessionTime;
                else if (sessionTime != null && sessionTimeCache != null) sessionTimeCache[survey.SessionTimeId] = sessionTime;
            }
            else sessionTime = cachedSessionTime;

            return sessionTime;
        }

        #endregion IStoreReadStore methods
    }
}
