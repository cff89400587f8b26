/*
 * Serves Exhibitor rows from the read-only sync store and returns them as a list with null entries
 * removed. The parameterless overloads pass null so the query overload builds the default table
 * query, while a caller's own query is initialized and pulled first when forceRefresh is set.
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
	public class ExhibitorStore : BaseReadOnlyStore<Exhibitor>, IExhibitorStore
	{
		public override String Identifier => "Exhibitor";

		public async Task<IMobileServiceTableQuery<Exhibitor>> GetQueryAsync(Boolean forceRefresh = false) =>
			await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);

		public override async Task<IEnumerable<Exhibitor>> GetItemsAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<IEnumerable<Exhibitor>> GetItemsAsync(IMobileServiceTableQuery<Exhibitor> query, Boolean forceRefresh = false) =>
			await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);

		public override async Task<List<Exhibitor>> GetItemsListAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<List<Exhibitor>> GetItemsListAsync(IMobileServiceTableQuery<Exhibitor> query, Boolean forceRefresh = false)
		{
			// When the query is built here, forceRefresh goes to GetTableQueryAsync; for a
			// supplied query the refresh is done explicitly below, so both paths use the flag.
			if (query == null) query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
			else if (forceRefresh)
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				await PullLatestAsync(true).ConfigureAwait(false);
			}

			List<Exhibitor> exhibitors = await query.ToListAsync().ConfigureAwait(false);
			for (Int32 i = 0; i < exhibitors.Count; )
			{
				Exhibitor exhibitor = exhibitors[i];
				if (exhibitor == null) exhibitors.RemoveAt(i);
				else ++i;
			}

			return exhibitors;
		}
	}
}
