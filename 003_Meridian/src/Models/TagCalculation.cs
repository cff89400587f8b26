/*
 * Mirrors the calculations JSON of an asset beacon. The default block holds the registered
 * observers and a location made of a location id, a map id and string coordinates.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Meridian.Models
{
    public class TagCalculation
    {
        public class Default
        {
            [JsonProperty("registered_observers")]
            public IList<string> RegisteredObservers;

            [JsonProperty("location")]
            public TagLocation Location;

            public class TagLocation
            {
                /// <summary>
                /// Read into AssetTag.CurrentAppRef, while AssetTag.AppRef keeps the beacon's
                /// top-level location key.
                /// </summary>
                [JsonProperty("location_id")]
                public string AppRef { get; set; }

                [JsonProperty("map_id")]
                public string MapRef { get; set; }

                [JsonProperty("x")]
                public string X { get; set; }

                [JsonProperty("y")]
                public string Y { get; set; }

            }
        }

        [JsonProperty("default")]
        public Default DefaultCalculation { get; set; }
    }

}
