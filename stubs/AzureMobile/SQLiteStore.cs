// Stand-in for the Azure Mobile Apps SQLite store (MobileServiceSQLiteStore): each defined table is
// a real SQLite table (one column per JSON property) in a local file, opened through SQLitePCLRaw.
// The queue of local changes and the pull state live in the same file (__operations, __config).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices.Query;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using SQLitePCL;

namespace Microsoft.WindowsAzure.MobileServices.SQLiteStore
{
    public class ColumnDefinition
    {
        public ColumnDefinition(string name, JTokenType jsonType, string storeType) { Name = name; JsonType = jsonType; StoreType = storeType; }
        public string Name { get; }
        public JTokenType JsonType { get; }
        public string StoreType { get; }
    }

    /// <summary>The columns of a table or view, by name (case-insensitive).</summary>
    public class TableDefinition : Dictionary<string, ColumnDefinition>
    {
        public TableDefinition(IDictionary<string, ColumnDefinition> definition, MobileServiceSystemProperties systemProperties)
            : base(definition, StringComparer.OrdinalIgnoreCase) { SystemProperties = systemProperties; }
        public MobileServiceSystemProperties SystemProperties { get; }
    }

    public static class MobileServiceSQLiteStoreExtensions
    {
        /// <summary>Defines the table named after T, with a column for each JSON property of T.</summary>
        public static void DefineTable<T>(this MobileServiceSQLiteStore store)
        {
            var resolver = new MobileServiceContractResolver();
            var item = new JObject();
            foreach (var p in ((JsonObjectContract)resolver.ResolveContract(typeof(T))).Properties.Where(p => !p.Ignored && p.Readable))
                item[p.PropertyName] = Sample(p, resolver);
            store.DefineTable(typeof(T).Name, item);
        }

