// Stand-in for the Azure Mobile Apps table protocol (ZUMO-API-VERSION 2.0.0) that the mobile backend, the
// sync backend and the events backend serve: /tables/{Name}[/{id}] with GET ($filter, $orderby, $skip, $top,
// __includeDeleted), POST, PATCH and DELETE; each row keeps id, createdAt, updatedAt, version and deleted
// (deletes are soft, so incremental pulls see them). Also the backend's own rules on those tables: rows
// that carry a UserId are read by their owner only, and UserSchedule bookings are refused (403) when the
// session time is full or the user holds another time of the same session; bookings recount the
// session time's CapacityStatus, and each change of it is broadcast on /rtc as "sessionId|timeId|status".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed partial class BackendServer
    {
        static readonly string[] SystemColumns = { "createdAt", "updatedAt", "version", "deleted" };
        DateTimeOffset lastStamp;
        long versions;

        /// <summary>Now, as the protocol writes it, strictly later than the last one handed out.</summary>
        string Stamp()
        {
            var now = DateTimeOffset.FromUnixTimeMilliseconds(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            lastStamp = now > lastStamp ? now : lastStamp.AddMilliseconds(1);
            return lastStamp.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>The row with "id" first and the system columns it lacks filled in.</summary>
        JsonObject NewRow(JsonObject row, string id)
        {
            string idKey = row.Select(p => p.Key).FirstOrDefault(k => string.Equals(k, "id", StringComparison.OrdinalIgnoreCase));
            if (idKey != null) { id ??= Str(row[idKey]); row.Remove(idKey); }
            var result = new JsonObject { ["id"] = string.IsNullOrEmpty(id) ? Guid.NewGuid().ToString() : id };
            foreach (var p in row.ToList()) { row.Remove(p.Key); result[p.Key] = p.Value; }
            string now = Stamp();
            result["createdAt"] ??= now;
            result["updatedAt"] ??= now;
            result["version"] ??= (++versions).ToString("x8");
            result["deleted"] ??= false;
            return result;
        }

        void Touch(JsonObject row)
        {
            row["updatedAt"] = Stamp();
            row["version"] = (++versions).ToString("x8");
        }

        /// <summary>
        /// Every table here deletes softly, whereas in Azure Mobile Apps soft delete is a per-table
        /// option and a table without it removes the row outright.
        /// </summary>
        static bool Deleted(JsonObject row) => (bool?)row["deleted"] == true;

        async Task Tables(HttpContext ctx, string[] seg)
        {
            string method = ctx.Request.Method;
            JsonNode body = method == "POST" || method == "PATCH" ? await Body(ctx) : null;
            int status;
            JsonNode reply;
            lock (gate)
                (status, reply) = TableCall(ctx, seg[1], seg.Length > 2 ? seg[2] : null, method, body);
            if (reply is JsonObject o && o["version"] != null && status < 300)
                ctx.Response.Headers.ETag = "\"" + Str(o["version"]) + "\"";
            await Reply(ctx, status, reply);
        }

        (int, JsonNode) TableCall(HttpContext ctx, string name, string id, string method, JsonNode body)
        {
            var headers = ctx.Request.Headers;
            string token = headers["X-ZUMO-AUTH"].ToString(), user = null;
            // The events backend's key: a request that carries one must carry a key of the data (the app sends
            // the header empty when its user has no key: an anonymous request).
            if (headers["X-DRARORO-AUTH"].ToString() != "" && !Arr(data["EventsAuthKeys"]).Select(Str).Contains(headers["X-DRARORO-AUTH"].ToString()))
                return (401, Message("Unauthorized"));
            if (token != "")
            {
                // An expired token is answered 409 with a fresh LoginResult: the app re-logs in and retries.
                if (Str(data["ExpiredTokens"]?[token]) is string expired && Arr(data["Accounts"]).OfType<JsonObject>()
                        .FirstOrDefault(a => Str(a["UserId"]) == expired) is JsonObject account)
                {
                    ((JsonObject)data["ExpiredTokens"]).Remove(token);
                    return (409, LoginResult(account));
                }
                if (!tokens.TryGetValue(token, out user)) return (401, Message("Unauthorized"));
            }
            else if (!Arr(data["PublicTables"]).Select(Str).Contains(name, StringComparer.OrdinalIgnoreCase))
                return (401, Message("Unauthorized"));
            if (!tables.TryGetValue(name, out var rows)) return (404, Message("No table " + name));

            bool Visible(JsonObject r) => user == null || (string.Equals(name, "User", StringComparison.OrdinalIgnoreCase)
                ? Str(r["id"]) == user : Str(Get(r, "UserId")) is not string owner || owner == user);
            var row = id == null ? null : rows.FirstOrDefault(r => Str(r["id"]) == id && !Deleted(r));
            string ifMatch = headers.IfMatch.ToString().Trim('"');
            if (row != null && ifMatch != "" && ifMatch != "*" && ifMatch != Str(row["version"]))
                return (412, row.DeepClone());

            if (method == "GET" && id == null)
                return (200, Query(ctx.Request.Query, rows.Where(Visible)));
            if (method == "GET")
                return row == null || !Visible(row) ? (404, Message("Not found")) : (200, row.DeepClone());
            if (method == "POST" && id == null)
            {
                if (body is not JsonObject item) return (400, Message("The body must be a JSON object"));
                item = (JsonObject)item.DeepClone();
                foreach (var c in SystemColumns) item.Remove(c);
                item = NewRow(item, null);
                var old = rows.FirstOrDefault(r => Str(r["id"]) == Str(item["id"]));
                if (old != null && !Deleted(old)) return (409, old.DeepClone());
                if (Refusal(name, item, false) is string refused) return (403, JsonValue.Create(refused));
                rows.Remove(old); // inserting a deleted id again brings it back
                rows.Add(item);
                AfterWrite(name, item, null);
                return (201, item.DeepClone());
            }
            if (row == null || id == null) return (404, Message("Not found"));
            string oldStatus = Str(Get(row, "CapacityStatus"));
            if (method == "PATCH")
            {
                if (body is not JsonObject changes) return (400, Message("The body must be a JSON object"));
                var merged = (JsonObject)row.DeepClone();
                foreach (var p in changes.Where(p => !SystemColumns.Contains(p.Key) && !string.Equals(p.Key, "id", StringComparison.OrdinalIgnoreCase)))
                    merged[row.Select(q => q.Key).FirstOrDefault(k => string.Equals(k, p.Key, StringComparison.OrdinalIgnoreCase)) ?? p.Key] = p.Value?.DeepClone();
                if (Refusal(name, merged, Str(Get(row, "SessionTimeId")) == Str(Get(merged, "SessionTimeId"))) is string refused)
                    return (403, JsonValue.Create(refused));
                foreach (var p in merged.ToList()) { merged.Remove(p.Key); row[p.Key] = p.Value; }
            }
            else if (method == "DELETE")
                row["deleted"] = true;
            else
                return (405, Message("Method not allowed"));
            Touch(row);
            AfterWrite(name, row, oldStatus);
            return (200, row.DeepClone());
        }

        static JsonArray Query(IQueryCollection q, IEnumerable<JsonObject> rows)
        {
            if (!string.Equals(q["__includeDeleted"], "true", StringComparison.OrdinalIgnoreCase))
                rows = rows.Where(r => !Deleted(r));
            if (q["$filter"].ToString() is string filter && filter != "")
                rows = rows.Where(Filter.Parse(filter));
            var order = Comparer<object>.Create((x, y) => x == null ? (y == null ? 0 : -1) : y == null ? 1 : Filter.Cmp(x, y) ?? 0);
            IOrderedEnumerable<JsonObject> sorted = null;
            foreach (var clause in q["$orderby"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var parts = clause.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                bool desc = parts.Length > 1 && parts[1] == "desc";
                Func<JsonObject, object> key = r => Filter.Val(Get(r, parts[0]));
                sorted = sorted == null ? (desc ? rows.OrderByDescending(key, order) : rows.OrderBy(key, order))
                    : (desc ? sorted.ThenByDescending(key, order) : sorted.ThenBy(key, order));
            }
            rows = sorted ?? rows;
            if (int.TryParse(q["$skip"], out int skip)) rows = rows.Skip(skip);
            // With no $top, every matching row comes back in one reply, whereas Azure Mobile Apps
            // servers cap a page (50 rows by default) and the client pages on with $skip.
            if (int.TryParse(q["$top"], out int top)) rows = rows.Take(top);
            return new JsonArray(rows.Select(r => r.DeepClone()).ToArray());
        }

        /// <summary>Why a UserSchedule booking is refused, or null. heldBefore: the row already held this time.</summary>
        string Refusal(string name, JsonObject booking, bool heldBefore)
        {
            if (!string.Equals(name, "UserSchedule", StringComparison.OrdinalIgnoreCase)) return null;
            string id = Str(booking["id"]), session = Str(Get(booking, "SessionId")), time = Str(Get(booking, "SessionTimeId"));
            var others = tables[name].Where(r => !Deleted(r) && Str(r["id"]) != id).ToList();
            if (others.Any(r => Str(Get(r, "UserId")) == Str(Get(booking, "UserId")) && Str(Get(r, "SessionId")) == session && Str(Get(r, "SessionTimeId")) != time))
                return "You have already booked this session at another time";
            var slot = SessionTime(time);
            int capacity = Int(slot, "Capacity");
            if (!heldBefore && slot != null && (Int(slot, "CapacityStatus") == 1
                    || capacity > 0 && others.Count(r => Str(Get(r, "SessionTimeId")) == time) >= capacity))
                return "There are no more spaces available in this session";
            return null;
        }

        /// <summary>Recounts a booked session time, and broadcasts a session time whose CapacityStatus changed.</summary>
        void AfterWrite(string name, JsonObject row, string oldStatus)
        {
            if (string.Equals(name, "UserSchedule", StringComparison.OrdinalIgnoreCase)
                && SessionTime(Str(Get(row, "SessionTimeId"))) is JsonObject slot && Int(slot, "Capacity") is int capacity && capacity > 0)
            {
                int booked = tables[name].Count(r => !Deleted(r) && Str(Get(r, "SessionTimeId")) == Str(slot["id"]));
                int status = booked >= capacity ? 1 : booked * 10 >= capacity * 9 ? 2 : 0;
                if (Int(slot, "CapacityStatus") != status)
                {
                    string before = Str(Get(slot, "CapacityStatus"));
                    slot["CapacityStatus"] = status;
                    Touch(slot);
                    AfterWrite("SessionTime", slot, before);
                }
            }
            else if (name.EndsWith("SessionTime", StringComparison.OrdinalIgnoreCase) && Str(Get(row, "CapacityStatus")) != oldStatus)
                Broadcast(Str(Get(row, "SessionId")) + "|" + Str(row["id"]) + "|" + Str(Get(row, "CapacityStatus")));
        }

        JsonObject SessionTime(string id) =>
            tables.TryGetValue("SessionTime", out var times) ? times.FirstOrDefault(t => Str(t["id"]) == id && !Deleted(t)) : null;

        static int Int(JsonObject o, string key) => int.TryParse(Str(Get(o, key)), out int i) ? i : 0;
    }

    /// <summary>The OData $filter subset the clients send: and/or/not, eq ne gt ge lt le, parentheses,
    /// 'strings', numbers, true/false/null, datetimeoffset'…'/datetime'…' and property names.</summary>
    sealed class Filter
    {
        static readonly Regex Token = new Regex(@"\G\s*(?:(?<s>'(?:[^']|'')*')|(?<t>[A-Za-z]+'(?:[^']|'')*')|(?<p>[()])|(?<n>-?\d+(?:\.\d+)?(?:[eE][+-]?\d+)?)[dDfFmMlL]?|(?<w>[A-Za-z_$][\w$./]*))");
        static readonly string[] Ops = { "eq", "ne", "gt", "ge", "lt", "le" };
        readonly List<(string Kind, string Text)> tokens = new List<(string, string)>();
        int pos;

        public static Func<JsonObject, bool> Parse(string text)
        {
            var f = new Filter();
            int at = 0;
            for (Match m; at < text.Length && (m = Token.Match(text, at)).Success && m.Length > 0; at += m.Length)
                f.tokens.Add(new[] { "s", "t", "p", "n", "w" }.Select(g => (g, m.Groups[g])).Where(g => g.Item2.Success).Select(g => (g.g, g.Item2.Value)).First());
            if (text.Substring(at).Trim() != "") throw new FormatException("Cannot read $filter at: " + text.Substring(at));
            var e = f.Or();
            // A function call such as startswith(Name,'x') reads as a property followed by an
            // unexpected '(' and is refused here, where an OData service evaluates it.
            if (f.pos != f.tokens.Count) throw new FormatException("Unexpected '" + f.tokens[f.pos].Text + "' in $filter");
            return r => e(r) is bool b && b;
        }

        bool Next(string text)
        {
            if (pos < tokens.Count && string.Equals(tokens[pos].Text, text, StringComparison.OrdinalIgnoreCase) && tokens[pos].Kind is "w" or "p") { pos++; return true; }
            return false;
        }

        Func<JsonObject, object> Or()
        {
            var left = And();
            while (Next("or")) { var a = left; var b = And(); left = r => a(r) is true || b(r) is true; }
            return left;
        }

        Func<JsonObject, object> And()
        {
            var left = Not();
            while (Next("and")) { var a = left; var b = Not(); left = r => a(r) is true && b(r) is true; }
            return left;
        }

        Func<JsonObject, object> Not()
        {
            if (Next("not")) { var e = Not(); return r => e(r) is not true; }
            var left = Primary();
            foreach (var op in Ops)
                if (Next(op))
                {
                    var right = Primary();
                    return r => Compare(op, left(r), right(r));
                }
            return left;
        }

        Func<JsonObject, object> Primary()
        {
            if (pos >= tokens.Count) throw new FormatException("$filter ends too early");
            if (Next("("))
            {
                var e = Or();
                if (!Next(")")) throw new FormatException("Missing ')' in $filter");
                return e;
            }
            var (kind, text) = tokens[pos++];
            object value;
            if (kind == "s") value = text.Substring(1, text.Length - 2).Replace("''", "'");
            else if (kind == "n") value = double.Parse(text, CultureInfo.InvariantCulture);
            else if (kind == "t")
            {
                string inner = text.Substring(text.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
                value = text.StartsWith("datetime", StringComparison.OrdinalIgnoreCase)
                    ? DateTimeOffset.Parse(inner.Replace(' ', '+'), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal) : inner;
            }
            else if (kind == "w" && text is "true" or "false") value = text == "true";
            else if (kind == "w" && text == "null") value = null;
            else if (kind == "w") return r => Val(BackendServer.Get(r, text));
            else throw new FormatException("Unexpected '" + text + "' in $filter");
            return r => value;
        }

        static bool Compare(string op, object a, object b)
        {
            if (a == null || b == null) return op == "eq" ? a == b : op == "ne" && a != b;
            int? c = Cmp(a, b);
            if (c == null) return op == "ne";
            return op switch { "eq" => c == 0, "ne" => c != 0, "gt" => c > 0, "ge" => c >= 0, "lt" => c < 0, _ => c <= 0 };
        }

        /// <summary>Orders two values; dates and numbers read from strings where the other side is one.</summary>
        public static int? Cmp(object a, object b)
        {
            if (a is DateTimeOffset || b is DateTimeOffset)
                return Date(a) is DateTimeOffset x && Date(b) is DateTimeOffset y ? x.CompareTo(y) : null;
            if (a is double || b is double)
                return Number(a) is double x && Number(b) is double y ? x.CompareTo(y) : null;
            if (a is bool || b is bool)
                return a is bool x && b is bool y ? x.CompareTo(y) : null;
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        static DateTimeOffset? Date(object o) => o is DateTimeOffset d ? d
            : o is string s && DateTimeOffset.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out d) ? d : null;

        static double? Number(object o) => o is double d ? d
            : o is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : null;

        public static object Val(JsonNode n)
        {
            if (n is not JsonValue v) return n?.ToJsonString();
            if (v.TryGetValue(out string s)) return s;
            if (v.TryGetValue(out bool b)) return b;
            return v.TryGetValue(out double d) ? d : v.ToJsonString();
        }
    }
}
