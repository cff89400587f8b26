// Stand-in for the Azure Mobile Apps offline-sync layer (sync context, sync tables, table queries):
// local changes are queued in the store until PushAsync sends them; PullAsync pages the server
// table (incrementally by updatedAt when a query id is given) into the local store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices.Query;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.WindowsAzure.MobileServices
{
    /// <summary>A query over the rows of a sync table; it runs on the local store.</summary>
    public interface IMobileServiceTableQuery<T>
    {
        IMobileServiceTableQuery<T> Where(Expression<Func<T, bool>> predicate);
        IMobileServiceTableQuery<T> OrderBy<TKey>(Expression<Func<T, TKey>> keySelector);
        IMobileServiceTableQuery<T> OrderByDescending<TKey>(Expression<Func<T, TKey>> keySelector);
        IMobileServiceTableQuery<T> ThenBy<TKey>(Expression<Func<T, TKey>> keySelector);
        IMobileServiceTableQuery<T> ThenByDescending<TKey>(Expression<Func<T, TKey>> keySelector);
        IMobileServiceTableQuery<T> Skip(int count);
        IMobileServiceTableQuery<T> Take(int count);
        Task<List<T>> ToListAsync();
        Task<IEnumerable<T>> ToEnumerableAsync();
    }

    class MobileServiceTableQuery<T> : IMobileServiceTableQuery<T>
    {
        readonly Sync.MobileServiceSyncTable<T> table;
        internal readonly List<Expression<Func<T, bool>>> Filters;
        readonly List<Func<IEnumerable<T>, IEnumerable<T>>> steps;

        internal MobileServiceTableQuery(Sync.MobileServiceSyncTable<T> table, List<Expression<Func<T, bool>>> filters = null, List<Func<IEnumerable<T>, IEnumerable<T>>> steps = null)
        {
            this.table = table;
            Filters = filters ?? new List<Expression<Func<T, bool>>>();
            this.steps = steps ?? new List<Func<IEnumerable<T>, IEnumerable<T>>>();
        }

        MobileServiceTableQuery<T> With(Func<IEnumerable<T>, IEnumerable<T>> step, Expression<Func<T, bool>> filter = null) =>
            new MobileServiceTableQuery<T>(table, filter == null ? Filters.ToList() : Filters.Concat(new[] { filter }).ToList(), steps.Concat(new[] { step }).ToList());

        public IMobileServiceTableQuery<T> Where(Expression<Func<T, bool>> predicate) { var f = predicate.Compile(); return With(s => s.Where(f), predicate); }
        public IMobileServiceTableQuery<T> OrderBy<TKey>(Expression<Func<T, TKey>> k) { var f = k.Compile(); return With(s => s.OrderBy(f)); }
        public IMobileServiceTableQuery<T> OrderByDescending<TKey>(Expression<Func<T, TKey>> k) { var f = k.Compile(); return With(s => s.OrderByDescending(f)); }
        public IMobileServiceTableQuery<T> ThenBy<TKey>(Expression<Func<T, TKey>> k) { var f = k.Compile(); return With(s => ((IOrderedEnumerable<T>)s).ThenBy(f)); }
        public IMobileServiceTableQuery<T> ThenByDescending<TKey>(Expression<Func<T, TKey>> k) { var f = k.Compile(); return With(s => ((IOrderedEnumerable<T>)s).ThenByDescending(f)); }
        public IMobileServiceTableQuery<T> Skip(int count) => With(s => s.Skip(count));
        public IMobileServiceTableQuery<T> Take(int count) => With(s => s.Take(count));

        public async Task<List<T>> ToListAsync()
        {
            // Every row of the table is read, and the compiled Where, ordering, Skip and Take
            // steps then run in memory, unlike the library, which hands the query to the local
            // store to run.
            IEnumerable<T> rows = await table.ReadAllAsync().ConfigureAwait(false);
            foreach (var step in steps) rows = step(rows);
            return rows.ToList();
        }

        public async Task<IEnumerable<T>> ToEnumerableAsync() => await ToListAsync().ConfigureAwait(false);
    }

    public class TableOperationError
    {
        public TableOperationError(HttpStatusCode? status, string tableName, LocalStoreOperationKind operationKind, string rawResult, JObject item)
        {
            Status = status; TableName = tableName; OperationKind = operationKind; RawResult = rawResult; Item = item;
        }
        public HttpStatusCode? Status { get; }
        public string TableName { get; }
        public LocalStoreOperationKind OperationKind { get; }
        public string RawResult { get; }
        public JObject Item { get; }
    }

    public class MobileServicePushCompletionResult
    {
        public MobileServicePushCompletionResult(IReadOnlyCollection<TableOperationError> errors) { Errors = errors; }
        public IReadOnlyCollection<TableOperationError> Errors { get; }
    }

    public class MobileServicePushFailedException : Exception
    {
        public MobileServicePushFailedException(MobileServicePushCompletionResult pushResult)
            : base("Push operation has failed. See the PushResult for details.") { PushResult = pushResult; }
        public MobileServicePushCompletionResult PushResult { get; }
    }
}