        static JToken Sample(JsonProperty p, IContractResolver resolver)
        {
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (t == typeof(bool)) return false;
            if (t.IsEnum) return (p.Converter ?? resolver.ResolveContract(t).Converter) is StringEnumConverter ? (JToken)"" : 0L;
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return DateTime.MinValue;
            if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) return 0.0;
            if (t.IsPrimitive && t != typeof(char)) return 0L;
            if (t == typeof(string) || t == typeof(Guid) || t == typeof(Uri) || t == typeof(TimeSpan) || t == typeof(char) || t == typeof(byte[])) return "";
            return typeof(IEnumerable).IsAssignableFrom(t) ? new JArray() : (JToken)new JObject();
        }
    }

    public class MobileServiceSQLiteStore : IMobileServiceLocalStore, IDisposable
    {
        internal const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss.fff'Z'";
        readonly string path;
        readonly object gate = new object();
        readonly Dictionary<string, TableDefinition> tables = new Dictionary<string, TableDefinition>(StringComparer.OrdinalIgnoreCase);
        sqlite3 db;
        bool initialized;

        /// <summary>A relative file name is placed under MobileServiceClient.DefaultDatabasePath.</summary>
        public MobileServiceSQLiteStore(string fileName)
        {
            path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(MobileServiceClient.DefaultDatabasePath, fileName);
            Define(MobileServiceSyncContext.Operations, new JObject { ["id"] = "", ["tableName"] = "", ["itemId"] = "", ["kind"] = 0L, ["item"] = "", ["sequence"] = 0L });
            Define(MobileServiceSyncContext.Config, new JObject { ["id"] = "", ["value"] = "" });
        }

        public virtual void DefineTable(string tableName, JObject item)
        {
            if (initialized) throw new InvalidOperationException("Cannot define a table after the local store has been initialized.");
            Define(tableName, item);
        }

        void Define(string tableName, JObject item)
        {
            var columns = item.Properties().ToDictionary(p => p.Name, p => new ColumnDefinition(p.Name, p.Value.Type,
                p.Value.Type == JTokenType.Boolean || p.Value.Type == JTokenType.Integer ? "INTEGER" : p.Value.Type == JTokenType.Float ? "REAL" : "TEXT"), StringComparer.OrdinalIgnoreCase);
            if (!columns.ContainsKey(MobileServiceSystemColumns.Id))
                columns[MobileServiceSystemColumns.Id] = new ColumnDefinition(MobileServiceSystemColumns.Id, JTokenType.String, "TEXT");
            tables[tableName] = new TableDefinition(columns, MobileServiceSystemProperties.None);
        }

        public async Task InitializeAsync()
        {
            if (initialized) return;
            Batteries_V2.Init();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            if (raw.sqlite3_open_v2(path, out db, raw.SQLITE_OPEN_READWRITE | raw.SQLITE_OPEN_CREATE | raw.SQLITE_OPEN_FULLMUTEX, null) != raw.SQLITE_OK)
                throw new InvalidOperationException("Cannot open the local store " + path + ": " + raw.sqlite3_errmsg(db).utf8_to_string());
            await OnInitialize().ConfigureAwait(false);
            initialized = true;
        }

        /// <summary>Creates each defined table, adding the columns an older file lacks.</summary>
        protected virtual Task OnInitialize()
        {
            foreach (var t in tables)
            {
                ExecuteNonQueryInternal("CREATE TABLE IF NOT EXISTS [" + t.Key + "] ([id] TEXT PRIMARY KEY)", null);
                var have = new HashSet<string>(Execute("PRAGMA table_info([" + t.Key + "])", null).Select(r => (string)r.First(c => c.Key == "name").Value), StringComparer.OrdinalIgnoreCase);
                foreach (var c in t.Value.Values.Where(c => !have.Contains(c.Name)))
                    ExecuteNonQueryInternal("ALTER TABLE [" + t.Key + "] ADD COLUMN [" + c.Name + "] " + c.StoreType, null);
            }
            return Task.CompletedTask;
        }

        protected void EnsureInitialized()
        {
            if (!initialized) throw new InvalidOperationException("The local store has not been initialized.");
        }

        TableDefinition Table(string tableName)
        {
            EnsureInitialized();
            return tables.TryGetValue(tableName, out var t) ? t : throw new InvalidOperationException("Table with name '" + tableName + "' is not defined.");
        }

        public Task UpsertAsync(string tableName, IEnumerable<JObject> items, bool ignoreMissingColumns)
        {
            var table = Table(tableName);
            lock (gate)
                foreach (var item in items)
                {
                    var p = new Dictionary<string, object> { ["@id"] = (string)item.GetValue(MobileServiceSystemColumns.Id, StringComparison.OrdinalIgnoreCase) };
                    Execute("INSERT OR IGNORE INTO [" + tableName + "] ([id]) VALUES (@id)", p);
                    // The ignoreMissingColumns flag is never read, so properties with no defined
                    // column are always dropped without error, whereas the library throws for an
                    // undefined column when the flag is false.
                    var set = item.Properties().Where(c => table.ContainsKey(c.Name) && !string.Equals(c.Name, MobileServiceSystemColumns.Id, StringComparison.OrdinalIgnoreCase))
                        .Select((c, i) => { p["@p" + i] = ToSql(c.Value, table[c.Name].JsonType); return "[" + table[c.Name].Name + "] = @p" + i; }).ToList();
                    if (set.Count > 0)
                        Execute("UPDATE [" + tableName + "] SET " + string.Join(", ", set) + " WHERE [id] = @id", p);
                }
            return Task.CompletedTask;
        }

        public Task<JObject> LookupAsync(string tableName, string id) =>
            Task.FromResult(ExecuteQueryInternal(Table(tableName), "SELECT * FROM [" + tableName + "] WHERE [id] = @id", new Dictionary<string, object> { ["@id"] = id }).FirstOrDefault());

        public Task DeleteAsync(string tableName, IEnumerable<string> ids)
        {
            Table(tableName);
            lock (gate)
                foreach (var id in ids)
                    Execute("DELETE FROM [" + tableName + "] WHERE [id] = @id", new Dictionary<string, object> { ["@id"] = id });
            return Task.CompletedTask;
        }

        /// <summary>The table's rows matching the query's $filter, as a JSON array.</summary>
        public Task<JToken> ReadAsync(MobileServiceTableQueryDescription query)
        {
            var table = Table(query.TableName);
            var p = new Dictionary<string, object>();
            // Only the filter becomes SQL, whereas the library's store also applies the query's
            // ordering, paging and selected columns, which this description does not hold.
            string where = query.Filter == null ? "" : " WHERE " + ODataSql.Where(query.Filter, table.ContainsKey, p);
            return Task.FromResult<JToken>(new JArray(ExecuteQueryInternal(table, "SELECT * FROM [" + query.TableName + "]" + where, p)));
        }

        protected void ExecuteNonQueryInternal(string sql, IDictionary<string, object> parameters) => Execute(sql, parameters);

        /// <summary>Runs a query; each column is read back as the JSON type its definition names.</summary>
        protected IList<JObject> ExecuteQueryInternal(TableDefinition table, string sql, IDictionary<string, object> parameters) =>
            Execute(sql, parameters).Select(row => new JObject(row.Select(c => new JProperty(c.Key,
                table != null && table.TryGetValue(c.Key, out var def) ? ToJson(c.Value, def.JsonType) : new JValue(c.Value))))).ToList();

        List<KeyValuePair<string, object>[]> Execute(string sql, IDictionary<string, object> parameters)
        {
            lock (gate)
            {
                if (db == null) throw new InvalidOperationException("The local store has not been initialized.");
                if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt) != raw.SQLITE_OK)
                    throw new InvalidOperationException(raw.sqlite3_errmsg(db).utf8_to_string() + " (" + sql + ")");
                using (stmt)
                {
                    foreach (var p in parameters ?? new Dictionary<string, object>())
                    {
                        int i = raw.sqlite3_bind_parameter_index(stmt, p.Key);
                        if (p.Value == null) raw.sqlite3_bind_null(stmt, i);
                        else if (p.Value is long l) raw.sqlite3_bind_int64(stmt, i, l);
                        else if (p.Value is double d) raw.sqlite3_bind_double(stmt, i, d);
                        else raw.sqlite3_bind_text(stmt, i, Convert.ToString(p.Value, CultureInfo.InvariantCulture));
                    }
                    var rows = new List<KeyValuePair<string, object>[]>();
                    int rc;
                    while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                        rows.Add(Enumerable.Range(0, raw.sqlite3_column_count(stmt)).Select(c => new KeyValuePair<string, object>(raw.sqlite3_column_name(stmt, c).utf8_to_string(),
                            raw.sqlite3_column_type(stmt, c) == raw.SQLITE_INTEGER ? raw.sqlite3_column_int64(stmt, c)
                            : raw.sqlite3_column_type(stmt, c) == raw.SQLITE_FLOAT ? raw.sqlite3_column_double(stmt, c)
                            : raw.sqlite3_column_type(stmt, c) == raw.SQLITE_NULL ? (object)null
                            : raw.sqlite3_column_text(stmt, c).utf8_to_string())).ToArray());
                    if (rc != raw.SQLITE_DONE)
                        throw new InvalidOperationException(raw.sqlite3_errmsg(db).utf8_to_string() + " (" + sql + ")");
                    return rows;
                }
            }
        }

        static object ToSql(JToken t, JTokenType type)
        {
            if (t == null || t.Type == JTokenType.Null || t.Type == JTokenType.Undefined) return null;
            switch (type)
            {
                case JTokenType.Boolean: return (bool)t ? 1L : 0L;
                case JTokenType.Integer: return (long)t;
                case JTokenType.Float: return (double)t;
                case JTokenType.Date: return Utc(t).ToString(DateFormat, CultureInfo.InvariantCulture);
                case JTokenType.Object:
                case JTokenType.Array: return t.ToString(Formatting.None);
            }
            return t.Type == JTokenType.Date ? Utc(t).ToString("o", CultureInfo.InvariantCulture)
                : t is JValue v ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) : t.ToString(Formatting.None);
        }

        static DateTime Utc(JToken t) =>
            t.Type != JTokenType.Date ? DateTimeOffset.Parse((string)t, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).UtcDateTime
            : ((JValue)t).Value is DateTimeOffset o ? o.UtcDateTime : ((DateTime)t).ToUniversalTime();

        static JToken ToJson(object v, JTokenType type)
        {
            if (v == null) return JValue.CreateNull();
            switch (type)
            {
                case JTokenType.Boolean: return Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
                case JTokenType.Integer: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                case JTokenType.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case JTokenType.Date:
                    return DateTime.TryParse(v as string, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d) ? new JValue(d) : new JValue(v);
                case JTokenType.Object:
                case JTokenType.Array: return JToken.Parse((string)v);
            }
            return new JValue(v);
        }

        public void Dispose() => db?.Dispose();
    }
}
