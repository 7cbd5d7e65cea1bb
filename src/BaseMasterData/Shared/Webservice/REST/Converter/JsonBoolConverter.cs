/*
 * Newtonsoft.Json converter for bool that turns a JSON null into a value made by
 * SmartHelper.GetNewInstanceOfType. All other values pass through unchanged in both directions.
 */
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;

namespace BaseMasterData.Shared.Webservice.REST.Converter
{
    public class JsonBoolConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only plain bool is claimed, not bool?.
            return (objectType == typeof(bool));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Handle null here by returning the default value for the type.
            if (reader.Value == null && Nullable.GetUnderlyingType(objectType) == null)
            {
                // For bool the underlying-type check finds no nullable type, so a null token takes
                // this branch.
                return SmartHelper.GetNewInstanceOfType(objectType);
			}

            // Non-null values are returned as the reader holds them, without conversion.
            return reader.Value;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
