/*
 * Serializes DateTime and DateTimeOffset values as UTC ISO 8601 text with milliseconds, and reads
 * DateTimeOffset values back in local time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace DataStores
{
    public class RetainUtcIsoDateTimeConverter : IsoDateTimeConverter
    {
        public RetainUtcIsoDateTimeConverter() : base()
        {
            this.Culture = CultureInfo.InvariantCulture;
            // K writes Z for UTC values, and WriteJson converts every value to UTC first, so
            // written values end in Z.
            this.DateTimeFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffK";
        }

        public override object ReadJson(JsonReader reader,
            Type objectType, object existingValue, JsonSerializer serializer)
        {
            object result = base.ReadJson(reader, objectType, existingValue, serializer);

            if (result != null && result is DateTimeOffset)
            {
                // The offset value is rebuilt from the reader's DateTime and shifted to local
                // time, so a value read as UTC comes back carrying the local offset.
                var dtValue = new DateTimeOffset((DateTime)reader.Value);
                return dtValue.ToLocalTime();
            }
            return result;
        }

        public override void WriteJson(JsonWriter writer,
            object value, JsonSerializer serializer)
        {
            DateTime dateTimeValue;
            if (value is DateTime)
            {
                // ToUniversalTime treats a DateTime of Unspecified kind as local; any value that
                // is not a DateTime is cast to DateTimeOffset.
                dateTimeValue = ((DateTime)value).ToUniversalTime();
            }
            else
            {
                dateTimeValue = ((DateTimeOffset)value).UtcDateTime;
            }
            base.WriteJson(writer, dateTimeValue, serializer);
        }
    }

}
