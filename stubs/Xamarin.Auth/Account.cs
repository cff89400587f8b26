// Stand-in for Xamarin.Auth (not served by NuGet here): the Account that LoginShared and ZALVINIA
// keep in secure storage, written from those callers. Plain properties, so Newtonsoft round-trips it.
using System.Collections.Generic;

namespace Xamarin.Auth
{
    public class Account
    {
        public Account() { }

        public Account(string username) : this(username, null) { }

        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            if (properties != null)
                Properties = new Dictionary<string, string>(properties);
        }

        public string Username { get; set; }

        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
    }
}
