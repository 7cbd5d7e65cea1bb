using System;
using System.Drawing;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.Util.Json
{
    /// <summary>
    /// Writes and reads colors as "A,R,G,B", the same text the XML configuration uses.
    /// </summary>
    public class JsonColorConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Color) || objectType == typeof(Color?);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var color = (Color)value;
            // Opaque red is written as "255,255,0,0".
            writer.WriteValue(color.A + "," + color.R + "," + color.G + "," + color.B);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var stringColor = reader.Value?.ToString();
            // A null or empty token reads as null for Color? and as Color.Empty for Color.
            if (string.IsNullOrEmpty(stringColor))
            {
                return objectType == typeof(Color?) ? (object)null : Color.Empty;
            }

            var argb = stringColor.Split(',');
            // Fewer than four parts throw; parts beyond the fourth are ignored. int.Parse uses the
            // current culture, and a value outside 0-255 makes FromArgb throw.
            return Color.FromArgb(int.Parse(argb[0]), int.Parse(argb[1]), int.Parse(argb[2]), int.Parse(argb[3]));
        }
    }
}