namespace Microsoft.WindowsAzure.MobileServices.Sync
{
    public enum LocalStoreOperationKind { Insert, Update, Upsert, Delete }

    [Flags]
    public enum StoreTrackingOptions { None = 0, NotifyLocalOperations = 1, NotifyServerPullOperations = 2 }

    public class StoreOperation
    {
        public StoreOperation(string tableName, string recordId, LocalStoreOperationKind kind) { TableName = tableName; RecordId = recordId; Kind = kind; }
        public string TableName { get; }
        public string RecordId { get; }
        public LocalStoreOperationKind Kind { get; }
    }

    public class StoreOperationCompletedEvent
    {
        public StoreOperationCompletedEvent(StoreOperation operation) { Operation = operation; }
        public StoreOperation Operation { get; }
    }

    /// <summary>The local store the sync context works on (MobileServiceSQLiteStore here).</summary>
    public interface IMobileServiceLocalStore
    {
        Task InitializeAsync();
        Task UpsertAsync(string tableName, IEnumerable<JObject> items, bool ignoreMissingColumns);
        Task<JObject> LookupAsync(string tableName, string id);
        Task DeleteAsync(string tableName, IEnumerable<string> ids);
        Task<JToken> ReadAsync(MobileServiceTableQueryDescription query);
    }

    public class MobileServiceSyncContext
    {
        internal const string Operations = "__operations", Config = "__config";
        static long sequence = DateTime.UtcNow.Ticks;
        readonly MobileServiceClient client;
        readonly SemaphoreSlim pushLock = new SemaphoreSlim(1, 1);

        internal MobileServiceSyncContext(MobileServiceClient client) { this.client = client; }

        public bool IsInitialized { get; private set; }
        public IMobileServiceLocalStore Store { get; private set; }
        public StoreTrackingOptions StoreTrackingOptions { get; private set; }

        public async Task InitializeAsync(IMobileServiceLocalStore store, StoreTrackingOptions trackingOptions = StoreTrackingOptions.None)
        {
            Store = store;
            StoreTrackingOptions = trackingOptions;
            await store.InitializeAsync().ConfigureAwait(false);
            IsInitialized = true;
        }

        internal async Task<List<JObject>> PendingAsync(string tableName = null)
        {
            var rows = (JArray)await Store.ReadAsync(MobileServiceTableQueryDescription.Parse(Operations, tableName == null ? "" : "$filter=tableName eq '" + tableName.Replace("'", "''") + "'")).ConfigureAwait(false);
            return rows.Cast<JObject>().OrderBy(o => (long)o["sequence"]).ToList();
        }

