using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Webservice.REST.Converter
{
    public partial class JsonDateTimeConverter
    {
        /// <summary>
        /// Reads a number of seconds (or, with ReadAsSeconds false, milliseconds) since 1970 UTC; a
        /// value the reader already parsed as a date is taken as it is.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                return objectType == typeof(DateTime) ? (object)default(DateTime) : null;
            }

            if (reader.Value is DateTime dateTime)
            {
                return dateTime;
            }

            var number = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
            return ReadAsSeconds ? _epoch.AddSeconds(number) : _epoch.AddMilliseconds(number);
        }
    }
}
