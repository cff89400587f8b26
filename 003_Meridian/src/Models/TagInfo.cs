/*
 * Local record of a tag's name, position and service state, plus a converter that tolerates
 * unrecognized ServiceState values.
 */
using Newtonsoft.Json;
using System;

namespace Meridian.Models
{
    public class TagInfo : BaseModel
    {
        public string MAC { get; set; }
        public string Name { get; set; }
        public string AppRef { get; set; }
        public string MapRef { get; set; }
        public string X { get; set; }
        public string Y { get; set; }
        public string Bounds { get; set; }
       
        public string HomeMapRef { get; set; }
        public ServiceState Serviced { get; set; }
        public DateTime? ServiceDateTime { get; set; }

        [JsonIgnore]
        public string ServiceStatus => Serviced != ServiceState.Serviced ? AppResources.NotServiced : AppResources.Serviced;

        [JsonIgnore]
        public string ServiceInfo => Serviced != ServiceState.Serviced ? AppResources.NotServiced : ServiceDateTime.ToString();

        /// <summary>
        /// Picks one of two fixed color strings: the first for Serviced, the second for any other
        /// state.
        /// </summary>
        public string MapColor() { return Serviced == ServiceState.Serviced ? "#01a982" : "#FF454F"; }
        /// <summary>
        /// Serviced tags get the thinner border of 20; all others get 30.
        /// </summary>
        public int BorderWidth() { return Serviced == ServiceState.Serviced ? 20 : 30; }
    }

    public class ServiceStateEnumConverter : Newtonsoft.Json.Converters.StringEnumConverter
    {
        public ServiceState DefaultValue { get; set; }

        /// <summary>
        /// Returns DefaultValue when the base converter rejects the JSON value, such as an unknown
        /// state name. DefaultValue is the enum's zero value unless it is set.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch (JsonSerializationException)
            {
                return DefaultValue;
            }
        }
    }

}
