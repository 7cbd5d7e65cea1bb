/*
 * Newtonsoft.Json converter that writes a DateTime as an unquoted number of seconds since the Unix
 * epoch.
 */
using Newtonsoft.Json.Converters;
using System;

namespace BaseMasterData.Shared.Webservice.REST.Converter
{
    public partial class JsonDateTimeConverter : DateTimeConverterBase
    {
        private static readonly DateTime _epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public bool ReadAsSeconds = true;

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // Invariant culture keeps '.' as the decimal separator, and WriteRawValue emits the
            // number unquoted, so 90 seconds past the epoch writes 90. DateTime subtraction
            // ignores Kind, so the value is used as it is.
            writer.WriteRawValue(((DateTime)value - _epoch).TotalSeconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
