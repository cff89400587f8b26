/*
 * Defines the per-table store contracts that IStoreManager hands out. IBaseReadOnlyStore covers
 * reading, syncing and purging one offline table. IBaseStore adds insert, update and remove on top
 * of it. Each table interface closes one of the two bases over its model type. Some add
 * table-specific reads such as queries, related items or category filters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices;
using Shared.Models;

namespace ZALVINIA.DataStores
{
	/// <summary>
	/// Reads of one offline table; forceRefresh pulls from the server first.
	/// </summary>
	public interface IBaseReadOnlyStore<T>
	{
		Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
		Task<List<T>> GetItemsListAsync(bool forceRefresh = false);
		/// <summary>
		/// The item is looked up by its string Id, the key every synced row carries.
		/// </summary>
		Task<T> GetItemAsync(string id, bool forceRefresh = false);
		Task<bool> SyncAsync();
		Task PurgeAsync();
	}

	/// <summary>
	/// A store whose local changes are pushed to the server.
	/// </summary>
	public interface IBaseStore<T> : IBaseReadOnlyStore<T>
	{
		/// <summary>
		/// Each write returns a bool for success rather than throwing, so callers must check the
		/// result.
		/// </summary>
		Task<bool> InsertAsync(T item);
		Task<bool> UpdateAsync(T item);
		Task<bool> RemoveAsync(T item);
	}

	public interface IAppFeedbackStore : IBaseStore<AppFeedback> { }

	public interface IBookmarkStore : IBaseReadOnlyStore<Bookmark>
	{
		/// <summary>
		/// The generic parameter lets any Bookmarkable model be toggled, although the store itself
		/// reads Bookmark rows.
		/// </summary>
		Task<bool> ToggleAsync<B>(B item) where B : Bookmarkable;
	}

	public interface IContentStore : IBaseReadOnlyStore<Content>
	{
		/// <summary>
		/// T must derive from Content, so the same table can yield typed lists filtered by
		/// ContentCategory.
		/// </summary>
		Task<List<T>> GetItemsListAsync<T>(ContentCategory category, bool forceRefresh = false) where T : Content;
	}

	public interface ISessionStore : IBaseReadOnlyStore<Session>
	{
		/// <summary>
		/// This returns an IMobileServiceTableQuery rather than a list, so a caller can add further
		/// filters or ordering before the query runs.
		/// </summary>
		Task<IMobileServiceTableQuery<Session>> GetQueryAsync(bool forceRefresh = false);
		Task<List<Session>> GetBookmarkedItemsListAsync(bool forceRefresh = false);
	}

	public interface ISpeakerStore : IBaseStore<Speaker>
	{
		Task<IMobileServiceTableQuery<Speaker>> GetQueryAsync(bool forceRefresh = false);
	}

	public interface ISessionSpeakerStore : IBaseReadOnlyStore<SessionSpeaker>
	{
		/// <summary>
		/// The related rows are looked up through the session link table, but the result is a list
		/// of Speaker, not SessionSpeaker.
		/// </summary>
		Task<List<Speaker>> GetRelatedItemsListAsync(Session session, bool forceRefresh = false);
	}

	public interface ISessionTimeStore : IBaseReadOnlyStore<SessionTime>
	{
		Task<List<SessionTime>> GetRelatedItemsListAsync(Session session, bool forceRefresh = false);
		/// <summary>
		/// A survey resolves to a single SessionTime rather than a list.
		/// </summary>
		Task<SessionTime> GetRelatedItemAsync(Survey survey, bool forceRefresh = false);
	}

	public interface IExhibitorStore : IBaseReadOnlyStore<Exhibitor> { }

	public interface ISurveyStore : IBaseReadOnlyStore<Survey> { }

	public interface IPrizeStore : IBaseReadOnlyStore<Prize> { }

	public interface IUserStore : IBaseReadOnlyStore<User> { }

	public interface IUserScheduleStore : IBaseStore<UserSchedule> { }

	public interface INotificationStore : IBaseStore<NotificationObject> { }
}
