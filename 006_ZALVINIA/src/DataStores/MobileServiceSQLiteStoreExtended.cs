/*
 * Extends the Azure Mobile Services SQLite store so that joined views over two defined tables can
 * be created and queried. DefineTable records each table's sample item in tableMap alongside the
 * base definition, and DefineView records a ViewDefinition in viewMap. Only views defined before
 * initialization are built, because OnInitialize drops and recreates every recorded view from
 * those two maps. ExecuteViewAsync then runs caller SQL against a view, reads rows with the
 * TableDefinition built during view creation, and nests prefixed columns into per-table objects.
 * DropAllTablesAsync and ExecuteViewAsync take turns through one semaphore of this class.
 */
using Microsoft.WindowsAzure.MobileServices;
using Microsoft.WindowsAzure.MobileServices.SQLiteStore;
using Shared.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace DataStores
{
    public class MobileServiceSQLiteStoreExtended : MobileServiceSQLiteStore
    {

        private MobileServiceContractResolver contractResolver;
        /// <summary>
        /// Admits one operation at a time for DropAllTablesAsync and ExecuteViewAsync; each
        /// releases it in a finally block.
        /// </summary>
        readonly SemaphoreSlim operationSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Maps each table name to the sample item passed to DefineTable; CreateView reads that
        /// item's property names and token types to build column lists.
        /// </summary>
        private Dictionary<string, JObject> tableMap;
        /// <summary>
        /// Maps each view name to its definition; a later DefineView with the same name replaces
        /// the earlier entry.
        /// </summary>
        private Dictionary<string, ViewDefinition> viewMap;

        public MobileServiceSQLiteStoreExtended(string filename) : base(filename)
        {
            this.tableMap = new Dictionary<string, JObject>();
            this.viewMap = new Dictionary<string, ViewDefinition>();
        }

        public override void DefineTable(string tableName, JObject item)
        {
            base.DefineTable(tableName, item);
            // Dictionary.Add throws ArgumentException if the same table name is defined twice,
            // after the base call has already run.
            this.tableMap.Add(tableName, item);
        }


        protected override async Task OnInitialize()
        {
            await base.OnInitialize();

            // Each view is dropped first because CreateView uses CREATE VIEW IF NOT EXISTS, so a
            // changed definition would otherwise not take effect; creating also fills the
            // ViewDefinition's TableDefinition, which ExecuteViewAsync needs.
            foreach (var kvp in this.viewMap)
            {
                ExecuteNonQueryInternal(string.Format("DROP VIEW IF EXISTS {0}", kvp.Key), null);
                ExecuteNonQueryInternal(kvp.Value.CreateView(kvp.Key, this.tableMap), null);
            }
        }

        public Task DropAllTablesAsync()
        {
            this.EnsureInitialized();

            // The work runs as a continuation once the semaphore is acquired, so an exception
            // inside it faults the returned task instead of throwing from this call.
            return this.operationSemaphore.WaitAsync().ContinueWith(a =>
            {
                try
                {
                    // Only tables recorded through this class's DefineTable are dropped, and their
                    // entries stay in tableMap.
                    foreach (var kvp in tableMap)
                    {
                        ExecuteNonQueryInternal(string.Format("DROP TABLE IF EXISTS {0}", kvp.Key), null);
                    }
                }
                finally
                {
                    this.operationSemaphore.Release();
                }
            });
        }

        public void DefineView(string viewName, string tableName1, bool nestInResult1, string tableName2, bool nestInResult2, bool innerJoin, string joinClause)
        {
            if (viewName == null) throw new ArgumentNullException("viewName");
            if (tableName1 == null) throw new ArgumentNullException("tableName1");
            if (tableName2 == null) throw new ArgumentNullException("tableName2");
            if (joinClause == null) throw new ArgumentNullException("joinClause");

            // Only stores the definition; the SQL view itself is built in OnInitialize.
            this.viewMap[viewName] = new ViewDefinition(tableName1, nestInResult1, tableName2, nestInResult2, innerJoin, joinClause);
        }

        public Task<IList<JObject>> ExecuteViewAsync(string viewName, string sql)
        {
            if (viewName == null) throw new ArgumentNullException("viewName");
            if (sql == null) throw new ArgumentNullException("sql");

            this.EnsureInitialized();

            return this.operationSemaphore.WaitAsync().ContinueWith<IList<JObject>>(t =>
            {
                try
                {
                    // A name never passed to DefineView throws KeyNotFoundException here, which
                    // faults the returned task.
                    ViewDefinition viewDefinition = viewMap[viewName];

                    // The view's TableDefinition tells the base query how to read each column,
                    // using the types recorded in CreateView.
                    IList<JObject> objectsRaw = this.ExecuteQueryInternal(viewDefinition.TableDefinition, sql, null);

                    IDictionary<string, JToken> objects;
                    JObject parent, x, a, b;
                    int pos;

                    for (var rowIndex = 0; rowIndex < objectsRaw.Count; rowIndex++)
                    {
                        objects = parent = objectsRaw[rowIndex];
                        a = b = null;

                        foreach (var pair in objects.Keys)
                        {
                            // A column is nested only when its underscore sits at index 1, so
                            // 'a_title' goes into a as 'title', while 'ab_x' or 'title' stay only
                            // at the top level.
                            pos = pair.IndexOf('_');

                            if (pos == 1)
                            {
                                x = null;
                                // Other first letters with an underscore at index 1, such as
                                // 'c_x', are left alone.
                                switch (pair[0])
                                {
                                    case 'a':
                                        if (a == null) a = new JObject();
                                        x = a;
                                        break;
                                    case 'b':
                                        if (b == null) b = new JObject();
                                        x = b;
                                        break;
                                }

                                // The value is copied under the name after the prefix; the
                                // prefixed property stays on the row, so each nested value appears
                                // both flat and nested.
                                if (x != null) x.Add(new JProperty(pair.Substring(pos + 1), parent.Property(pair).Value));
                            }
                        }
                        if (a != null) parent.Add(new JProperty(viewDefinition.TableName1, a)); // all a props are stored under {tableName1} prop
                        if (b != null) parent.Add(new JProperty(viewDefinition.TableName2, b)); // all b props are stored under {tableName2} prop
                    }

                    return objectsRaw;
                }

                finally
                {
                    this.operationSemaphore.Release();
                }
            });
        }


        /// <summary>
        /// Maps a JSON token type to the column type name used for it. A Null token yields null
        /// only when allowNull is set, and any unlisted type throws NotSupportedException;
        /// CreateView passes false, so a sample item property holding null makes view creation
        /// throw.
        /// </summary>
        public static string GetStoreType(JTokenType type, bool allowNull)
        {
            switch (type)
            {
                case JTokenType.Boolean:
                    return "BOOLEAN";
                case JTokenType.Integer:
                    return "INTEGER";
                case JTokenType.Date:
                    return "DATETIME";
                case JTokenType.Float:
                    return "FLOAT";
                case JTokenType.String:
                    return "TEXT";
                case JTokenType.Guid:
                    return "GUID";
                case JTokenType.Object:
                case JTokenType.Array:
                    return "JSON";
                case JTokenType.Bytes:
                    return "BLOB";
                case JTokenType.Uri:
                    return "URI";
                case JTokenType.TimeSpan:
                    return "TIMESPAN";
                case JTokenType.Null:
                    if (allowNull)
                        return null;
                    else
                        throw new System.NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Property of type '{0}' is not supported.", type.ToString(CultureInfo.InvariantCulture)));
                default:
                    throw new System.NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Property of type '{0}' is not supported.", type.ToString(CultureInfo.InvariantCulture)));
            }
        }


        /// <summary>
        /// Describes one two-table join: which tables, whether each side's columns are prefixed,
        /// the join kind and condition, and, once CreateView has run, the column layout of the
        /// resulting view.
        /// </summary>
        private class ViewDefinition
        {
            private bool prefixed1, prefixed2, innerJoin;
            private string joinClause;

            public string TableName1 { get; private set;}
            public string TableName2 { get; private set; }
            /// <summary>
            /// Null until CreateView runs.
            /// </summary>
            public TableDefinition TableDefinition { get; set; }

            public ViewDefinition(string tableName1, bool nestInResult1, string tableName2, bool nestInResult2, bool innerJoin, string joinClause)
            {
                TableName1 = tableName1;
                this.prefixed1 = nestInResult1;
                TableName2 = tableName2;
                this.prefixed2 = nestInResult2;
                this.innerJoin = innerJoin;
                this.joinClause = joinClause;
            }

            public string CreateView(string viewName, IDictionary<string, JObject> tableMap)
            {
                var columnNames = new Dictionary<string, ColumnDefinition>();
                string prefix = null, colName = null;
                var builder = new StringBuilder(255);

                builder.AppendFormat("CREATE VIEW IF NOT EXISTS {0} AS SELECT ", viewName);

                // With nesting on, columns are aliased a_{name}; without it they keep their own
                // name, so a name shared by both tables ends up with the second table's entry in
                // columnNames.
                prefix = prefixed1 ? "a_" : string.Empty;
                int dots1;
                foreach (JProperty p in tableMap[TableName1].Properties())
                {
                    colName = string.Format("{0}{1}", prefix, p.Name);
                    // Each column's type comes from the token type of the sample value, through
                    // GetStoreType.
                    columnNames[colName] = new ColumnDefinition(colName, p.Value.Type, MobileServiceSQLiteStoreExtended.GetStoreType(p.Value.Type, false));
                    builder.AppendFormat("a.{0}", p.Name);
                    if (prefixed1)
                        builder.AppendFormat(" AS {0}", colName);
                    builder.Append(',');
                }

                // Marks where the first table's columns end, so the check below can tell whether
                // the second loop appended anything.
                dots1 = builder.Length;

                prefix = prefixed2 ? "b_" : string.Empty;
                foreach (JProperty p in tableMap[TableName2].Properties())
                {
                    colName = string.Format("{0}{1}", prefix, p.Name);
                    columnNames[colName] = new ColumnDefinition(colName, p.Value.Type, MobileServiceSQLiteStoreExtended.GetStoreType(p.Value.Type, false));
                    builder.AppendFormat("b.{0}", p.Name);
                    if (prefixed2)
                        builder.AppendFormat(" AS {0}", colName);
                    builder.Append(',');
                }

                // Drops the trailing comma left by the second loop when it appended at least one
                // column.
                if (builder.Length != dots1)
                {
                    builder.Length--;
                }

                // Example: tables Orders and Items, both nested, innerJoin true and clause
                // 'Orders.Id = Items.OrderId' give 'SELECT a.Id AS a_Id,...,b.OrderId AS b_OrderId
                // FROM Orders AS a INNER JOIN Items AS b ON a.Id = b.OrderId'; innerJoin false
                // gives LEFT JOIN.
                builder.AppendFormat(" FROM {0} AS a {1} JOIN {2} AS b ON {3}", TableName1, innerJoin ? "INNER" : "LEFT", TableName2,
                    joinClause
                        .Replace(string.Format("{0}.", TableName1), "a.")
                        .Replace(string.Format("{0}.", TableName2), "b."));

                // The view's column layout, plus the version system property, is kept so that
                // ExecuteViewAsync can read rows.
                TableDefinition = new TableDefinition(columnNames, MobileServiceSystemProperties.Version);

                return builder.ToString();
            }

        }
    }
}
