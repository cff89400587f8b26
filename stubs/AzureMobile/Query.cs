// Stand-in for the Azure Mobile Apps query support: OData query descriptions for local store reads,
// LINQ predicates turned into OData $filter text for pulls, and OData $filter turned into SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Microsoft.WindowsAzure.MobileServices.Query
{
    public class MobileServiceTableQueryDescription
    {
        public MobileServiceTableQueryDescription(string tableName) { TableName = tableName; }
        public string TableName { get; }
        /// <summary>The OData $filter text, or null.</summary>
        public string Filter { get; set; }

        /// <summary>Reads the $filter option of an OData query string such as "$filter=Category eq 3".</summary>
        public static MobileServiceTableQueryDescription Parse(string tableName, string query)
        {
            var d = new MobileServiceTableQueryDescription(tableName);
            // Only $filter is read, and $orderby, $skip, $top, $select and any other option are
            // dropped, whereas the library's Parse reads them into the description. For
            // "?$filter=Category%20eq%203&$top=5", Filter becomes "Category eq 3" and the $top is
            // lost.
            foreach (var part in (query ?? "").TrimStart('?').Split('&'))
                if (part.StartsWith("$filter="))
                    d.Filter = Uri.UnescapeDataString(part.Substring(8));
            return d;
        }
    }

    /// <summary>Turns a LINQ predicate into OData filter text; parts that do not touch the row are evaluated.</summary>
    static class ODataExpression
    {
        public static string Translate(LambdaExpression predicate, JsonSerializerSettings settings) =>
            Visit(predicate.Body, (settings.ContractResolver as MobileServiceContractResolver) ?? new MobileServiceContractResolver());

        static readonly Dictionary<ExpressionType, string> ops = new Dictionary<ExpressionType, string> {
            [ExpressionType.AndAlso] = "and", [ExpressionType.OrElse] = "or", [ExpressionType.Equal] = "eq", [ExpressionType.NotEqual] = "ne",
            [ExpressionType.GreaterThan] = "gt", [ExpressionType.GreaterThanOrEqual] = "ge", [ExpressionType.LessThan] = "lt", [ExpressionType.LessThanOrEqual] = "le" };

        static string Visit(Expression e, MobileServiceContractResolver names)
        {
            if (!new ParameterFinder().Uses(e))
                return Literal(Expression.Lambda(e).Compile().DynamicInvoke());
            switch (e)
            {
                case BinaryExpression b when ops.ContainsKey(b.NodeType):
                    return "(" + Visit(b.Left, names) + " " + ops[b.NodeType] + " " + Visit(b.Right, names) + ")";
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return "not(" + Visit(u.Operand, names) + ")";
                case UnaryExpression u when u.NodeType == ExpressionType.Convert:
                    return Visit(u.Operand, names);
                case MemberExpression m when m.Expression is ParameterExpression:
                    return names.NameOf(m.Expression.Type, m.Member.Name);
            }
            // A method call on the row, such as string Contains or StartsWith, ends here with
            // NotSupportedException, whereas the library translates such calls into OData
            // functions.
            throw new NotSupportedException("The expression '" + e + "' is not supported in a pull query.");
        }

        static string Literal(object v)
        {
            switch (v)
            {
                case null: return "null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "true" : "false";
                case DateTime d: return "datetime'" + d.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset o: return "datetimeoffset'" + o.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture) + "'";
                case Enum en: return Convert.ToInt64(en).ToString(CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
            }
            return "'" + v.ToString().Replace("'", "''") + "'";
        }

        class ParameterFinder : ExpressionVisitor
        {
            bool found;
            public bool Uses(Expression e) { Visit(e); return found; }
            protected override Expression VisitParameter(ParameterExpression node) { found = true; return node; }
        }
    }

    /// <summary>Turns OData filter text into a SQL condition; every literal becomes a parameter.</summary>
    static class ODataSql
    {
        static readonly Regex token = new Regex(@"(datetime(offset)?)?'(?:[^']|'')*'|\(|\)|[^\s()]+");
        static readonly Dictionary<string, string> ops = new Dictionary<string, string> {
            ["eq"] = "=", ["ne"] = "<>", ["gt"] = ">", ["ge"] = ">=", ["lt"] = "<", ["le"] = "<=", ["and"] = "AND", ["or"] = "OR", ["not"] = "NOT" };

        public static string Where(string filter, Func<string, bool> isColumn, IDictionary<string, object> parameters)
        {
            var sql = new StringBuilder();
            var parts = token.Matches(filter).Cast<Match>().Select(m => m.Value).ToList();
            for (int i = 0; i < parts.Count; i++)
            {
                string t = parts[i], next = i + 1 < parts.Count ? parts[i + 1] : null;
                object value = null;
                if (ops.TryGetValue(t, out var op))
                    sql.Append(' ').Append(next == "null" && (t == "eq" || t == "ne") ? (t == "eq" ? "IS" : "IS NOT") : op).Append(' ');
                else if (t == "(" || t == ")") sql.Append(t);
                else if (t == "null") sql.Append("NULL");
                else if (isColumn(t)) sql.Append('[').Append(t).Append(']');
                else
                {
                    if (t == "true" || t == "false") value = t == "true" ? 1L : 0L;
                    else if (t.EndsWith("'"))
                    {
                        string s = t.Substring(t.IndexOf('\'') + 1, t.Length - t.IndexOf('\'') - 2).Replace("''", "'");
                        value = t.StartsWith("datetime") ? DateTimeOffset.Parse(s, CultureInfo.InvariantCulture).UtcDateTime.ToString(SQLiteStore.MobileServiceSQLiteStore.DateFormat, CultureInfo.InvariantCulture) : s;
                    }
                    else if (long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) value = l;
                    else value = double.Parse(t.TrimEnd('m', 'd', 'f', 'M', 'D', 'F'), CultureInfo.InvariantCulture);
                    string name = "@p" + parameters.Count;
                    parameters[name] = value;
                    sql.Append(name);
                }
            }
            return sql.ToString();
        }
    }
}
