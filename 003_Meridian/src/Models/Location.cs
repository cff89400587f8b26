/*
 * Extends Category with timestamps, domain and organization fields read from JSON. The
 * organization arrives both as an id under organization_id and as a nested Organization object.
 */
using Newtonsoft.Json;

namespace Meridian.Models
{
    public class Location : Category
    {
        [JsonProperty("modified")]
        public string Modified { get; set; }
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("domain")]
        public string Domain { get; set; }
        [JsonProperty("org")]
        public string Org { get; set; }
        [JsonProperty("organization_id")]
        public string OrgId { get; set; }
        [JsonProperty("organization")]
        public Organization Organization { get; set; }
    }
}
