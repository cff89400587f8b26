/*
 * Reads surveys from the offline sync table, scoped to the signed-in user: with a user, queries
 * keep only surveys whose UserId matches, and without one the item methods return empty results or
 * null. The list path builds or receives a query, pulls through the base store, runs the query,
 * drops null rows and attaches each survey's SessionTime from the session time store. Registering
 * the survey pull also registers a pull for the session store, fetched lazily from the store
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;

using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.SQLiteStore;
using Newtonsoft.Json.Linq;
using Shared.Models;

namespace DataStores
{
    public class SurveyStore : BaseReadOnlyStore<Survey>, ISurveyStore
    {
        /// <summary>
        /// Set on first use in AddPullTaskAsync from storeManager.SessionStore; the cast throws
        /// InvalidCastException if that store is not a BaseReadOnlyStore&lt;Session&gt;.
        /// </summary>
        BaseReadOnlyStore<Session> sessionStore;
        
        public override string Identifier => "Survey";


        public override async Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
        {
            bool result = await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false);
            // The session pull is added only when the base call reports that the survey pull was
            // added.
            if (result)
            {
                await (sessionStore ?? (sessionStore = (BaseReadOnlyStore<Session>)storeManager.SessionStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
            }
            return result;
        }

        protected async Task<IMobileServiceTableQuery<Survey>> GetQueryAsync(bool forceRefresh = false)
        {
            var baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);

            // Without a user the query keeps only surveys that have no UserId.
            return (storeManager.CurrentUser == null) ? baseQuery.Where(sv => sv.UserId == null) : baseQuery.Where(sv => sv.UserId == storeManager.CurrentUser.UserId);
        }

        protected async Task<IMobileServiceTableQuery<Survey>> GetLookupQueryAsync(string id, bool forceRefresh = false)
        {
            // Filters by id, then applies the same user filter as GetQueryAsync.
            var baseQuery = (await GetTableQueryAsync(forceRefresh).ConfigureAwait(false)).Where(sv => sv.Id == id);

            return (storeManager.CurrentUser == null) ? baseQuery.Where(sv => sv.UserId == null) : baseQuery.Where(sv => sv.UserId == storeManager.CurrentUser.UserId);
        }

        public override async Task<IEnumerable<Survey>> GetItemsAsync(bool forceRefresh = false)
        {
            return await GetItemsAsync(null, forceRefresh).ConfigureAwait(false);
        }

        protected async Task<IEnumerable<Survey>> GetItemsAsync(IMobileServiceTableQuery<Survey> query, bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null)
            {
                return System.Linq.Enumerable.Empty<Survey>(); 
            }

            return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
        }



        public override async Task<List<Survey>> GetItemsListAsync(bool forceRefresh = false)
        {
            return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
        }

        protected async Task<List<Survey>> GetItemsListAsync(IMobileServiceTableQuery<Survey> query, bool forceRefresh = false)
        {
            // With no query, the user-filtered query is built here and a non-forced pull runs, and
            // forceRefresh is not used. With a caller's query, a pull runs only when forceRefresh
            // is set, and then it is forced.
            if (query == null)
            {
                query = await GetQueryAsync().ConfigureAwait(false);

                await PullLatestAsync(false).ConfigureAwait(false);
            }
            else if (forceRefresh)
            {
                await InitializeStoreAsync().ConfigureAwait(false);
                await PullLatestAsync(true).ConfigureAwait(false);
            }

            // Checked after the pull, so with no user a pull may still have run, but no rows are
            // returned.
            if (storeManager.CurrentUser == null)
            {
                return new List<Survey>();
            }

            var surveys = await query.ToListAsync().ConfigureAwait(false);

            Survey survey;
            // The index advances only when no row was removed, so after RemoveAt the row that
            // shifted into slot i is examined next.
            for (int i = 0; i < surveys.Count;)
            {
                survey = surveys[i];

                if (survey == null)
                {
                    surveys.RemoveAt(i);
                    continue;
                }

                if (survey.SessionTimeId != null)
                {
                    survey.SessionTime = await storeManager.SessionTimeStore.GetRelatedItemAsync(survey, false).ConfigureAwait(false);
                }
               
                i++;
            }

            return surveys;
        }

        public override async Task<Survey> GetItemAsync(String id, bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null) return null;

            // forceRefresh only reaches GetTableQueryAsync; because a query is passed, the list
            // call below runs no pull.
            var surveyQuery = await GetLookupQueryAsync(id, forceRefresh).ConfigureAwait(false);

            // SingleOrDefault throws InvalidOperationException if more than one row matches the
            // id.
            var survey = (await GetItemsListAsync(surveyQuery).ConfigureAwait(false)).SingleOrDefault();

            if (survey != null)
            {
                if (survey.SessionTimeId != null)
                {
                    survey.SessionTime = await storeManager.SessionTimeStore.GetRelatedItemAsync(survey, false).ConfigureAwait(false);
                }
            }

            return survey;
        }

        public async Task<Survey> GetRelatedItemAsync(SessionTime sessionTime, bool forceRefresh = false)
        {
            if (sessionTime == null) return null;

            await InitializeStoreAsync().ConfigureAwait(false);

            if (storeManager.CurrentUser == null) return null;

            var baseQuery = await GetQueryAsync(forceRefresh).ConfigureAwait(false);

            // The user filter from GetQueryAsync is kept and the session time id is added, so only
            // the current user's survey for that time is found.
            var query = baseQuery.Where(sv => sv.SessionTimeId == sessionTime.Id);

            var sessions = await GetItemsAsync(query, false).ConfigureAwait(false);

            // If several surveys share the session time, only the first is returned.
            var survey = sessions.FirstOrDefault();
            if (survey != null)
            {
                // The caller's objects are attached directly, replacing any SessionTime loaded by
                // the list call.
                survey.Session = sessionTime.Session;
                survey.SessionTime = sessionTime;
            }



            return survey;
        }

        protected async Task<Boolean> PullAsync(IMobileServiceTableQuery<Survey> query)
        {
            Boolean result = true;

            // LastPull is stamped before the semaphore wait and the pull, so it records the
            // attempt even when the pull fails.
            LastPull = DateTimeOffset.UtcNow;

            await semaphore.WaitAsync().ConfigureAwait(false);

            try
            {
                // The query id 'allSurvey' lets the sync table track incremental pulls for this
                // query across calls.
                await Table.PullAsync($"all{Identifier}", query).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Any failure is reported as false rather than thrown.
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
