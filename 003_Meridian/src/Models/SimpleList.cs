/*
 * Base model for named items shown in lists. Name, type, image_url and description are read from
 * JSON keys through attributes, and the other properties control how the item is drawn.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Meridian.Models
{
    /// <summary>
    /// Properties without a JsonProperty attribute, such as ID, Icon and Opacity, bind to JSON only
    /// under their own property names.
    /// </summary>
    public abstract class GenModel
    {
        public String ID { get; set; }

        [JsonProperty("name")]
        public String Name { get; set; }

        [JsonProperty("type")]
        public String Type { get; set; }

        public String Icon { get; set; }

        /// <summary>
        /// Filled from the JSON key "image_url", not from a key called Image.
        /// </summary>
        [JsonProperty("image_url")]
        public String Image { get; set; }

        public String SvgImage { get; set; }

        public int Opacity { get; set; }

        /// <summary>
        /// BackgroundColor is a Xamarin.Forms Color, and the two Show flags choose between a
        /// background colour and a background image.
        /// </summary>
        public Color BackgroundColor { get; set; }

        public bool ShowBackgroundColor { get; set; }

        public bool ShowBackgroundImage { get; set; }

        public String ObjectType { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Person adds an email address to the base fields, and SimpleList adds a sort type.
    /// </summary>
    public class Person : GenModel
    {
        public string Email { get; set; }
    }

    public class SimpleList : GenModel
    {
        public string SortType { get; set; }       
    }
}