        /// <summary>Queues a local change; a later change to the same row folds into the queued one.</summary>
        internal async Task EnqueueAsync(string tableName, string id, LocalStoreOperationKind kind, JObject item)
        {
            string key = tableName + "|" + id;
            var queued = await Store.LookupAsync(Operations, key).ConfigureAwait(false);
            if (queued != null)
            {
                var old = (LocalStoreOperationKind)(long)queued["kind"];
                if (kind == LocalStoreOperationKind.Delete && old == LocalStoreOperationKind.Insert)
                {
                    await Store.DeleteAsync(Operations, new[] { key }).ConfigureAwait(false);
                    return;
                }
                // An update queued after a delete of the same row becomes an update here, whereas
                // the library throws when an update is made while a delete of that item is still
                // queued.
                if (kind != LocalStoreOperationKind.Delete)
                    kind = old == LocalStoreOperationKind.Delete ? LocalStoreOperationKind.Update : old;
            }
            await Store.UpsertAsync(Operations, new[] { new JObject {
                ["id"] = key, ["tableName"] = tableName, ["itemId"] = id, ["kind"] = (int)kind,
                ["item"] = item.ToString(Formatting.None), ["sequence"] = queued?["sequence"] ?? Interlocked.Increment(ref sequence) } }, false).ConfigureAwait(false);
        }

