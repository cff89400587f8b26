/*
 * JSON models for a placemark, its categories and its links, mapped to keys with Newtonsoft.Json
 * attributes. SinglePlacemark keeps its coordinates as strings and refers to its map by MapRef. It
 * derives MapDescription lazily by looking that reference up in MeridianGlobals.mapList. TypeName
 * reads and writes RoomType, and Type is kept out of JSON.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Meridian.Models;

namespace Meridian.Models
{
    public class Category
    {
      [JsonProperty("id")]
      public string Id{ get; set; }

      [JsonProperty("name")]
      public string Name { get; set; }
    }

    public class SinglePlacemark : GenModel, Interfaces.ILocation
    {
        [JsonProperty("id")]
        public String Id { get; set; }


        //Can be null, must check before parsing to Double
        [JsonProperty("x")]
        public String X { get; set; }

        //Can be null, must check before parsing to Double
        [JsonProperty("y")]
        public String Y { get; set; }
        
        [JsonProperty("map")]
        public String MapRef { get; set; }

        /// <summary>
        /// Caches MapDescription; once non-empty, it is not recomputed even if MapRef later
        /// changes.
        /// </summary>
        private String _mapDescription;

        public String MapDescription
        {
            get
            {
                // The lookup runs only while the cache is empty and MapRef is set. With no match,
                // the getter returns the empty value and retries on the next read. With several
                // matching Ids the last match wins, since the loop never breaks.
                if (string.IsNullOrEmpty(_mapDescription) && !string.IsNullOrEmpty(MapRef))
                {
                    foreach (var map in MeridianGlobals.mapList)
                    {
                        if (map.Id == MapRef)
                        {
                            _mapDescription = map.GroupName + " - " + map.Name;
                        }
                    }
            }
                return _mapDescription;
            }
            set
            {
                // A non-empty value overrides the lookup, while null or empty makes the getter
                // compute it again.
                _mapDescription = value;
            }

            }

    [JsonProperty("type_name")]
        public String RoomType { get; set; }

        // for mapping compatibility
        public String TypeName 
        { 
            // Both names always hold the same value, and RoomType carries the "type_name" key.
            get
            {
                return RoomType;
            }
            set
            {
                RoomType = value;
            }
        }

    [JsonProperty("phone")]
        public String Phone { get; set; }

        [JsonProperty("url")]
        public String Url { get; set; }

        [JsonProperty("custom_1")]
        public String Custom1 { get; set; }

        [JsonProperty("custom_2")]
        public String Custom2 { get; set; }

        [JsonProperty("custom_3")]
        public String Custom3 { get; set; }

        [JsonProperty("custom_4")]
        public String Custom4 { get; set; }

        [JsonProperty("type")]
        public String PlacemarkTypeNoSpace { get; set; }

        /// <summary>
        /// The placemark type as the map SDK reports it; the JSON "type" key fills PlacemarkTypeNoSpace.
        /// </summary>
        [JsonIgnore]
        public String Type { get; set; }

        [JsonProperty("type_category")]
        public String TypeCategory { get; set; }

        /// <summary>
        /// Stays false when the key is absent from the JSON.
        /// </summary>
        [JsonProperty("hide_on_map")]
        public bool HideOnMap { get; set; }

        [JsonProperty("related_map")]
        public String RelatedMapKey { get; set; }

        /// <summary>
        /// Categories and Links have no initializer, so they stay null when their keys are absent.
        /// </summary>
        [JsonProperty("categories")]
        public IList<Category> Categories { get; set; }

        [JsonProperty("links")]
        public IList<MeridianLink> Links { get; set; }

        [JsonProperty("area")]
        public String Area { get; set; }

        [JsonProperty("color")]
        public String Color { get; set; }
  }

    public class MeridianLink 
    {
        [JsonProperty("title")]
        public String Title { get; set; }

        [JsonProperty("link")]
        public String Link { get; set; }
    }
}
