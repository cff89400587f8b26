// Stand-in for every server the app calls, on one origin (127.0.0.1, the port given), told apart by path:
// - the app's mobile backend (006 StoreManager, an Azure Mobile Apps backend): /tables/{Name}, the custom
//   APIs /api/login (POST log in, PATCH forgot password), /api/AppInfo, /api/TestingCenter (its waiting time),
//   /api/push/{installationId}, and the SignalR 2 persistent connection at /rtc (Rtc.cs);
// - the sync backend (003 AzureDataService) and the events backend (001 PersistentProfileManager, with its
//   X-DRARORO-AUTH header): the same /tables protocol (Tables.cs);
// - the indoor-maps REST API (003 RestService): /api/locations/{app}[/placemarks|/maps|/asset-beacons[/{mac}]]
//   with "Authorization: Token", /api/sharing/users/{key}[/friends] with Basic auth;
// - the login server (006 LoginPickerViewModel): /as/introspect.oauth2 and /as/revoke_token.oauth2.
// Rows live in memory, loaded from a JSON data file (example-data.json shows every key); every reply is
// computed from those rows and the request, and what is written is kept. Run:
//   dotnet run --project stubs/Backend -- <port> <data.json>
// Tests start it in-process with BackendServer.Start(port, dataJsonOrPath) (port 0 picks a free one),
// read rows with Rows("Bookmark") (also "Installations", "PasswordResets") and push with Broadcast("s|t|1").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: Backend <port> <data.json>");
                return 2;
            }
            await using var server = BackendServer.Start(port, args[1], Console.WriteLine);
            Console.WriteLine("Backend listening on " + server.Url);
            var stop = new TaskCompletionSource();
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.TrySetResult(); });
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.TrySetResult(); });
            await stop.Task;
            return 0;
        }
    }

    public sealed partial class BackendServer : IDisposable, IAsyncDisposable
    {
        readonly object gate = new object();
        readonly JsonObject data;
        readonly Dictionary<string, List<JsonObject>> tables = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<JsonObject>> records = new Dictionary<string, List<JsonObject>>(); // not tables: push installations, reset requests
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>(); // X-ZUMO-AUTH token -> user id
        readonly Action<string> log;
        WebApplication app;
        CancellationToken stopping;

        public int Port { get; private set; }
        public string Url => "http://127.0.0.1:" + Port + "/";

        BackendServer(JsonObject data, Action<string> log)
        {
            this.data = data;
            this.log = log;
            foreach (var t in Obj(data["Tables"]))
                tables[t.Key] = ((JsonArray)t.Value).Select(r => NewRow((JsonObject)r.DeepClone(), null)).ToList();
            foreach (var t in Obj(data["Tokens"]))
                tokens[t.Key] = Str(t.Value);
        }

        /// <summary>Starts the server on 127.0.0.1:port (0 = any free port) with the data file's text or path.</summary>
        public static BackendServer Start(int port, string dataJsonOrPath, Action<string> log = null)
        {
            string text = dataJsonOrPath.TrimStart().StartsWith("{") ? dataJsonOrPath : File.ReadAllText(dataJsonOrPath);
            var server = new BackendServer((JsonObject)JsonNode.Parse(text), log);
            // The empty builder reads no settings files, so many servers in one test run watch no files.
            var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseKestrelCore().ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
            builder.Services.Configure<HostOptions>(o => o.ShutdownTimeout = TimeSpan.FromSeconds(2));
            server.app = builder.Build();
            server.app.Run(server.Handle);
            server.stopping = server.app.Lifetime.ApplicationStopping;
            server.app.StartAsync().GetAwaiter().GetResult();
            server.Port = new Uri(server.app.Services.GetRequiredService<Microsoft.AspNetCore.Hosting.Server.IServer>()
                .Features.Get<IServerAddressesFeature>().Addresses.First()).Port;
            return server;
        }

        /// <summary>Copies of the stored rows of a table (deleted ones included), or of "Installations" / "PasswordResets".</summary>
        public IReadOnlyList<JsonObject> Rows(string table)
        {
            lock (gate)
                return (tables.TryGetValue(table, out var rows) || records.TryGetValue(table, out rows) ? rows : new List<JsonObject>()).Select(r => (JsonObject)r.DeepClone()).ToList();
        }

        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();

        public async ValueTask DisposeAsync()
        {
            var running = Interlocked.Exchange(ref app, null);
            if (running == null) return;
            await running.StopAsync();
            await running.DisposeAsync();
        }

        async Task Handle(HttpContext ctx)
        {
            // Empty segments dropped: the app names the real-time endpoint "…example//rtc".
            string[] seg = (ctx.Request.Path.Value ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            bool api = Is(seg, 0, "api") && seg.Length >= 2;
            try
            {
                if (Is(seg, 0, "tables") && seg.Length >= 2) await Tables(ctx, seg);
                else if (Is(seg, 0, "rtc") && seg.Length == 2) await Rtc(ctx, seg[1]);
                else if (Is(seg, 0, "as") && seg.Length == 2) await OAuth(ctx, seg[1]);
                else if (api && Is(seg, 1, "locations") && seg.Length >= 3) await Locations(ctx, seg);
                else if (api && Is(seg, 1, "sharing") && Is(seg, 2, "users") && seg.Length >= 4) await Sharing(ctx, seg);
                else if (api && Is(seg, 1, "login") && seg.Length == 2) await Login(ctx);
                else if (api && Is(seg, 1, "AppInfo") && seg.Length == 2 && ctx.Request.Method == "GET")
                    await Reply(ctx, data["AppInfo"] == null ? 404 : 200, data["AppInfo"]?.DeepClone());
                else if (api && Is(seg, 1, "TestingCenter") && seg.Length == 2 && ctx.Request.Method == "GET")
                    await Reply(ctx, data["TestingCenter"] == null ? 404 : 200, data["TestingCenter"]?.DeepClone());
                else if (api && Is(seg, 1, "push") && seg.Length == 3) await Push(ctx, seg[2]);
                else await Reply(ctx, 404, Message("No route for " + ctx.Request.Method + " " + ctx.Request.Path));
            }
            catch (FormatException e)
            {
                await Reply(ctx, 400, Message(e.Message));
            }
            log?.Invoke(ctx.Request.Method + " " + ctx.Request.Path + ctx.Request.QueryString + " -> " + ctx.Response.StatusCode);
        }

        // ---- custom APIs of the mobile backend ----

        async Task Login(HttpContext ctx)
        {
            var body = await Body(ctx);
            if (ctx.Request.Method == "PATCH")
            {
                // Forgot password: the body is the e-mail as a JSON string (the app encodes it twice).
                string email = Str(body);
                if (email != null && email.StartsWith("\"")) email = Str(JsonNode.Parse(email));
                bool known;
                lock (gate)
                {
                    known = Account(email) != null;
                    if (known) Record("PasswordResets").Add(new JsonObject { ["Email"] = email, ["At"] = Stamp() });
                }
                await Reply(ctx, 200, JsonValue.Create(known ? "A password reset e-mail has been sent to " + email : "No account matches " + email));
                return;
            }
            if (ctx.Request.Method != "POST") { await Reply(ctx, 405, null); return; }
            int status;
            JsonNode reply;
            string refused = null;
            lock (gate)
            {
                var account = Account(Str(Get(body as JsonObject, "UserName")));
                if (account == null || Str(account["Password"]) != Str(Get((JsonObject)body, "Password")))
                    (status, reply) = (401, Message("The credentials you supplied are invalid"));
                else if ((refused = Str(account["Refused"])) != null)
                    (status, reply) = (416, Message(refused));
                else
                    (status, reply) = (200, LoginResult(account));
            }
            // A refused account (e.g. not yet registered) is answered 416 with the reason the app shows.
            if (refused != null) ctx.Features.Get<IHttpResponseFeature>().ReasonPhrase = refused;
            await Reply(ctx, status, reply);
        }

        /// <summary>A LoginResult with a fresh token for the account. Caller holds the gate.</summary>
        JsonObject LoginResult(JsonObject account)
        {
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            tokens[token] = Str(account["UserId"]);
            return new JsonObject
            {
                ["User"] = new JsonObject { ["UserId"] = Str(account["UserId"]), ["MobileServiceAuthenticationToken"] = token },
                ["Tags"] = account["Tags"]?.DeepClone() ?? new JsonArray(),
                ["CanView"] = account["CanView"]?.DeepClone() ?? false,
            };
        }

        JsonObject Account(string userName) =>
            Arr(data["Accounts"]).OfType<JsonObject>().FirstOrDefault(a => string.Equals(Str(a["UserName"]), userName, StringComparison.OrdinalIgnoreCase));

        async Task Push(HttpContext ctx, string installationId)
        {
            var body = await Body(ctx) as JsonObject ?? new JsonObject();
            if (User(ctx) == null) { await Reply(ctx, 401, Message("Unauthorized")); return; }
            JsonObject stored;
            lock (gate)
            {
                var list = Record("Installations");
                stored = list.FirstOrDefault(i => Str(i["InstallationId"]) == installationId);
                list.Remove(stored);
                if (ctx.Request.Method == "PUT")
                {
                    body["InstallationId"] = installationId;
                    list.Add(stored = body);
                }
                stored = (JsonObject)stored?.DeepClone();
            }
            await Reply(ctx, 200, stored);
        }

        /// <summary>The user id of a valid X-ZUMO-AUTH token, or null.</summary>
        string User(HttpContext ctx)
        {
            lock (gate)
                return tokens.TryGetValue(ctx.Request.Headers["X-ZUMO-AUTH"].ToString(), out var user) ? user : null;
        }

        // ---- indoor-maps REST API ----

        async Task Locations(HttpContext ctx, string[] seg)
        {
            var location = Obj(data["Meridian"]?["Locations"]).FirstOrDefault(l => l.Key == seg[2]).Value as JsonObject;
            string auth = ctx.Request.Headers.Authorization.ToString();
            if (location == null) { await Reply(ctx, 404, Detail("Not found.")); return; }
            if (auth != "Token " + Str(location["Token"])) { await Reply(ctx, 401, Detail("Invalid token.")); return; }
            string what = seg.Length > 3 ? seg[3].ToLowerInvariant() : "";
            JsonArray list = what == "placemarks" ? Arr(location["Placemarks"]) : what == "maps" ? Arr(location["Maps"])
                : what == "asset-beacons" ? Arr(location["AssetBeacons"]) : null;
            if (seg.Length == 3)
                await Reply(ctx, 200, location["Details"]?.DeepClone() ?? new JsonObject { ["id"] = seg[2] });
            else if (list == null || seg.Length > 5 || (seg.Length == 5 && what != "asset-beacons"))
                await Reply(ctx, 404, Detail("Not found."));
            else if (seg.Length == 5)
            {
                var tag = list.OfType<JsonObject>().FirstOrDefault(t => string.Equals(Str(t["mac"]), seg[4], StringComparison.OrdinalIgnoreCase));
                await Reply(ctx, tag == null ? 404 : 200, tag?.DeepClone() ?? Detail("Not found."));
            }
            else
            {
                // Pages of PageSize rows (placemarks only; the code reads one page of the others), "next" absolute.
                int size = what == "placemarks" ? (int?)data["Meridian"]["PageSize"] ?? 100 : Math.Max(1, list.Count);
                int page = int.TryParse(ctx.Request.Query["page"], out int p) && p > 0 ? p : 1;
                var rows = list.Skip((page - 1) * size).Take(size).Select(r => r.DeepClone()).ToArray();
                string next = page * size < list.Count
                    ? ctx.Request.Scheme + "://" + ctx.Request.Host + "/api/locations/" + seg[2] + "/" + what + "?page=" + (page + 1) : null;
                await Reply(ctx, 200, new JsonObject { ["count"] = list.Count, ["next"] = next, ["results"] = new JsonArray(rows) });
            }
        }

        async Task Sharing(HttpContext ctx, string[] seg)
        {
            var (key, password) = Basic(ctx);
            var users = Arr(data["Sharing"]).OfType<JsonObject>().ToList();
            var me = users.FirstOrDefault(u => Str(u["Key"]) == key && Str(u["Password"]) == password);
            if (me == null) await Reply(ctx, 401, Detail("Invalid username/password."));
            else if (seg[3] != key) await Reply(ctx, 403, Detail("You do not have permission to perform this action."));
            else if (seg.Length == 4) await Reply(ctx, 200, me["Profile"]?.DeepClone());
            else if (seg.Length == 5 && seg[4] == "friends")
            {
                var friends = Arr(me["Friends"]).Select(Str).Select(k => users.FirstOrDefault(u => Str(u["Key"]) == k)?["Profile"]?.DeepClone())
                    .Where(f => f != null).ToArray();
                await Reply(ctx, 200, new JsonObject { ["next"] = null, ["results"] = new JsonArray(friends) });
            }
            else await Reply(ctx, 404, Detail("Not found."));
        }

        // ---- login server: token introspection and revocation ----

        async Task OAuth(HttpContext ctx, string endpoint)
        {
            bool introspect = endpoint == "introspect.oauth2";
            if (ctx.Request.Method != "POST" || (!introspect && endpoint != "revoke_token.oauth2")) { await Reply(ctx, 404, Detail("Not found")); return; }
            var (client, secret) = Basic(ctx);
            string token = ctx.Request.HasFormContentType ? (await ctx.Request.ReadFormAsync())["token"].ToString() : "";
            if (client == null || Str(data["OAuth"]?["Clients"]?[client]) != secret)
            {
                await Reply(ctx, 401, new JsonObject { ["error"] = "invalid_client", ["detail"] = "Invalid client credentials" });
                return;
            }
            if (token == "") { await Reply(ctx, 400, new JsonObject { ["error"] = "invalid_request", ["detail"] = "The token parameter is required" }); return; }
            JsonObject answer;
            lock (gate)
            {
                var row = Arr(data["OAuth"]["Tokens"]).OfType<JsonObject>().FirstOrDefault(t => Str(t["token"]) == token);
                if (!introspect)
                {
                    if (row != null) row["active"] = false;
                    answer = null;
                }
                else if (row == null || (bool?)row["active"] != true) answer = new JsonObject { ["active"] = false };
                else
                {
                    answer = (JsonObject)row.DeepClone();
                    answer.Remove("token");
                }
            }
            ctx.Response.StatusCode = 200;
            if (answer != null) await Reply(ctx, 200, answer);
        }

        // ---- helpers ----

        static (string, string) Basic(HttpContext ctx)
        {
            string auth = ctx.Request.Headers.Authorization.ToString();
            if (!auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return (null, null);
            string pair;
            // RFC 6749 has OAuth clients form-urlencode the client id and secret before Base64,
            // and a server that follows it decodes them again. This helper does no such decoding
            // and compares the raw text on either side of the first colon, so on the /as endpoints
            // it agrees with such a server only while neither value holds characters that form
            // encoding changes.
            try { pair = Encoding.Latin1.GetString(Convert.FromBase64String(auth.Substring(6).Trim())); }
            catch (FormatException) { return (null, null); }
            int colon = pair.IndexOf(':');
            return colon < 0 ? (pair, "") : (pair.Substring(0, colon), pair.Substring(colon + 1));
        }

        static async Task<JsonNode> Body(HttpContext ctx)
        {
            string text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
            try { return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text); }
            catch (System.Text.Json.JsonException e) { throw new FormatException("Body is not JSON: " + e.Message); }
        }

        static Task Reply(HttpContext ctx, int status, JsonNode body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            return ctx.Response.WriteAsync(body?.ToJsonString() ?? "null");
        }

        static JsonObject Message(string text) => new JsonObject { ["message"] = text };
        static JsonObject Detail(string text) => new JsonObject { ["detail"] = text };
        static bool Is(string[] seg, int i, string value) => seg.Length > i && string.Equals(seg[i], value, StringComparison.OrdinalIgnoreCase);
        static JsonObject Obj(JsonNode n) => n as JsonObject ?? new JsonObject();
        static JsonArray Arr(JsonNode n) => n as JsonArray ?? new JsonArray();

        static string Str(JsonNode n) =>
            n is JsonValue v ? (v.TryGetValue(out string s) ? s : v.ToJsonString()) : n?.ToJsonString();

        /// <summary>A property by name, ignoring case (filters say fullName where rows say FullName).</summary>
        internal static JsonNode Get(JsonObject o, string name) =>
            o == null ? null : o.TryGetPropertyValue(name, out var v) ? v : o.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        List<JsonObject> Record(string name)
        {
            if (!records.TryGetValue(name, out var rows)) records[name] = rows = new List<JsonObject>();
            return rows;
        }
    }
}
