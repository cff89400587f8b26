/*
 * Map records in two forms. SingleMap extends Category with group, level, image and flag fields
 * read from snake_case JSON keys. Rootobject instead names its properties exactly like the JSON
 * keys, so it needs no attributes.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace Meridian.Models
{
    /// <summary>
    /// Adds map fields to Category. Each attribute ties a PascalCase property to its snake_case
    /// key, for example IsDefault to "is_default".
    /// </summary>
    public class SingleMap : Category
    {

        [JsonProperty("group")]
        public string Group { get; set; }

        [JsonProperty("group_name")]
        public string GroupName { get; set; }

        [JsonProperty("level_label")]
        public string LevelLabel { get; set; }

        /// <summary>
        /// Also uses the "image_url" key, so the map's image is read from the same field name as in
        /// GenModel.
        /// </summary>
        [JsonProperty("image_url")]
        public string Image { get; set; }

        [JsonProperty("is_default")]
        public bool IsDefault { get; set; }

        [JsonProperty("is_outdoor")]
        public bool IsOutdoor { get; set; }
    }   

    /// <summary>
    /// A full map record with size in pixels and metres, scale, north orientation, zoom limits and
    /// alignment points; geojson_alignment_points is a jagged array of float arrays.
    /// </summary>
    public class Rootobject
    {
        public DateTime modified { get; set; }
        public DateTime created { get; set; }
        public bool name_is_generated { get; set; }
        public string group { get; set; }
        public string group_name { get; set; }
        public float level { get; set; }
        public string svg_url { get; set; }
        public string unformatted_svg_url { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public float width_meters { get; set; }
        public float height_meters { get; set; }
        public float units_per_meter { get; set; }
        public float north_offset { get; set; }
        public float north { get; set; }
        public string gps_ref_points { get; set; }
        public string overview_map_id { get; set; }
        public float zoom_max { get; set; }
        public float zoom_scalar { get; set; }
        public bool invalid { get; set; }
        public bool asset_tracking_control_tags { get; set; }
        public float[][] geojson_alignment_points { get; set; }
    }
}
