/*
 * Serves the signed-in user's prizes read-only from the sync store. Every read initializes the
 * store and returns an empty result or null when storeManager.CurrentUser is null; otherwise it
 * filters by that user's UserId. The single-item read fetches by id and checks ownership
 * afterwards.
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
	public class PrizeStore : BaseReadOnlyStore<Prize>, IPrizeStore
	{
		public override String Identifier => "Prize";

		/// <summary>
		/// With no current user the filter matches only prizes whose UserId is null, though the
		/// public reads return before they reach that case.
		/// </summary>
		protected async Task<IMobileServiceTableQuery<Prize>> GetQueryAsync(Boolean forceRefresh = false)
		{
			IMobileServiceTableQuery<Prize> baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
			if (storeManager.CurrentUser == null)
				return baseQuery.Where(pr => pr.UserId == null);

			return baseQuery.Where(pr => pr.UserId == storeManager.CurrentUser.UserId);
		}

		public override async Task<IEnumerable<Prize>> GetItemsAsync(Boolean forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (storeManager.CurrentUser == null) return Enumerable.Empty<Prize>();

			IMobileServiceTableQuery<Prize> query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
			// GetItemsAsync returns the query's enumerable, while GetItemsListAsync below runs the
			// same query into a List.
			IEnumerable<Prize> result = await query.ToEnumerableAsync().ConfigureAwait(false);

			return result;
		}

		public override async Task<List<Prize>> GetItemsListAsync(Boolean forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (storeManager.CurrentUser == null) return new List<Prize>();

			List<Prize> result = await (await GetQueryAsync(forceRefresh).ConfigureAwait(false)).ToListAsync().ConfigureAwait(false);

			return result;
		}

		public override async Task<Prize> GetItemAsync(String id, Boolean forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (storeManager.CurrentUser == null) return null;
			// Only a prize owned by the current user is returned; any other prize returns
			// null.
			Prize item = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);
			// UserId is compared with string equality, which is ordinal and case-sensitive.
			if (item == null || item.UserId != storeManager.CurrentUser.UserId) return null;

			return item;
		}
	}
}
