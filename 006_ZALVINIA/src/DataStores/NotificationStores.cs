/*
 * Reads the same "Notification" table as NotificationStore but returns every row from Table, with
 * no user filter, no null removal and no time conversion; it pulls first when forceRefresh is set.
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
	public class NotificationStores : BaseStore<NotificationObject>, INotificationStore
	{
		public override String Identifier => "Notification";

		public override async Task<IEnumerable<NotificationObject>> GetItemsAsync(Boolean forceRefresh = false)
		{
			await InitializeStoreAsync().ConfigureAwait(false);
			if (forceRefresh) await PullLatestAsync(true).ConfigureAwait(false);

			List<NotificationObject> notifications = await Table.ToListAsync().ConfigureAwait(false);

			return notifications;
		}
	}
}
