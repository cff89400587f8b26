/*
 * Location record whose dates and coordinates are all kept as strings, plus the visual theme
 * attached to it.
 */
using Xamarin.Forms;
using Newtonsoft.Json;

namespace Meridian.Models
{
    /// <summary>
    /// modified, created, latitude and longitude stay as text, so any caller that needs numbers or
    /// dates must parse them itself.
    /// </summary>
    public class MeridianLocationDetails
    {
        public string modified { get; set; }
        public string created { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string location { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
        public Theme theme { get; set; }
    }

    /// <summary>
    /// Styling values for a location, such as its logo, map style and colours, together with lists
    /// of extra keys.
    /// </summary>
    public class Theme
    {
        public string inner_style { get; set; }
        public string logo_url { get; set; }
        public string map_style { get; set; }
        public string outer_style { get; set; }
        public string primary_color { get; set; }
        public string secondary_color { get; set; }
        public string title_color { get; set; }
        public string[] unofficial_top_level_keys { get; set; }
        public object[] unofficial_nested_keys { get; set; }
    }
}
