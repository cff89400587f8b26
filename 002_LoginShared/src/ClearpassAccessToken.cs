/*
 * Same shape as AccessToken with the same five JSON keys, except that the token itself is exposed
 * as AccessToken rather than Token.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LoginShared
{
    [DataContract]
    public class ClearpassAccessToken
    {
        [DataMember]
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// TokenInfo takes its expiry as a DateTime from its caller rather than reading this value.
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
