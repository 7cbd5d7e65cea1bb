using System;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Util.Json
{
    /// <summary>
    /// Writes the action list ids of the configuration (members named "...ActionListId"): an id of
    /// 0 or less means "no action list" and is written as null; other ints are written unchanged.
    /// </summary>
    public class JsonActionListIdConverters : JsonConverter
    {
        public override bool CanRead => false;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(int?);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var id = (int?)value;
            if (writer.Path.EndsWith("ActionListId") && !(id > 0))
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(id);
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