        /// <summary>Sends the queued changes in order; failed ones stay queued and are reported together.</summary>
        public async Task PushAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            await pushLock.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                var errors = new List<TableOperationError>();
                foreach (var op in await PendingAsync().ConfigureAwait(false))
                {
                    string table = (string)op["tableName"], id = (string)op["itemId"], path = "tables/" + table;
                    var kind = (LocalStoreOperationKind)(long)op["kind"];
                    var item = kind == LocalStoreOperationKind.Delete ? JObject.Parse((string)op["item"]) : await Store.LookupAsync(table, id).ConfigureAwait(false);
                    try
                    {
                        string reply = item == null ? null
                            : kind == LocalStoreOperationKind.Insert ? await client.SendAsync(HttpMethod.Post, path, null, item.ToString(Formatting.None), cancellationToken).ConfigureAwait(false)
                            : await client.SendAsync(kind == LocalStoreOperationKind.Delete ? HttpMethod.Delete : new HttpMethod("PATCH"), path + "/" + Uri.EscapeDataString(id), null,
                                kind == LocalStoreOperationKind.Delete ? null : item.ToString(Formatting.None), cancellationToken).ConfigureAwait(false);
                        await Store.DeleteAsync(Operations, new[] { (string)op["id"] }).ConfigureAwait(false);
                        if (kind != LocalStoreOperationKind.Delete && MobileServiceClient.ParseJson(reply ?? "null") is JObject saved)
                            await Store.UpsertAsync(table, new[] { saved }, true).ConfigureAwait(false);
                    }
                    catch (MobileServiceInvalidOperationException e)
                    {
                        errors.Add(new TableOperationError(e.Response.StatusCode, table, kind, await e.Response.Content.ReadAsStringAsync().ConfigureAwait(false), item));
                    }
                }
                if (errors.Count > 0)
                    throw new MobileServicePushFailedException(new MobileServicePushCompletionResult(errors));
            }
            finally
            {
                pushLock.Release();
            }
        }
    }

    public interface IMobileServiceSyncTable
    {
        string TableName { get; }
        /// <summary>Deletes the table's local rows and pull state; with force, also its queued changes.</summary>
        Task PurgeAsync(bool force);
    }

    public interface IMobileServiceSyncTable<T> : IMobileServiceSyncTable
    {
        IMobileServiceTableQuery<T> CreateQuery();
        IMobileServiceTableQuery<T> Where(Expression<Func<T, bool>> predicate);
        IMobileServiceTableQuery<T> OrderBy<TKey>(Expression<Func<T, TKey>> keySelector);
        IMobileServiceTableQuery<T> OrderByDescending<TKey>(Expression<Func<T, TKey>> keySelector);
        Task<List<T>> ToListAsync();
        Task<IEnumerable<T>> ToEnumerableAsync();
        Task<T> LookupAsync(string id);
        Task InsertAsync(T instance);
        Task UpdateAsync(T instance);
        Task DeleteAsync(T instance);
        /// <summary>query: OData options for /tables/{TableName}, or a path such as "/tables/Other".</summary>
        Task PullAsync(string queryId, string query);
        Task PullAsync(string queryId, IMobileServiceTableQuery<T> query);
        Task PurgeAsync<U>(string queryId, IMobileServiceTableQuery<U> query, CancellationToken cancellationToken);
    }

    class MobileServiceSyncTable<T> : IMobileServiceSyncTable<T>
    {
        const int PageSize = 50;
        readonly MobileServiceClient client;

        public MobileServiceSyncTable(MobileServiceClient client) { this.client = client; }

        public string TableName => typeof(T).Name;
        MobileServiceSyncContext Context => client.SyncContext;
        IMobileServiceLocalStore Store => client.SyncContext.Store;

        public IMobileServiceTableQuery<T> CreateQuery() => new MobileServiceTableQuery<T>(this);
        public IMobileServiceTableQuery<T> Where(Expression<Func<T, bool>> predicate) => CreateQuery().Where(predicate);
        public IMobileServiceTableQuery<T> OrderBy<TKey>(Expression<Func<T, TKey>> k) => CreateQuery().OrderBy(k);
        public IMobileServiceTableQuery<T> OrderByDescending<TKey>(Expression<Func<T, TKey>> k) => CreateQuery().OrderByDescending(k);
        public Task<List<T>> ToListAsync() => CreateQuery().ToListAsync();
        public Task<IEnumerable<T>> ToEnumerableAsync() => CreateQuery().ToEnumerableAsync();

        internal async Task<List<T>> ReadAllAsync()
        {
            var rows = (JArray)await Store.ReadAsync(MobileServiceTableQueryDescription.Parse(TableName, "")).ConfigureAwait(false);
            return rows.Select(r => r.ToObject<T>(client.Serializer)).ToList();
        }

        public async Task<T> LookupAsync(string id)
        {
            var row = await Store.LookupAsync(TableName, id).ConfigureAwait(false);
            return row == null ? default(T) : row.ToObject<T>(client.Serializer);
        }

        async Task ChangeAsync(T instance, LocalStoreOperationKind kind)
        {
            var item = JObject.FromObject(instance, client.Serializer);
            if (string.IsNullOrEmpty((string)item["id"]))
            {
                item["id"] = Guid.NewGuid().ToString();
                using (var reader = new JObject(new JProperty("id", item["id"])).CreateReader())
                    client.Serializer.Populate(reader, instance);
            }
            string id = (string)item["id"];
            if (kind == LocalStoreOperationKind.Delete)
                await Store.DeleteAsync(TableName, new[] { id }).ConfigureAwait(false);
            else
                await Store.UpsertAsync(TableName, new[] { item }, true).ConfigureAwait(false);
            await Context.EnqueueAsync(TableName, id, kind, item).ConfigureAwait(false);
            if ((Context.StoreTrackingOptions & StoreTrackingOptions.NotifyLocalOperations) != 0)
                client.EventManager.Publish(new StoreOperationCompletedEvent(new StoreOperation(TableName, id, kind)));
        }

        public Task InsertAsync(T instance) => ChangeAsync(instance, LocalStoreOperationKind.Insert);
        public Task UpdateAsync(T instance) => ChangeAsync(instance, LocalStoreOperationKind.Update);
        public Task DeleteAsync(T instance) => ChangeAsync(instance, LocalStoreOperationKind.Delete);

        public Task PullAsync(string queryId, string query)
        {
            query = query ?? "";
            return query.StartsWith("/")
                ? PullCoreAsync(queryId, query.Split('?')[0], null)
                : PullCoreAsync(queryId, "tables/" + TableName, MobileServiceTableQueryDescription.Parse(TableName, query).Filter);
        }

        public Task PullAsync(string queryId, IMobileServiceTableQuery<T> query)
        {
            var filters = ((MobileServiceTableQuery<T>)query).Filters.Select(f => ODataExpression.Translate(f, client.SerializerSettings)).ToList();
            return PullCoreAsync(queryId, "tables/" + TableName, filters.Count == 0 ? null : string.Join(" and ", filters));
        }

        async Task PullCoreAsync(string queryId, string path, string filter)
        {
            // Queued changes of this table go out first, so the pull cannot overwrite them.
            if ((await Context.PendingAsync(TableName).ConfigureAwait(false)).Count > 0)
                await Context.PushAsync().ConfigureAwait(false);
            string tokenKey = "deltaToken|" + TableName + "|" + queryId;
            if (queryId != null)
            {
                var saved = await Store.LookupAsync(MobileServiceSyncContext.Config, tokenKey).ConfigureAwait(false);
                var since = saved == null ? new DateTimeOffset(1970, 1, 1, 0, 0, 0, TimeSpan.Zero) : DateTimeOffset.Parse((string)saved["value"], CultureInfo.InvariantCulture);
                filter = "(updatedAt ge datetimeoffset'" + since.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture) + "')" + (filter == null ? "" : " and (" + filter + ")");
            }
            bool notify = (Context.StoreTrackingOptions & StoreTrackingOptions.NotifyServerPullOperations) != 0;
            DateTimeOffset? newest = null;
            for (int skip = 0; ; )
            {
                string odata = (filter == null ? "" : "$filter=" + Uri.EscapeDataString(filter) + "&") + (queryId == null ? "" : "$orderby=updatedAt&")
                    + "$skip=" + skip + "&$top=" + PageSize + "&__includeDeleted=true";
                var reply = MobileServiceClient.ParseJson(await client.SendAsync(HttpMethod.Get, path, odata, null, CancellationToken.None).ConfigureAwait(false));
                var items = reply as JArray ?? (JArray)reply["results"];
                foreach (JObject item in items)
                {
                    string id = (string)item["id"];
                    var kind = item.Value<bool?>("deleted") == true ? LocalStoreOperationKind.Delete : LocalStoreOperationKind.Upsert;
                    if (kind == LocalStoreOperationKind.Delete)
                        await Store.DeleteAsync(TableName, new[] { id }).ConfigureAwait(false);
                    else
                        await Store.UpsertAsync(TableName, new[] { item }, true).ConfigureAwait(false);
                    if (notify)
                        client.EventManager.Publish(new StoreOperationCompletedEvent(new StoreOperation(TableName, id, kind)));
                    if (item["updatedAt"] is JToken u && u.Type != JTokenType.Null)
                    {
                        var at = DateTimeOffset.Parse((string)u, CultureInfo.InvariantCulture);
                        if (newest == null || at > newest) newest = at;
                    }
                }
                if (queryId != null && newest != null)
                    await Store.UpsertAsync(MobileServiceSyncContext.Config, new[] { new JObject { ["id"] = tokenKey, ["value"] = newest.Value.ToString("o", CultureInfo.InvariantCulture) } }, false).ConfigureAwait(false);
                if (items.Count < PageSize) break;
                skip += items.Count;
            }
        }

        public async Task PurgeAsync(bool force)
        {
            var pending = await Context.PendingAsync(TableName).ConfigureAwait(false);
            if (pending.Count > 0 && !force)
                throw new InvalidOperationException("The table cannot be purged because it has pending operations.");
            await Store.DeleteAsync(MobileServiceSyncContext.Operations, pending.Select(o => (string)o["id"])).ConfigureAwait(false);
            var rows = (JArray)await Store.ReadAsync(MobileServiceTableQueryDescription.Parse(TableName, "")).ConfigureAwait(false);
            await Store.DeleteAsync(TableName, rows.Select(r => (string)r["id"])).ConfigureAwait(false);
            var tokens = (JArray)await Store.ReadAsync(MobileServiceTableQueryDescription.Parse(MobileServiceSyncContext.Config, "")).ConfigureAwait(false);
            await Store.DeleteAsync(MobileServiceSyncContext.Config, tokens.Select(t => (string)t["id"]).Where(k => k.StartsWith("deltaToken|" + TableName + "|"))).ConfigureAwait(false);
        }

        public async Task PurgeAsync<U>(string queryId, IMobileServiceTableQuery<U> query, CancellationToken cancellationToken)
        {
            // The cancellation token is ignored here, whereas the library passes it on.
            var rows = await query.ToListAsync().ConfigureAwait(false);
            await Store.DeleteAsync(TableName, rows.Select(r => (string)JObject.FromObject(r, client.Serializer)["id"])).ConfigureAwait(false);
            if (queryId != null)
                await Store.DeleteAsync(MobileServiceSyncContext.Config, new[] { "deltaToken|" + TableName + "|" + queryId }).ConfigureAwait(false);
        }
    }
}
