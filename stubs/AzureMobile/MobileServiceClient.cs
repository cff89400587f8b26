// Stand-in for the Azure Mobile Apps client (MobileServiceClient and its support types): talks the
// Azure Mobile Apps HTTP protocol (/tables, /api, ZUMO-API-VERSION 2.0.0, X-ZUMO-AUTH) to the
// backend URL it is given. Written from the app's calls only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.MobileServices.Sync;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Microsoft.Azure.Mobile.Client
{
    /// <summary>Marks the package namespace that callers import; nothing in it is called.</summary>
    public static class MobileAppsClient { }
}

namespace Microsoft.WindowsAzure.MobileServices
{
    public class MobileServiceClient : IDisposable
    {
        /// <summary>Folder that relative store file names resolve to; tests may point it elsewhere.</summary>
        public static string DefaultDatabasePath { get; set; } =
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) is string d && d.Length > 0 ? d : Path.GetTempPath();

        /// <summary>
        /// A new id is made each time the process starts; the real client stores its installation
        /// id and reuses it across runs.
        /// </summary>
        static readonly string installationId = Guid.NewGuid().ToString();
        readonly HttpClient http;

        public MobileServiceClient(string mobileAppUri, params HttpMessageHandler[] handlers)
        {
            MobileAppUri = new Uri(mobileAppUri.TrimEnd('/') + "/");
            var handler = handlers?.FirstOrDefault(h => h != null);
            http = handler == null ? new HttpClient() : new HttpClient(handler);
            SerializerSettings = new JsonSerializerSettings { ContractResolver = new MobileServiceContractResolver() };
            SerializerSettings.Converters.Add(new MobileServiceIsoDateTimeConverter());
            SyncContext = new MobileServiceSyncContext(this);
        }

        public Uri MobileAppUri { get; }
        public JsonSerializerSettings SerializerSettings { get; }
        public MobileServiceSyncContext SyncContext { get; }
        public MobileServiceEventManager EventManager { get; } = new MobileServiceEventManager();
        public MobileServiceUser CurrentUser { get; set; }
        public string InstallationId => installationId;

        internal JsonSerializer Serializer => JsonSerializer.Create(SerializerSettings);

        public IMobileServiceSyncTable<T> GetSyncTable<T>() => new MobileServiceSyncTable<T>(this);
        public IMobileServiceTable<T> GetTable<T>() => new MobileServiceTable<T>(this);

        public Task<T> InvokeApiAsync<T>(string apiName, HttpMethod method, IDictionary<string, string> parameters) =>
            InvokeApiAsync<object, T>(apiName, null, method, parameters, CancellationToken.None);

        public Task<U> InvokeApiAsync<T, U>(string apiName, T body) =>
            InvokeApiAsync<T, U>(apiName, body, HttpMethod.Post, null, CancellationToken.None);

        public async Task<U> InvokeApiAsync<T, U>(string apiName, T body, HttpMethod method, IDictionary<string, string> parameters, CancellationToken cancellationToken)
        {
            string query = parameters == null ? null : string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            string text = await SendAsync(method, "api/" + apiName, query, body == null ? null : JsonConvert.SerializeObject(body, SerializerSettings), cancellationToken).ConfigureAwait(false);
            return string.IsNullOrWhiteSpace(text) ? default(U) : JsonConvert.DeserializeObject<U>(text, SerializerSettings);
        }

        /// <summary>Custom-token login: posts the token to /.auth/login/{provider} and keeps the user.</summary>
        public async Task<MobileServiceUser> LoginAsync(string provider, JObject token)
        {
            var reply = JObject.Parse(await SendAsync(HttpMethod.Post, ".auth/login/" + provider, null, token.ToString(Formatting.None), CancellationToken.None).ConfigureAwait(false));
            CurrentUser = new MobileServiceUser((string)reply.SelectToken("user.userId")) { MobileServiceAuthenticationToken = (string)reply["authenticationToken"] };
            return CurrentUser;
        }

        public Task LogoutAsync()
        {
            CurrentUser = null;
            return Task.CompletedTask;
        }

