/*
 * Holds an OAuth-style token response, with each property bound to its snake_case JSON key for
 * Newtonsoft and marked for DataContract serialization as well.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Xamarin.Auth;

namespace LoginShared
{
    [DataContract]
    public class AccessToken
    {
        [DataMember]
        [JsonProperty("access_token")]
        public string Token { get; set; }

        /// <summary>
        /// The expiry is kept as a string as received, so any date arithmetic needs parsing first.
        /// </summary>
        [DataMember]
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }

        [DataMember]
        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [DataMember]
        [JsonProperty("scope")]
        public string Scope { get; set; }

        [DataMember]
        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
