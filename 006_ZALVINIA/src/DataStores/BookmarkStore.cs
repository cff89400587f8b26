/*
 * Keeps the current user's bookmarks in the local sync table and lets callers add or remove a
 * bookmark on a Bookmarkable item. Reads are filtered to the signed-in user and return empty
 * results or null when no user is signed in. A pull of this table also queues a pull of the
 * session store. Writes go to the local table between two pulls of this table alone. Bookmark ids
 * are built from user, reference type and reference id, so the same user and target always give
 * the same id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Shared.Models;

namespace DataStores
{
	public class BookmarkStore : BaseReadOnlyStore<Bookmark>, IBookmarkStore
	{
		public override string Identifier => "Bookmark";

		private BaseReadOnlyStore<Session> sessionStore;

		public override async Task<bool> AddPullTaskAsync(Dictionary<string, Task> pullTasks)
		{
			if (await base.AddPullTaskAsync(pullTasks).ConfigureAwait(false))
			{
				// Runs only when this store's task was newly added, so the session store is queued
				// once per round; the cast throws if SessionStore is not a
				// BaseReadOnlyStore<Session>.
				await (sessionStore ?? (sessionStore = (BaseReadOnlyStore<Session>)storeManager.SessionStore)).AddPullTaskAsync(pullTasks).ConfigureAwait(false);
				return true;
			}
			return false;
		}

		protected async Task<IMobileServiceTableQuery<Bookmark>> GetQueryAsync(bool forceRefresh = false)
		{
			var baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
			// With no user, the filter matches only bookmarks that have no UserId.
			if (storeManager.CurrentUser == null)
				return baseQuery.Where(b => b.UserId == null);
			return baseQuery.Where(b => b.UserId == storeManager.CurrentUser.UserId);
		}

		protected async Task<IMobileServiceTableQuery<Bookmark>> GetLookupQueryAsync(string id, bool forceRefresh = false)
		{
			var baseQuery = (await GetTableQueryAsync(forceRefresh).ConfigureAwait(false)).Where(b => b.Id == id);
			if (storeManager.CurrentUser == null)
				return baseQuery.Where(b => b.UserId == null);
			return baseQuery.Where(b => b.UserId == storeManager.CurrentUser.UserId);
		}

		public override async Task<IEnumerable<Bookmark>> GetItemsAsync(bool forceRefresh = false)
		{
			return await GetItemsAsync(null, forceRefresh).ConfigureAwait(false);
		}

		protected async Task<IEnumerable<Bookmark>> GetItemsAsync(IMobileServiceTableQuery<Bookmark> query, bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			// With no user, no pull or query runs and an empty sequence comes back.
			if (storeManager.CurrentUser == null)
				return Enumerable.Empty<Bookmark>();
			return await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);
		}

		public override async Task<List<Bookmark>> GetItemsListAsync(bool forceRefresh = false)
		{
			return await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);
		}

		/// <summary>
		/// With no query, builds one for the current user and pulls just those rows under the query
		/// id "allBookmark", ignoring forceRefresh; a given query is pulled only when forceRefresh
		/// is set.
		/// </summary>
		protected async Task<List<Bookmark>> GetItemsListAsync(IMobileServiceTableQuery<Bookmark> query, bool forceRefresh = false)
		{
			if (query == null)
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				query = Table.CreateQuery().Where(us => us.UserId == storeManager.CurrentUser.UserId);
				await PullAsync(query);
			}
			else if (forceRefresh)
			{
				await InitializeStoreAsync().ConfigureAwait(false);
				await PullLatestAsync().ConfigureAwait(false);
			}
			if (storeManager.CurrentUser == null)
				return new List<Bookmark>();
			var bookmarks = await query.ToListAsync().ConfigureAwait(false);
			// Removes null entries in place; i moves on only past kept items, so e.g. [a, null, b]
			// ends as [a, b] with nothing skipped.
			for (var i = 0; i < bookmarks.Count;)
			{
				var bookmark = bookmarks[i];
				if (bookmark == null)
				{
					bookmarks.RemoveAt(i);
				}
				else
				{
					++i;
				}
			}
			return bookmarks;
		}

		public override async Task<Bookmark> GetItemAsync(string id, bool forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (storeManager.CurrentUser == null)
				return null;
			// Any refresh already ran inside GetLookupQueryAsync, so the list call pulls nothing
			// more; SingleOrDefault throws if the id and user filter match more than one row.
			var bookmark = (await GetItemsListAsync(await GetLookupQueryAsync(id, forceRefresh).ConfigureAwait(false)).ConfigureAwait(false)).SingleOrDefault();
			return bookmark;
		}

		public async Task<Bookmark> GetRelatedItemAsync<B>(B item, bool forceRefresh = false) where B : Bookmarkable
		{
			if (item == null)
				return null;
			// Matches on both RefId and RefType, so an item of another type with the same id does
			// not match; the first match or null is returned.
			return (await (await GetQueryAsync(forceRefresh).ConfigureAwait(false))
				.Where(b => b.RefId == item.Id && b.RefType == item.BookmarkType).ToEnumerableAsync().ConfigureAwait(false)).FirstOrDefault();
		}

		/// <summary>
		/// Inserts a bookmark when the item has none and deletes its current one otherwise,
		/// updating item.Bookmark only when the store change succeeds; false leaves the item
		/// unchanged.
		/// </summary>
		public async Task<bool> ToggleAsync<B>(B item) where B : Bookmarkable
		{
			if (item == null)
				return false;
			if (item.Bookmark == null)
			{
				var bookmark = new Bookmark
				{
					RefId = item.Id,
					RefType = item.BookmarkType
				};
				if (await ToggleBookmarkAsync(bookmark, true).ConfigureAwait(false))
				{
					item.Bookmark = bookmark;
					return true;
				}
			}
			else
			{
				if (await ToggleBookmarkAsync(item.Bookmark, false).ConfigureAwait(false))
				{
					item.Bookmark = null;
					return true;
				}
			}
			return false;
		}

		private async Task<bool> ToggleBookmarkAsync(Bookmark item, bool insert)
		{
			if (item == null)
				return false;
			await InitializeStoreAsync().ConfigureAwait(false);
			if (storeManager.CurrentUser == null)
				return false;
			// A bookmark with no owner is claimed for the current user; one owned by another user
			// is refused.
			if (string.IsNullOrWhiteSpace(item.UserId))
				item.UserId = storeManager.CurrentUser.UserId;
			else if (!string.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal))
				return false;
			if (string.IsNullOrWhiteSpace(item.RefId))
				return false;
			if (!string.IsNullOrWhiteSpace(item.UserId))
				item.Id = $"{item.UserId}_{item.RefType.ToString()}_{item.RefId}";
			await PullLatestAsync(false).ConfigureAwait(false);
			if (insert)
				await Table.InsertAsync(item).ConfigureAwait(false);
			else
				await Table.DeleteAsync(item).ConfigureAwait(false);
			await PullLatestAsync(false).ConfigureAwait(false);
			return true;
		}
		/// <summary>
		/// Pulls with a filtered query under the same semaphore as the base PullAsync; unlike it,
		/// any failure, a conflict included, just returns false with no retry.
		/// </summary>
		protected async Task<bool> PullAsync(IMobileServiceTableQuery<Bookmark> query)
		{
			var result = true;
			LastPull = DateTimeOffset.UtcNow;
			await semaphore.WaitAsync().ConfigureAwait(false);
			try
			{
				await Table
					.PullAsync(
					$"all{Identifier}",
					query)
					.ConfigureAwait(false);
			}
			catch (Exception)
			{
				result = false;
			}
			finally
			{
				semaphore.Release();
			}
			return result;
		}

		public BookmarkStore()
		{
		}
	}
}
