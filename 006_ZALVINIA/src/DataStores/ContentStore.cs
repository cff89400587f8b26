/*
 * Reads Content rows from the offline sync store in two ways: by category into a caller-chosen
 * Content subtype, or through a table query whose results have null entries removed. The
 * parameterless overloads pass null, so the query overload builds the default table query, and a
 * caller's own query is initialized and pulled first when forceRefresh is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Xamarin.Forms;
using Shared.Models;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.WindowsAzure.MobileServices.Query;

namespace DataStores
{
	public class ContentStore : BaseReadOnlyStore<Content>, IContentStore
	{
		public override String Identifier => "Content";

		/// <summary>
		/// Skips the typed table and reads raw JSON from the local store, then deserializes it with
		/// the service's own serializer settings so T can be any Content subtype. Returns null, not
		/// an empty list, when the read does not give a JArray.
		/// </summary>
		public async Task<List<T>> GetItemsListAsync<T>(ContentCategory category, Boolean forceRefresh = false) where T : Content
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh) await PullLatestAsync(true).ConfigureAwait(false);

			List<T> contents = null;
			// The category is written as its byte value, so a category whose value is 3 yields the
			// filter "$filter=Category eq 3".
			JToken jToken = await storeManager.MobileService.SyncContext.Store.ReadAsync(MobileServiceTableQueryDescription.Parse(Identifier, $"$filter=Category eq {((Byte)category).ToString()}")).ConfigureAwait(false);
			JArray jArray = jToken as JArray;
			if (jArray != null)
			{
				using (JTokenReader jsonReader = new JTokenReader(jArray))
				{
					contents = JsonSerializer.Create(storeManager.MobileService.SerializerSettings).Deserialize<List<T>>(jsonReader);
				}
			}

			return contents;
		}

		public async Task<IMobileServiceTableQuery<Content>> GetQueryAsync(Boolean forceRefresh = false)
		{
			IMobileServiceTableQuery<Content> result = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);

			return result;
		}

		public override async Task<IEnumerable<Content>> GetItemsAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<IEnumerable<Content>> GetItemsAsync(IMobileServiceTableQuery<Content> query, Boolean forceRefresh = false) =>
			await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);

		public override async Task<List<Content>> GetItemsListAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		public async Task<List<Content>> GetItemsListAsync(IMobileServiceTableQuery<Content> query, Boolean forceRefresh = false)
		{
			if (query == null) query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);
			else if (forceRefresh)
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				await PullLatestAsync(true).ConfigureAwait(false);
			}

			List<Content> contents = await query.ToListAsync().ConfigureAwait(false);
			// i advances only when an item is kept, so after a removal the next item, now at i, is
			// still checked; for [a, null, null, b], i stays at 1 through both removals.
			for (Int32 i = 0; i < contents.Count; )
			{
				Content content = contents[i];
				if (content == null) contents.RemoveAt(i);
				else ++i;
			}
			return contents;
		}

		public override async Task<Content> GetItemAsync(String id, Boolean forceRefresh = false)
		{
			Content content = await base.GetItemAsync(id, forceRefresh).ConfigureAwait(false);

			return content;
		}
	}
}
