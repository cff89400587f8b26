/*
 * Serves the session–speaker link rows and resolves each into its Session and Speaker through the
 * stores on storeManager. Pulling this table also pulls a second remote table when
 * storeManager.CanView is set, and registering its pull task also registers the session and
 * speaker stores' tasks. Reads fill in every link row and drop those whose session or speaker
 * cannot be found. The related-item methods go from a session to its speakers or from a speaker to
 * its sessions, using the dictionaries passed to the constructor as caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using Shared.Models;

namespace DataStores
{
	public class SessionSpeakerStore : BaseReadOnlyStore<SessionSpeaker>, ISessionSpeakerStore
	{
		/// <summary>
		/// Session and speaker caches supplied by the caller, keyed by id; either may be null, and
		/// each use checks for that first.
		/// </summary>
		Dictionary<String, Session> sessionCache;
		Dictionary<String, Speaker> speakerCache;
		/// <summary>
		/// Set on the first AddPullTaskAsync call by casting storeManager's stores; the cast throws
		/// if those stores are not BaseReadOnlyStore instances.
		/// </summary>
		BaseReadOnlyStore<Session> sessionStore;
		BaseReadOnlyStore<Speaker> speakerStore;

		public override String Identifier => "SessionSpeaker";

		public SessionSpeakerStore(Dictionary<String, Session> sessionCache, Dictionary<String, Speaker> speakerCache)
		{
			this.sessionCache = sessionCache;
			this.speakerCache = speakerCache;
		}

		protected override async Task<Boolean> PullAsync(String remoteTableName = null)
		{
			// The "CanViewSessionSpeaker" pull runs only after the default pull succeeds, and its
			// result becomes the overall result; a failed first pull returns false without trying
			// it.
			if (await base.PullAsync(remoteTableName).ConfigureAwait(false))
			{
				if(storeManager.CanView) return await base.PullAsync("CanViewSessionSpeaker").ConfigureAwait(false);
				else return true;
			}
			else return false;
		}

		public override async Task<Boolean> AddPullTaskAsync(Dictionary<String, Task> pullTasks)
		{
			// Only when the base call returns true are the session and speaker stores asked to add
			// their own pull tasks to the same dictionary.
			if (await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
			{
				await (sessionStore ?? (sessionStore = (BaseReadOnlyStore<Session>)storeManager.SessionStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
				await (speakerStore ?? (speakerStore = (BaseReadOnlyStore<Speaker>)storeManager.SpeakerStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
				return true;
			}
			else return false;
		}

		public async Task<IMobileServiceTableQuery<SessionSpeaker>> GetQueryAsync(Boolean forceRefresh = false) =>
			await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);

		public override async Task<IEnumerable<SessionSpeaker>> GetItemsAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<IEnumerable<SessionSpeaker>> GetItemsAsync(IMobileServiceTableQuery<SessionSpeaker> query, Boolean forceRefresh = false) =>
			await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);

		public override async Task<List<SessionSpeaker>> GetItemsListAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<List<SessionSpeaker>> GetItemsListAsync(IMobileServiceTableQuery<SessionSpeaker> query, Boolean forceRefresh = false)
		{
			// For the default query, forceRefresh is handled by GetTableQueryAsync; for a supplied
			// query, by an explicit initialize and pull.
			if (query == null) query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
			else if (forceRefresh)
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				await PullLatestAsync(true).ConfigureAwait(false);
			}

			List<SessionSpeaker> sessionSpeakers = await query.ToListAsync().ConfigureAwait(false);
			SessionSpeaker sessionSpeaker = null;
			for (Int32 i = 0; i < sessionSpeakers.Count; )
			{
				sessionSpeaker = sessionSpeakers[i];
				if(sessionSpeaker == null) sessionSpeakers.RemoveAt(i);
				else
				{
					// Each kept row costs two more queries, one per store, so n links run 2n
					// lookups; the caches are not used here.
					sessionSpeaker.Session = (await (await storeManager.SessionStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SessionId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();
					sessionSpeaker.Speaker = (await (await storeManager.SpeakerStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SpeakerId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();

					// A row is dropped when its session or speaker is missing, and i stays in
					// place, as it does for null rows.
					if ((sessionSpeaker.Session == null) || (sessionSpeaker.Speaker == null)) sessionSpeakers.RemoveAt(i);
					else ++i;
				}
			}

			return sessionSpeakers;
		}

		public override async Task<SessionSpeaker> GetItemAsync(String id, Boolean forceRefresh = false)
		{
			SessionSpeaker sessionSpeaker = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);

			if (sessionSpeaker != null)
			{
				sessionSpeaker.Session = (await (await storeManager.SessionStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SessionId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();
				sessionSpeaker.Speaker = (await (await storeManager.SpeakerStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SpeakerId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();

				// A row whose session or speaker cannot be resolved is reported as not found.
				if ((sessionSpeaker.Session == null) || (sessionSpeaker.Speaker == null)) sessionSpeaker = null;
			}

			return sessionSpeaker;
		}

		public async Task<List<Speaker>> GetRelatedItemsListAsync(Session session, Boolean forceRefresh = false)
		{
			List<Speaker> speakers = new List<Speaker>();
			if (session == null) return speakers;

			List<SessionSpeaker> sessionSpeakers = await (await GetQueryAsync(forceRefresh).ConfigureAwait(false)).Where(ss => ss.SessionId == session.Id).ToListAsync().ConfigureAwait(false);
			SessionSpeaker sessionSpeaker = null;
			Speaker cachedSpeaker = null;
			for (Int32 i = 0; i < sessionSpeakers.Count; ++i)
			{
				sessionSpeaker = sessionSpeakers[i];
				if (sessionSpeaker != null)
				{
					Speaker speaker = null;
					// A null cached value counts as a miss, and forceRefresh skips reading the
					// cache, though the fresh result is still written back. With A cached and B
					// not, A comes from the cache and B is queried and then stored.
					if (!forceRefresh && (speakerCache != null) && speakerCache.TryGetValue(sessionSpeaker.SpeakerId, out cachedSpeaker) && (cachedSpeaker != null))
					{
						speaker = cachedSpeaker;
					}
					else
					{
						speaker = (await (await storeManager.SpeakerStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SpeakerId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();
						if ((speaker != null) && (speakerCache != null)) speakerCache[sessionSpeaker.SpeakerId] = speaker;
					}
					// Speakers that cannot be found are skipped and not cached; the order follows
					// the link rows, and two rows for one speaker add that speaker twice.
					if (speaker != null)
						speakers.Add(speaker);
				}
			}

			return speakers;
		}

		public async Task<List<Session>> GetRelatedItemsListAsync(Speaker speaker, Boolean forceRefresh = false)
		{
			List<Session> sessions = new List<Session>();
			if (speaker == null) return sessions;

			List<SessionSpeaker> sessionSpeakers = await (await GetQueryAsync(forceRefresh).ConfigureAwait(false)).Where(ss => ss.SpeakerId == speaker.Id).ToListAsync().ConfigureAwait(false);
			SessionSpeaker sessionSpeaker = null;
			Session cachedSession = null;
			for (Int32 i = 0; i < sessionSpeakers.Count; ++i)
			{
				sessionSpeaker = sessionSpeakers[i];
				if (sessionSpeaker != null)
				{
					Session session = null;
					// Uses the same cache rule as for speakers, keyed by SessionId.
					if (!forceRefresh && (sessionCache != null) && sessionCache.TryGetValue(sessionSpeaker.SessionId, out cachedSession) && (cachedSession != null))
					{
						session = cachedSession;
					}
					else
					{
						session = (await (await storeManager.SessionStore.GetQueryAsync().ConfigureAwait(false)).Where(s => s.Id == sessionSpeaker.SessionId).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();
						if ((session != null) && (sessionCache != null)) sessionCache[sessionSpeaker.SessionId] = session;
					}
					if (session != null)
						sessions.Add(session);
				}
			}

			return sessions;
		}
	}
}
