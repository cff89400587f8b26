/*
 * JSON-mapped model shapes: an item with name, title, labels and a found flag that inherits an Id
 * and an Azure Mobile Services version field, plus two wrappers that read a list from a "results"
 * property, one generic and one fixed to asset tags.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Meridian.Models
{
    /*
     * Get the name, title, and labels for the asset tags
     * 
     */

    public class AssetTagItem : BaseModel
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Labels { get; set; }
        public bool Found { get; set; }
    }

    public class BaseModel
    {
        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }
        [Microsoft.WindowsAzure.MobileServices.Version]
        public string AzureVersion { get; set; }
    }

    /// <summary>
    /// RestService deserializes into this and then calls ToList on Results, so a body without
    /// "results" leaves it null and makes that call throw inside RestService's try.
    /// </summary>
    public class MeridianResults<T>
    {
        [JsonProperty(PropertyName = "results")]
        public IList<T> Results { get; set; }
    }

    public class MeridianTagBeacons
    {
        [JsonProperty(PropertyName = "results")]
        public IList<AssetTag> Results { get; set; }
    }
}
