using Newtonsoft.Json;

namespace BaseMasterData.Shared.Util
{
    public static class JsonUtil
    {
        /// <summary>
        /// Serializes the object to a JSON string; back references (e.g. a menu node's Parent) are
        /// left out instead of looping.
        /// </summary>
        public static string WriteString(object value)
        {
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }
    }
}
