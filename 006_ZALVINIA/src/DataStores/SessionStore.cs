/*
 * Serves conference sessions from the offline sync table and reuses one Session instance per id
 * through a dictionary the caller passes in. Each session's Speakers and SessionTimes are filled
 * from the speaker and time stores the first time they are found null. A successful pull or a
 * purge clears the dictionary, so later reads build fresh instances. Bookmarked sessions are built
 * either by walking the bookmark list and resolving each RefId, or from a server view whose rows
 * carry the bookmark with the session. With a null dictionary every read still works, but nothing
 * is reused between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shared.Models;

namespace DataStores
{
    public class SessionStore : BaseReadOnlyStore<Session>, ISessionStore
    {
        public override string Identifier => "Session";

        /// <summary>
        /// Shared id-to-Session map that may be null, in which case every lookup and store on it
        /// below is skipped. Keeping one instance per id lets Speakers, SessionTimes and Bookmark,
        /// once set on a session, be seen by every later read.
        /// </summary>
        private Dictionary<string, Session> sessionCache;

        /// <summary>
        /// Filled lazily in AddPullTaskAsync by casting the manager's store properties to the
        /// concrete base type; an explicit cast like this throws if the manager hands back a
        /// different implementation.
        /// </summary>
        private BaseReadOnlyStore<SessionSpeaker> sessionSpeakerStore;
        private BaseReadOnlyStore<SessionTime> sessionTimeStore;

        public SessionStore(Dictionary<string, Session> sessionCache) : base()
        {
            this.sessionCache = sessionCache;
        }

        /// <summary>
        /// Returns true only when the main pull succeeds and, if the manager's CanView is set, the
        /// extra "CanViewSession" pull succeeds as well.
        /// </summary>
        protected async override Task<bool> PullAsync(string remoteTableName = null)
        {
            // Check to see if old store settings and remove it. This was used with the older serverside identifier
            // instead of just process changes and clear the old settings.
            try
            {
                // A "StoreSettings" record keyed by this Identifier triggers a full purge and the
                // removal of that record, so the pull below starts from an empty local table. Any
                // failure in this check is swallowed so that the normal pull still runs.
                var oldSettings = await storeManager.MobileService.SyncContext.Store.LookupAsync("StoreSettings", Identifier).ConfigureAwait(false);
                if (oldSettings != null)
                {
                    await PurgeAsync().ConfigureAwait(false);                    
                    await storeManager.MobileService.SyncContext.Store.DeleteAsync("StoreSettings", new string[] { Identifier }).ConfigureAwait(false);
                }
            }
            catch (Exception) { }

            if (await base.PullAsync(remoteTableName).ConfigureAwait(false))
            {
                // Cleared after a successful pull so that instances holding pre-pull values are
                // not handed out again; GetItemsListAsync and GetItemAsync refill it.
                if (sessionCache != null) sessionCache.Clear();

                if (storeManager.CanView)
                    return await base.PullAsync("CanViewSession").ConfigureAwait(false);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers this table's pull, then those of the session speaker and session time tables,
        /// but only when base registration returned true. SessionTimeStore registers this store
        /// back in turn, so the mutual calls end only where base.AddPullTaskAsync returns false.
        /// </summary>
        public async override Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
        {
            if (await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
            {
                await (sessionSpeakerStore ?? (sessionSpeakerStore = (BaseReadOnlyStore<SessionSpeaker>)storeManager.SessionSpeakerStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
                await (sessionTimeStore ?? (sessionTimeStore = (BaseReadOnlyStore<SessionTime>)storeManager.SessionTimeStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);

                return true;
            }
            return false;
        }

        public async override Task PurgeAsync()
        {
            await base.PurgeAsync().ConfigureAwait(false);
            if (sessionCache != null) sessionCache.Clear();            
        }

        // returns the query instead of IEnumerable<T> so that it can be paged for UI
        public async Task<IMobileServiceTableQuery<Session>> GetQueryAsync(bool forceRefresh = false)
        {
            var results = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
            return results;
        }

        public async override Task<IEnumerable<Session>> GetItemsAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        public async Task<IEnumerable<Session>> GetItemsAsync(IMobileServiceTableQuery<Session> query, bool forceRefresh = false)
        {
            return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
        }

        public async override Task<List<Session>> GetItemsListAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        /// <summary>
        /// Materializes the query and drops null rows. Unless forceRefresh is set, each row is
        /// swapped for its cached instance; with forceRefresh the fetched row replaces the cache
        /// entry. Speakers and times are then loaded for any session still missing them.
        /// </summary>
        public async Task<List<Session>> GetItemsListAsync(IMobileServiceTableQuery<Session> query, bool forceRefresh = false)
        {
            if (query == null)
            {
                query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
            }
            else if (forceRefresh)  // if it is specified use the specified query but pull data from mobile service first
            {
                // A caller-supplied query cannot carry the refresh itself, so the store is
                // initialized and the latest data pulled before that query runs.
                await InitializeStoreAsync().ConfigureAwait(false);
                await PullLatestAsync(true).ConfigureAwait(false);
            }

            var sessions = await query.ToListAsync().ConfigureAwait(false);

            Session cachedSession = null;
            // The index advances only when an item is kept. For [A, null, B], the null at index 1
            // is removed, B shifts to index 1 and is handled on the next pass, giving [A, B].
            for (int i = 0; i < sessions.Count; )
            {
                var session = sessions[i];
                if (session == null)
                {
                    sessions.RemoveAt(i);
                    continue;
                }

                if (sessionCache != null)
                {
                    if (!forceRefresh && sessionCache.TryGetValue(session.Id, out cachedSession) && cachedSession != null)
                        session = cachedSession;
                    else
                        sessionCache[session.Id] = session;
                }

                // These loads run only while a list is still null, so a reused cached session that
                // was already filled costs no extra queries.
                if (session.Speakers == null)
                    session.Speakers = await storeManager.SessionSpeakerStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);

                if (session.SessionTimes == null)
                    session.SessionTimes = await storeManager.SessionTimeStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);

                // Writes back the possibly swapped instance so the returned list holds the same
                // objects as the cache.
                sessions[i] = session;
                i++;
            }

            return sessions;
        }

        /// <summary>
        /// Returns the cached session unless forceRefresh is set or no entry exists. A fetched
        /// session is cached, and null is returned when the base lookup finds nothing.
        /// </summary>
        public async override Task<Session> GetItemAsync(string id, bool forceRefresh = false)
        {
            Session cachedSession = null;
            Session session = null;
            if (!forceRefresh && sessionCache != null && sessionCache.TryGetValue(id, out cachedSession) && cachedSession != null)
                session = cachedSession;
            else
            {
                session = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);
                // After this line forceRefresh is false on both paths, so the speaker lookup below
                // never forces its own refresh.
                forceRefresh = false;

                if (session != null && sessionCache != null) sessionCache[session.Id] = session;
            }

            if (session != null)
            {
                if (session.Speakers == null)
                    session.Speakers = await storeManager.SessionSpeakerStore.GetRelatedItemsListAsync(session, forceRefresh).ConfigureAwait(false);

                // Session times are loaded without passing forceRefresh, as in every other call to
                // this store in this class.
                if (session.SessionTimes == null)
                    session.SessionTimes = await storeManager.SessionTimeStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);
            }

            return session;
        }

        // used to get sessions and their respective bookmark data from the service or the cache if it is valid
        // view returns the index which matches the session index
        public async Task<List<Session>> GetBookmarkedItemsListAsync(bool forceRefresh = false)
        {
            // A forced call syncs the bookmark table first; otherwise the store only needs
            // initializing before the cache check below.
            if (forceRefresh)
            {
                await storeManager.BookmarkStore.SyncAsync().ConfigureAwait(false);
            }
            else
            {
                await InitializeStoreAsync().ConfigureAwait(false);
            }

            // safety check to ensure the cache is valid
            if (sessionCache == null || sessionCache.Count == 0)
            {
                // get the cached the list if not
                await GetItemsListAsync(null).ConfigureAwait(false);
            }

            List<Bookmark> bookmarks = await storeManager.BookmarkStore.GetItemsListAsync(false).ConfigureAwait(false);
            // The bookmark count is an upper bound for the result, because bookmarks with no
            // matching session are left out.
            List<Session> results = new List<Session>(bookmarks.Count);

            for (int i = 0; i < bookmarks.Count; i++)
            {
                Bookmark b = bookmarks[i];
                Session session;
                Session cachedSession;
                // Bookmarks are read without a refresh, since any sync has already happened above.
                if (sessionCache != null &&
                    !forceRefresh && 
                    sessionCache.TryGetValue(b.RefId, out cachedSession) && cachedSession != null)
                {
                    session = cachedSession;
                }
                else
                {
                    // GetItemAsync is called without forceRefresh, so it can still answer from the
                    // cache and queries the table only when nothing is cached.
                    session = await GetItemAsync(b.RefId).ConfigureAwait(false);
                }

                if (session != null)
                {
                    // An existing Bookmark on the shared instance is kept rather than replaced by
                    // this bookmark.
                    if(session.Bookmark == null) session.Bookmark = b;

                    if (session.Speakers == null)
                        session.Speakers = await storeManager.SessionSpeakerStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);

                    // Unlike Speakers, SessionTimes is reloaded for every bookmarked session on
                    // each call.
                    session.SessionTimes = await storeManager.SessionTimeStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);

                    results.Add(session);
                }
                else
                {
                    Console.WriteLine("No Matching Session for Bookmark {bookmark.RefId}" + b?.RefId);
                }
                cachedSession = null;
            }

            return results;
        }

        // used to get sessions and their respective bookmark data from the service or the cache if it is valid
        // view limits the pull to only the bookmarked sessions where as the above method just pulls all sessions and checks each for a bookmark
        public async Task<List<Session>> GetBookmarkedItemsListWithViewAsync(bool forceRefresh = false)
        {
            if (forceRefresh)
            {
                await storeManager.BookmarkStore.SyncAsync().ConfigureAwait(false);
            }
            else
            {
                await InitializeStoreAsync().ConfigureAwait(false);
            }


            IList<JObject> jResults = await storeManager.ExecuteViewAsync("BookmarkedSession").ConfigureAwait(false);
            // Built from the mobile service's serializer settings so that view rows deserialize
            // with the same property mapping as table reads.
            JsonSerializer jsonSerializer = JsonSerializer.Create(storeManager.MobileService.SerializerSettings);
            List<Session> results = new List<Session>(jResults.Count);

            Session cachedSession = null;
            for (int i = 0; i < jResults.Count; i++)
            {
                JObject jResult = jResults[i];
                if (jResult == null) continue;

                Session session;
                // Rows are matched to the cache by the system id column. A cached session without
                // a bookmark gets one deserialized from the row's "Bookmark" property.
                if (sessionCache != null && 
                    !forceRefresh && 
                    sessionCache.TryGetValue((string)jResult[MobileServiceSystemColumns.Id], out cachedSession) && cachedSession != null)
                {
                    session = cachedSession;

                    if (session.Bookmark == null)
                        session.Bookmark = jResult["Bookmark"].ToObject<Bookmark>(jsonSerializer);
                }
                else
                {
                    // deserialize the session, this will also deserialize the bookmark object located as Session.bookmark
                    session = jResult.ToObject<Session>(jsonSerializer);
                    // A row not taken from the cache becomes a new instance and is cached; with
                    // forceRefresh this overwrites any existing entry.
                    if (session != null && sessionCache != null) sessionCache[session.Id] = session;
                }

                // A row that deserializes to null is skipped, so the result can be shorter than
                // the view.
                if (session == null) continue;

                if (session.Speakers == null)
                {
                    session.Speakers = await storeManager.SessionSpeakerStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);
                }

                if (session.SessionTimes == null)
                {
                    session.SessionTimes = await storeManager.SessionTimeStore.GetRelatedItemsListAsync(session).ConfigureAwait(false);
                }

                results.Add(session);
            }

            return results;
        }
    }
}
