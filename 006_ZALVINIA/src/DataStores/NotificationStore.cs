/*
 * Keeps notifications in the sync store and ties every read and write to the signed-in user from
 * storeManager.CurrentUser. Reads build a table query filtered by that user's id, drop null rows
 * and convert DeliveryTime to local time; with no user, list and single reads return an empty list
 * or null. Inserts derive a per-user Id and then insert or update depending on whether that Id
 * already exists. Updates and removals refuse items that belong to another user.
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
	public class NotificationStore : BaseStore<NotificationObject>, INotificationStore
	{
		public override String Identifier => "Notification";

		protected async Task<IMobileServiceTableQuery<NotificationObject>> GetQueryAsync(Boolean forceRefresh = false)
		{
			IMobileServiceTableQuery<NotificationObject> baseQuery = await GetTableQueryAsync(forceRefresh).ConfigureAwait(false);
			// With no current user, the query matches only rows whose UserId is null.
			if (storeManager.CurrentUser == null)
				return baseQuery.Where(no => no.UserId == null);

			return baseQuery.Where(no => no.UserId == storeManager.CurrentUser.UserId);
		}
		protected async Task<IMobileServiceTableQuery<NotificationObject>> GetLookupQueryAsync(String id, Boolean forceRefresh = false)
		{
			IMobileServiceTableQuery<NotificationObject> baseQuery = (await GetTableQueryAsync(forceRefresh).ConfigureAwait(false)).Where(no => no.Id == id);
			if (storeManager.CurrentUser == null)
				return baseQuery.Where(no => no.UserId == null);

			return baseQuery.Where(no => no.UserId == storeManager.CurrentUser.UserId);
		}

		public override async Task<IEnumerable<NotificationObject>> GetItemsAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		protected async Task<IEnumerable<NotificationObject>> GetItemsAsync(IMobileServiceTableQuery<NotificationObject> query, Boolean forceRefresh = false) =>
			await GetItemsListAsync(query, forceRefresh).ConfigureAwait(false);

		public override async Task<List<NotificationObject>> GetItemsListAsync(Boolean forceRefresh = false) =>
			await GetItemsListAsync(null, forceRefresh).ConfigureAwait(false);

		protected async Task<List<NotificationObject>> GetItemsListAsync(IMobileServiceTableQuery<NotificationObject> query, Boolean forceRefresh = false)
		{
			if (query == null) query = await GetQueryAsync(forceRefresh).ConfigureAwait(false);

			// The query is already built at this point, but with no user nothing is read and an
			// empty list is returned.
			if (storeManager.CurrentUser == null) return new List<NotificationObject>();

			List<NotificationObject> notifications = await query.ToListAsync().ConfigureAwait(false);
			for (Int32 i = 0; i < notifications.Count; )
			{
				NotificationObject notification = notifications[i];
				if (notification == null) notifications.RemoveAt(i);
				else
				{
					notification.DeliveryTime = notification.DeliveryTime.ToLocalTime();
					++i;
				}
			}
			return notifications;
		}

		public override async Task<NotificationObject> GetItemAsync(String id, Boolean forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);

			if (storeManager.CurrentUser == null)
				return null;

			// The lookup query filters on both the id and the current user, so a notification
			// owned by someone else is not found; SingleOrDefault throws if more than one row
			// matches.
			NotificationObject notification = (await GetItemsListAsync(await GetLookupQueryAsync(id, forceRefresh).ConfigureAwait(false)).ConfigureAwait(false)).SingleOrDefault();

			if (notification != null)
				notification.DeliveryTime = notification.DeliveryTime.ToLocalTime();

			return notification;
		}

		public override async Task<Boolean> InsertAsync(NotificationObject item)
		{
			try
			{
				if (item == null) return false;

				await InitializeStoreAsync().ConfigureAwait(false);

				if (storeManager.CurrentUser == null) return false;

				// A blank UserId is filled with the current user's id; a different one is compared
				// ordinally and rejected.
				if (String.IsNullOrWhiteSpace(item.UserId)) item.UserId = storeManager.CurrentUser.UserId;
				else if (!String.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal)) return false;

				// The Id becomes the user id, an underscore, then NotificationId, or else the
				// existing Id, or else a new Guid: UserId "u1" with NotificationId "n7" gives
				// "u1_n7".
				if (!String.IsNullOrWhiteSpace(item.UserId)) item.Id = $"{item.UserId}_{(String.IsNullOrWhiteSpace(item.NotificationId) ? (String.IsNullOrWhiteSpace(item.Id) ? Guid.NewGuid().ToString() : item.Id) : item.NotificationId)}";
				// The base lookup by the derived Id chooses between insert and update, so
				// inserting the same notification twice updates the stored row.
				NotificationObject existingItem = await base.GetItemAsync(item.Id).ConfigureAwait(false);
				if (existingItem == null) return await base.InsertAsync(item).ConfigureAwait(false);
				return await base.UpdateAsync(item).ConfigureAwait(false);
			}
			catch (Exception)
			{
				// Any exception during the lookup or the write is swallowed and reported as false.
				return false;
			}
		}

		public override async Task<Boolean> UpdateAsync(NotificationObject item)
		{
			if (item == null) return false;

			await InitializeStoreAsync().ConfigureAwait(false);

			if (storeManager.CurrentUser == null) return false;

			if (String.IsNullOrWhiteSpace(item.UserId)) item.UserId = storeManager.CurrentUser.UserId;
			else if (!String.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal)) return false;

			// Unlike InsertAsync, this method and RemoveAsync have no catch, so failures from the
			// base call reach the caller.
			return await base.UpdateAsync(item).ConfigureAwait(false);
		}

		public override async Task<Boolean> RemoveAsync(NotificationObject item)
		{
			if (item == null) return false;

			await InitializeStoreAsync().ConfigureAwait(false);

			if (storeManager.CurrentUser == null) return false;

			if (String.IsNullOrWhiteSpace(item.UserId)) item.UserId = storeManager.CurrentUser.UserId;
			else if (!String.Equals(item.UserId, storeManager.CurrentUser.UserId, StringComparison.Ordinal)) return false;

			return await base.RemoveAsync(item).ConfigureAwait(false);
		}
	}
}
