/*
 * Extends the read-only store with local inserts, updates and deletes, and sends them to the
 * server by pushing the sync context before pulling. The push covers every pending operation in
 * the shared sync context, not only this table. A failed push skips the pull and returns false
 * after logging each error. Each write method changes the local table and then calls
 * PullLatestAsync(false), so the change is pushed and fresh rows are pulled in the same step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Shared.Models;
using Xamarin.Essentials;

namespace DataStores
{
	public abstract class BaseStore<T> : BaseReadOnlyStore<T>, IBaseStore<T> where T : BaseDataObject, new()
	{
		public BaseStore()
		{
		}

		public override async Task<bool> PullLatestAsync(bool pullRelatedTables = true)
		{
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				return false;
			}
			try
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				// Pending local changes are sent before pulling; a
				// MobileServicePushFailedException here jumps to the handler below, so nothing is
				// pulled.
				await storeManager.MobileService.SyncContext.PushAsync().ConfigureAwait(false);
				if (pullRelatedTables)
				{
					var pullTasks = new Dictionary<string, Task>();

					await AddPullTaskAsync(pullTasks).ConfigureAwait(false);

					await Task.WhenAll(pullTasks.Values).ConfigureAwait(false);
					foreach (var task in pullTasks.Values)
					{
						if (task is Task<bool> pull && !pull.Result)
							return false;
					}
				}
				else
				{
					if (!await PullAsync().ConfigureAwait(false))
						return false;
				}
			}
			catch (MobileServicePushFailedException pex)
			{
				// Each failed operation is logged with its table and raw server result; the call
				// then returns false.
				foreach (var error in pex.PushResult.Errors)
				{
					Debug.WriteLine($"{GetType()} {error.Status} {error.TableName} {error.RawResult}");
				}
				return false;
			}
			catch (Exception ex)
			{
				Debug.WriteLine(@"Sync Error: " + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Pushes, then calls PullLatestAsync, which pushes again before pulling; a failed first
		/// push returns false without pulling.
		/// </summary>
		public override async Task<bool> SyncAsync()
		{
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				return false;
			}

			await InitializeStoreAsync().ConfigureAwait(false);
			try
			{
				await storeManager.MobileService.SyncContext.PushAsync().ConfigureAwait(false);
			}
			catch (MobileServicePushFailedException pex)
			{
				foreach (var error in pex.PushResult.Errors)
				{
					Debug.WriteLine($"{GetType()} {error.Status} {error.TableName} {error.RawResult}");
				}
				return false;
			}
			catch (Exception ex)
			{
				Debug.WriteLine(@"Sync Error: " + ex.Message);
				return false;
			}
			return await PullLatestAsync().ConfigureAwait(false);
		}

		/// <summary>
		/// Returns true once the local insert is done; the results of the surrounding pulls are not
		/// checked, so true does not mean the server has the row. A null item returns false after
		/// initialization.
		/// </summary>
		public virtual async Task<bool> InsertAsync(T item)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (item == null)
				return false;
			await PullLatestAsync(false).ConfigureAwait(false);
			await Table.InsertAsync(item).ConfigureAwait(false);
			await PullLatestAsync(false).ConfigureAwait(false);
			return true;
		}

		public virtual async Task<bool> UpdateAsync(T item)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (item == null)
				return false;
			// Unlike insert and remove, no pull runs before the local update.
			await Table.UpdateAsync(item).ConfigureAwait(false);
			await PullLatestAsync(false).ConfigureAwait(false);
			return true;
		}

		public virtual async Task<bool> RemoveAsync(T item)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (item == null)
				return false;
			await PullLatestAsync(false).ConfigureAwait(false);
			await Table.DeleteAsync(item).ConfigureAwait(false);
			await PullLatestAsync(false).ConfigureAwait(false);
			return true;
		}

		/// <summary>
		/// The id is looked up in the local table only; a blank id or no local row returns false
		/// without touching the server.
		/// </summary>
		public virtual async Task<bool> RemoveByIdAsync(string id)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (string.IsNullOrWhiteSpace(id))
				return false;
			var item = await Table.LookupAsync(id).ConfigureAwait(false);
			if (item == null)
				return false;
			return await RemoveAsync(item).ConfigureAwait(false);
		}
	}
}
