/*
 * Wrapper for a list response whose "results" array becomes SingleMap entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Meridian.Models;

namespace Meridian.Models
{

    public class MeridianMaps
    {
        [JsonProperty("results")]
        public IList<SingleMap> Results { get; set; }
    }
}
