/*
 * Serves speaker records from a writable offline table and reuses one Speaker instance per id
 * through a caller-supplied dictionary. A successful pull or a purge clears that dictionary. Reads
 * prefer the cached instance unless forceRefresh is set, in which case the fetched row replaces
 * the cache entry. Updates are allowed only for the speaker record linked to the signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Shared.Models;

namespace DataStores
{
    public class SpeakerStore : BaseStore<Speaker>, ISpeakerStore
    {
        public override string Identifier => "Speaker";

        /// <summary>
        /// May be null; each read then returns fresh objects and nothing is stored.
        /// </summary>
        private Dictionary<string, Speaker> speakerCache;
        private BaseReadOnlyStore<SessionSpeaker> sessionSpeakerStore;

        public SpeakerStore(Dictionary<string, Speaker> speakerCache) : base()
        {
            this.speakerCache = speakerCache;
        }

        protected async override Task<bool> PullAsync(string remoteTableName = null)
        {
            if (await base.PullAsync(remoteTableName).ConfigureAwait(false))
            {
                // Cleared only after a successful pull, so stale instances are not reused; a
                // failed pull leaves the cache as it was.
                if (speakerCache != null) speakerCache.Clear();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Queues the session speaker table's pull after this one, and only when base registration
        /// returned true.
        /// </summary>
        public async override Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
        {
            if (await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
            {
                await (sessionSpeakerStore ?? (sessionSpeakerStore = (BaseReadOnlyStore<SessionSpeaker>)storeManager.SessionSpeakerStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
                return true;
            }
            return false;
        }

        public async override Task PurgeAsync()
        {
            await base.PurgeAsync().ConfigureAwait(false);
            if (speakerCache != null) speakerCache.Clear();            
        }

        #region IStoreReadStore methods

        public async Task<Microsoft.WindowsAzure.MobileServices.IMobileServiceTableQuery<Speaker>> GetQueryAsync(bool forceRefresh = false)
        {
            return await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
        }

        public async override Task<IEnumerable<Speaker>> GetItemsAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        public async Task<IEnumerable<Speaker>> GetItemsAsync(Microsoft.WindowsAzure.MobileServices.IMobileServiceTableQuery<Speaker> query, bool forceRefresh = false)
        {
            return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
        }

        public async override Task<List<Speaker>> GetItemsListAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        /// <summary>
        /// A supplied query is run after initializing and pulling the latest data when forceRefresh
        /// is set. Null rows are dropped without advancing the index. When not forcing, each row is
        /// swapped for its cached instance; with forceRefresh the fetched row is written to the
        /// cache instead.
        /// </summary>
        public async Task<List<Speaker>> GetItemsListAsync(Microsoft.WindowsAzure.MobileServices.IMobileServiceTableQuery<Speaker> query, bool forceRefresh = false)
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

            var speakers = await query.ToListAsync().ConfigureAwait(false);

            Speaker cachedSpeaker = null;
            for (int i = 0; i < speakers.Count; )
            {
                var speaker = speakers[i];
                if (speaker == null)
                {
                    speakers.RemoveAt(i);
                    continue;
                }

                if(speakerCache != null)
                {
                    if (!forceRefresh && speakerCache.TryGetValue(speaker.Id, out cachedSpeaker) && cachedSpeaker != null)
                        speaker = cachedSpeaker;
                    else
                        speakerCache[speaker.Id] = speaker;
                }

                speakers[i] = speaker;
                i++;
            }
            return speakers;
        }

        /// <summary>
        /// Returns the cached speaker unless forceRefresh is set or no entry exists. A fetched
        /// non-null speaker is then cached, and null comes back when the base lookup finds none.
        /// </summary>
        public async override Task<Speaker> GetItemAsync(string id, bool forceRefresh = false)
        {
            Speaker cachedSpeaker = null;
            Speaker speaker = null;
            if(!forceRefresh && speakerCache != null && speakerCache.TryGetValue(id, out cachedSpeaker) && cachedSpeaker != null)
            {
                speaker = cachedSpeaker;
            }
            else
            {
                speaker = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);
                forceRefresh = false;

                if (speaker != null && speakerCache != null) speakerCache[speaker.Id] = speaker;
            }

            return speaker;
        }

        #endregion IStoreReadStore methods

        /// <summary>
        /// Returns false for a null item, when no user is signed in, when the user record cannot be
        /// loaded, or when the speaker id differs from the user's UserRef. The comparison is
        /// ordinal, so "abc" and "ABC" do not match. InitializeStoreAsync runs before CurrentUser
        /// is read.
        /// </summary>
        public async override Task<bool> UpdateAsync(Speaker item)
        {
            if (item == null) return false;
            await InitializeStoreAsync().ConfigureAwait(false);
            if (storeManager.CurrentUser == null) return false;

            var id = item.Id;
            var user = await storeManager.UserStore.GetItemAsync(storeManager.CurrentUser.UserId).ConfigureAwait(false);
            if (user == null || !string.Equals(id, user.UserRef, StringComparison.Ordinal)) return false;

            return await base.UpdateAsync(item).ConfigureAwait(false);
        }
    }
}
