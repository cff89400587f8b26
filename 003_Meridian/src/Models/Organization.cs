/*
 * JSON model of an organization: its id and name, with created and modified timestamps kept as raw
 * strings.
 */
using Newtonsoft.Json;

namespace Meridian.Models
{
    public class Organization
    {
        [JsonProperty("modified")]
        public string Modified { get; set; }
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
