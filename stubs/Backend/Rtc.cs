// Stand-in for the ASP.NET SignalR 2 persistent connection that the mobile backend serves at /rtc and the app
// opens with Microsoft.AspNet.SignalR.Client's Connection (006 StoreManager.StartRealTimeClientAsync, with its
// X-ZUMO-AUTH header): negotiate (WebSockets refused, so the client takes serverSentEvents), connect and
// reconnect as an event stream, start, abort. The server only sends: each message is the text broadcast,
// "sessionId|sessionTimeId|capacityStatus", and the message id is its place in the list of all sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    public sealed partial class BackendServer
    {
        readonly List<string> rtcMessages = new List<string>();
        readonly Dictionary<string, CancellationTokenSource> rtcConnections = new Dictionary<string, CancellationTokenSource>();
        TaskCompletionSource rtcSignal = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>Sends a message to every connection on /rtc.</summary>
        public void Broadcast(string message)
        {
            TaskCompletionSource fired;
            lock (gate)
            {
                // Every broadcast stays in this list for the life of the server, where SignalR
                // keeps only a bounded buffer of recent messages, so a reconnect here can resume
                // from any earlier message id.
                rtcMessages.Add(message);
                fired = rtcSignal;
                rtcSignal = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            fired.TrySetResult();
        }

        async Task Rtc(HttpContext ctx, string action)
        {
            if (User(ctx) == null) { await Reply(ctx, 401, Message("Unauthorized")); return; }
            var q = ctx.Request.Query;
            if (action == "negotiate")
            {
                string id = Guid.NewGuid().ToString(), token = id + ":" + Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
                lock (gate) rtcConnections[token] = new CancellationTokenSource();
                await Reply(ctx, 200, new JsonObject
                {
                    ["Url"] = "/rtc", ["ConnectionToken"] = token, ["ConnectionId"] = id,
                    ["KeepAliveTimeout"] = 20.0, ["DisconnectTimeout"] = 30.0, ["ConnectionTimeout"] = 110.0,
                    ["TryWebSockets"] = false, ["ProtocolVersion"] = q["clientProtocol"].ToString() is string v && v != "" ? v : "1.5",
                    ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0,
                });
                return;
            }
            CancellationTokenSource aborted;
            lock (gate) rtcConnections.TryGetValue(q["connectionToken"].ToString(), out aborted);
            // Only the serverSentEvents transport is served: longPolling and the other transports
            // that a SignalR 2 server accepts are answered 400 here.
            if (aborted == null) await Reply(ctx, 400, Message("Unknown connection token"));
            else if (action == "start") await Reply(ctx, 200, new JsonObject { ["Response"] = "started" });
            else if (action == "abort")
            {
                lock (gate) rtcConnections.Remove(q["connectionToken"].ToString());
                aborted.Cancel();
            }
            else if (action is "connect" or "reconnect" && q["transport"] == "serverSentEvents")
                await Stream(ctx, action == "connect", aborted.Token);
            else await Reply(ctx, 400, Message("Unsupported: " + action + " over " + q["transport"]));
        }

        /// <summary>The serverSentEvents stream: the init message, then each message broadcast, with keep-alives.</summary>
        async Task Stream(HttpContext ctx, bool connect, CancellationToken aborted)
        {
            ctx.Response.ContentType = "text/event-stream";
            ctx.Response.Headers.CacheControl = "no-cache";
            int cursor;
            lock (gate)
                cursor = !connect && int.TryParse(ctx.Request.Query["messageId"], out int c) ? Math.Min(c, rtcMessages.Count) : rtcMessages.Count;
            using var stop = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, aborted, stopping);
            try
            {
                await Event(ctx, "initialized");
                if (connect) await Event(ctx, "{\"C\":\"" + cursor + "\",\"S\":1,\"M\":[]}");
                while (!stop.IsCancellationRequested)
                {
                    string[] pending;
                    Task signal;
                    lock (gate)
                    {
                        pending = rtcMessages.Skip(cursor).ToArray();
                        signal = rtcSignal.Task;
                    }
                    if (pending.Length > 0)
                    {
                        cursor += pending.Length;
                        var messages = new JsonArray(pending.Select(m => (JsonNode)JsonValue.Create(m)).ToArray());
                        await Event(ctx, new JsonObject { ["C"] = cursor.ToString(), ["M"] = messages }.ToJsonString());
                    }
                    else if (await Task.WhenAny(signal, Task.Delay(10000, stop.Token)) != signal && !stop.IsCancellationRequested)
                        await Event(ctx, "{}"); // keep-alive
                }
            }
            catch (Exception e) when (e is OperationCanceledException || e is System.IO.IOException)
            {
            }
        }

        static async Task Event(HttpContext ctx, string data)
        {
            await ctx.Response.WriteAsync("data: " + data + "\n\n");
            await ctx.Response.Body.FlushAsync();
        }
    }
}
