/*
 * Gives each offline-synced entity type a read-only store over its Azure Mobile Services local
 * sync table: reads come from the local store, and pulls copy server rows into it. Each public
 * entry point first runs InitializeStoreAsync, which binds the shared StoreManager instance and
 * initializes it if needed, before the lazily created Table is touched. Pulls go through
 * PullAsync, which a per-store semaphore keeps to one at a time. PullLatestAsync can pull related
 * tables too, because subclasses add their own tasks, keyed by Identifier, to a shared dictionary.
 * PurgeAsync empties the local table and its pull state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shared.Models;
using Xamarin.Essentials;

namespace DataStores
{
	public abstract class BaseReadOnlyStore<T> : IBaseReadOnlyStore<T> where T : BaseDataObject, new()
	{
		/// <summary>
		/// Created on first use of Table and reset to null by PurgeAsync, so the next access
		/// fetches it again from the mobile service.
		/// </summary>
		private IMobileServiceSyncTable<T> table;
		protected IStoreManager storeManager;

		public BaseReadOnlyStore()
		{
		}

		/// <summary>
		/// Reads storeManager, so InitializeStoreAsync must have run before the first access.
		/// </summary>
		protected IMobileServiceSyncTable<T> Table => table ?? (table = storeManager.MobileService.GetSyncTable<T>());

		protected async Task InitializeStoreAsync()
		{
			if (storeManager == null)
				storeManager = StoreManager.Instance;
			if (!storeManager.IsInitialized)
				await storeManager.InitializeAsync().ConfigureAwait(false);
		}

		protected Dictionary<string, LocalStoreOperationKind> syncedItems;

		/// <summary>
		/// Records the last operation kind per record id, but only for completion events on this
		/// store's own table (ordinal name match); a later event for the same id replaces the
		/// earlier one.
		/// </summary>
		protected void AddSyncedItem(StoreOperationCompletedEvent completed)
		{
			if (string.Equals(completed.Operation.TableName, Table.TableName, StringComparison.Ordinal))
				syncedItems[completed.Operation.RecordId] = completed.Operation.Kind;
		}

		/// <summary>
		/// A single slot, so at most one pull runs at a time per store instance, and each retry of
		/// the loop below waits for it again.
		/// </summary>
		protected readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

		/// <summary>
		/// Returns true only when a pull attempt completes. A 409 Conflict with a body is read as
		/// new login details, which are stored before the loop retries; any other failure ends the
		/// loop with false.
		/// </summary>
		protected virtual async Task<bool> PullAsync(string remoteTableName = null)
		{
			var result = true;
			var relogin = false;
			// Stamped before the attempt, so it holds the time of the last try even when the pull
			// fails.
			LastPull = DateTimeOffset.UtcNow;
			do
			{
				relogin = false;
				result = false;
				await semaphore.WaitAsync().ConfigureAwait(false);
				try
				{
					// The query id, e.g. "allBookmark" for Identifier "Bookmark", keys the
					// incremental pull state that PurgeAsync later clears; a remote table name
					// changes both the id and the pulled path to /tables/<name>.
					await Table
												.PullAsync(
												$"all{remoteTableName ?? Identifier}",
												remoteTableName == null ? string.Empty : $"/tables/{remoteTableName}")
												.ConfigureAwait(false);
					result = true;
				}
				catch (MobileServiceInvalidOperationException ex)
				{
					// A conflict without a response or body is not retried and returns false.
					if (ex.Response != null
							&& ex.Response.StatusCode == System.Net.HttpStatusCode.Conflict
							&& ex.Response.Content != null)
					{
						using (var stream = await ex.Response.Content.ReadAsStreamAsync().ConfigureAwait(false))
						using (var streamReader = new System.IO.StreamReader(stream))
						using (JsonReader jsonReader = new JsonTextReader(streamReader))
						{
							var result2 = JsonSerializer.Create(storeManager.MobileService.SerializerSettings).Deserialize<LoginResult>(jsonReader);
							await storeManager.UpdateLoginDetailsAsync(result2).ConfigureAwait(false);
							// A reason phrase other than the standard "Conflict" is saved as the
							// id of a row in the local StoreSettings table.
							if (!string.Equals(ex.Response.ReasonPhrase, "Conflict", StringComparison.Ordinal))
							{
								await storeManager.MobileService.SyncContext.Store.UpsertAsync(
									"StoreSettings",
									new JObject[]
									{
										JObject.Parse($"{{\"id\":\"{ex.Response.ReasonPhrase}\"}}")
									},
									ignoreMissingColumns: true)
									.ConfigureAwait(false);
							}
							relogin = true;
						}
					}
				}
				catch (Exception ex)
				{
					Debug.WriteLine((@"Sync Error: " + ex.Message));
				}
				finally
				{
					semaphore.Release();
				}
			} while (relogin);
			return result;
		}

		/// <summary>
		/// Adds this store's pull under Identifier only if no task has that key yet, and reports
		/// whether it did; the pull starts at once. Overrides use a true result to add related
		/// stores, and the key check keeps a table from being pulled twice in one round.
		/// </summary>
		public virtual async Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
		{
			if (pullTasks == null)
				throw new ArgumentNullException(nameof(pullTasks));
			await InitializeStoreAsync().ConfigureAwait(false);

			if (!pullTasks.ContainsKey(Identifier))
			{
				pullTasks.Add(Identifier, PullAsync());
				return true;
			}
			return false;
		}

		public virtual async Task<bool> PullLatestAsync(bool pullRelatedTables = true)
		{
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				return false;
			}

			try
			{
				if (pullRelatedTables)
				{
					var pullTasks = new Dictionary<string, Task>();

					await AddPullTaskAsync(pullTasks).ConfigureAwait(false);

					await Task.WhenAll(pullTasks.Values).ConfigureAwait(false);
					// All tasks are finished after WhenAll, so Result does not block; any pull
					// that returned false fails the whole call.
					foreach (var pullTask in pullTasks.Values)
					{
						if (pullTask is Task<bool> pull && !pull.Result)
							return false;
					}
				}
				else
				{
					await InitializeStoreAsync().ConfigureAwait(false);
					if (!await PullAsync().ConfigureAwait(false))
						return false;
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(@"Sync Error: " + ex.Message);
				return false;
			}

			return true;
		}

		public virtual string Identifier => "Base";

		public DateTimeOffset LastPull { get; protected set; }

		public virtual async Task PurgeAsync()
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			// The forced purge drops the local rows, then the second purge clears the incremental
			// state stored under the same query id that PullAsync uses.
			await Table.PurgeAsync(true).ConfigureAwait(false);
			await Table.PurgeAsync<T>($"all{Identifier}", Table.CreateQuery(), CancellationToken.None)
				.ConfigureAwait(false);
			table = null;
		}

		protected async Task<IMobileServiceTableQuery<T>> GetTableQueryAsync(bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh)
			{
				await PullLatestAsync().ConfigureAwait(false);
			}
			return Table.CreateQuery();
		}

		public virtual async Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh)
			{
				await PullLatestAsync().ConfigureAwait(false);
			}
			return await Table.ToEnumerableAsync().ConfigureAwait(false);
		}

		public virtual async Task<List<T>> GetItemsListAsync(bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh)
			{
				await PullLatestAsync().ConfigureAwait(false);
			}
			return await Table.ToListAsync().ConfigureAwait(false);
		}

		public virtual async Task<T> GetItemAsync(string id, bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh)
			{
				await PullLatestAsync().ConfigureAwait(false);
			}
			// A blank id gives null without a lookup, though a requested refresh still runs first.
			return string.IsNullOrWhiteSpace(id) ? default(T) : await Table.LookupAsync(id).ConfigureAwait(false);
		}

		public virtual async Task<bool> SyncAsync()
		{
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				return false;
			}

			await InitializeStoreAsync().ConfigureAwait(false);
			return await PullLatestAsync().ConfigureAwait(false);
		}
	}
}