        /// <summary>One request to the backend; returns the body, or throws with the request and response.</summary>
        internal async Task<string> SendAsync(HttpMethod method, string path, string query, string json, CancellationToken ct)
        {
            var request = new HttpRequestMessage(method, new Uri(MobileAppUri, path.TrimStart('/') + (string.IsNullOrEmpty(query) ? "" : "?" + query)));
            // Only the API version and the auth token go out; the real client also sends
            // ZUMO-INSTALLATION-ID and other client headers.
            request.Headers.Add("ZUMO-API-VERSION", "2.0.0");
            if (CurrentUser?.MobileServiceAuthenticationToken != null)
                request.Headers.Add("X-ZUMO-AUTH", CurrentUser.MobileServiceAuthenticationToken);
            if (json != null)
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            var response = await http.SendAsync(request, ct).ConfigureAwait(false);
            string text = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                string message = null;
                try { message = (string)JObject.Parse(text)["message"] ?? (string)JObject.Parse(text)["error"]; } catch (Exception) { }
                throw new MobileServiceInvalidOperationException(message ?? response.ReasonPhrase ?? ("The request could not be completed. (" + (int)response.StatusCode + ")"), request, response);
            }
            return text;
        }

        internal static JToken ParseJson(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader);
        }

        public void Dispose() => http.Dispose();
    }

    public class MobileServiceUser
    {
        public MobileServiceUser(string userId) { UserId = userId; }
        public string UserId { get; set; }
        public string MobileServiceAuthenticationToken { get; set; }
    }

    public class MobileServiceInvalidOperationException : InvalidOperationException
    {
        public MobileServiceInvalidOperationException(string message, HttpRequestMessage request, HttpResponseMessage response)
            : base(message) { Request = request; Response = response; }
        public HttpRequestMessage Request { get; }
        public HttpResponseMessage Response { get; }
    }

    /// <summary>Marks the property that carries the row version ("version" on the wire).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VersionAttribute : Attribute { }

    [Flags]
    public enum MobileServiceSystemProperties { None = 0, CreatedAt = 1, UpdatedAt = 2, Version = 4, Deleted = 8 }

    public static class MobileServiceSystemColumns
    {
        public const string Id = "id", Version = "version", UpdatedAt = "updatedAt", CreatedAt = "createdAt", Deleted = "deleted";
    }

    /// <summary>Writes dates as UTC ISO text with milliseconds.</summary>
    public class MobileServiceIsoDateTimeConverter : IsoDateTimeConverter
    {
        public MobileServiceIsoDateTimeConverter()
        {
            DateTimeFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'";
            DateTimeStyles = System.Globalization.DateTimeStyles.AdjustToUniversal;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            base.WriteJson(writer, value is DateTimeOffset o ? o.UtcDateTime : ((DateTime)value).ToUniversalTime(), serializer);
    }

    /// <summary>Names the id property "id" and the [Version] property "version".</summary>
    public class MobileServiceContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var p = base.CreateProperty(member, memberSerialization);
            if (string.Equals(p.PropertyName, "id", StringComparison.OrdinalIgnoreCase))
                p.PropertyName = MobileServiceSystemColumns.Id;
            else if (member.GetCustomAttribute<VersionAttribute>() != null)
                p.PropertyName = MobileServiceSystemColumns.Version;
            return p;
        }

        internal string NameOf(Type type, string member) =>
            ((JsonObjectContract)ResolveContract(type)).Properties.FirstOrDefault(p => p.UnderlyingName == member)?.PropertyName ?? member;
    }

    public class MobileServiceEventManager
    {
        readonly List<KeyValuePair<Type, Action<object>>> handlers = new List<KeyValuePair<Type, Action<object>>>();

        public IDisposable Subscribe<T>(Action<T> next)
        {
            var entry = new KeyValuePair<Type, Action<object>>(typeof(T), e => next((T)e));
            lock (handlers) handlers.Add(entry);
            return new Unsubscriber(() => { lock (handlers) handlers.Remove(entry); });
        }

        public void Publish(object mobileServiceEvent)
        {
            Action<object>[] matching;
            lock (handlers) matching = handlers.Where(h => h.Key.IsInstanceOfType(mobileServiceEvent)).Select(h => h.Value).ToArray();
            foreach (var h in matching) h(mobileServiceEvent);
        }

        class Unsubscriber : IDisposable
        {
            Action dispose;
            public Unsubscriber(Action dispose) { this.dispose = dispose; }
            public void Dispose() { dispose?.Invoke(); dispose = null; }
        }
    }

    /// <summary>A table on the server, used without the local store.</summary>
    public interface IMobileServiceTable<T>
    {
        Task InsertAsync(T instance);
        Task UpdateAsync(T instance);
        Task DeleteAsync(T instance);
    }

    class MobileServiceTable<T> : IMobileServiceTable<T>
    {
        readonly MobileServiceClient client;
        public MobileServiceTable(MobileServiceClient client) { this.client = client; }
        /// <summary>
        /// The table name is always the type's own name here; the real client also honours a
        /// [DataTable] attribute or a JSON object title on the type.
        /// </summary>
        string Path => "tables/" + typeof(T).Name;

        async Task Send(HttpMethod method, T instance, bool withId)
        {
            var item = JObject.FromObject(instance, client.Serializer);
            string text = await client.SendAsync(method, withId ? Path + "/" + Uri.EscapeDataString((string)item["id"]) : Path, null,
                method == HttpMethod.Delete ? null : item.ToString(Formatting.None), CancellationToken.None).ConfigureAwait(false);
            if (method != HttpMethod.Delete && !string.IsNullOrWhiteSpace(text))
                using (var reader = JToken.Parse(text).CreateReader())
                    client.Serializer.Populate(reader, instance);
        }

        public Task InsertAsync(T instance) => Send(HttpMethod.Post, instance, false);
        /// <summary>
        /// Unlike the real client, which sends the row's version as an If-Match header, this update
        /// sends none, so the server does no version check and gives no conflict.
        /// </summary>
        public Task UpdateAsync(T instance) => Send(new HttpMethod("PATCH"), instance, true);
        /// <summary>
        /// The delete sends only the id in the path and no If-Match header, where the real client
        /// passes the row's version as well.
        /// </summary>
        public Task DeleteAsync(T instance) => Send(HttpMethod.Delete, instance, true);
    }
}
