/*
 * Gives read-only access to user records limited to the signed-in user. Queries are filtered by
 * the current user's id, lists are empty and lookups null when no user is signed in, and a lookup
 * succeeds only for the current user's own id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Shared.Models;

namespace DataStores
{
    public class UserStore : BaseReadOnlyStore<User>, IUserStore
    {
        public override string Identifier => "User";

        /// <summary>
        /// With no signed-in user the query is returned unfiltered; the public methods here return
        /// before calling it in that case.
        /// </summary>
        protected async Task<IMobileServiceTableQuery<User>>
            GetQueryAsync(bool forceRefresh = false)
        {
            var baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
            if (storeManager.CurrentUser == null)
                return baseQuery;
            return baseQuery.Where(u => u.Id == storeManager.CurrentUser.UserId);
        }

        public override async Task<IEnumerable<User>> GetItemsAsync(bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);
            if (storeManager.CurrentUser == null)
                return Enumerable.Empty<User>();
            return await (await GetQueryAsync(forceRefresh)
                .ConfigureAwait(false)).ToEnumerableAsync().ConfigureAwait(false);
        }

        public override async Task<List<User>> GetItemsListAsync(bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);
            if (storeManager.CurrentUser == null)
                return new List<User>();
            return await (await GetQueryAsync(forceRefresh)
                .ConfigureAwait(false)).ToListAsync().ConfigureAwait(false);
        }

        public override async Task<User> GetItemAsync(string id, bool forceRefresh = false)
        {
            await InitializeStoreAsync().ConfigureAwait(false);
            if (storeManager.CurrentUser == null)
                return null;
            // Any id other than the current user's, compared with string equality, yields null
            // without reaching the base lookup.
            if (id != storeManager.CurrentUser.UserId)
                return null;

            return await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);
        }
    }
}
