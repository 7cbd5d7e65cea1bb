// Stand-in for the company's backend: the entity store behind every SOAP and REST operation of the
// server stand-in. Entities are kept by kind (the SOAP type or REST entity name, case-insensitive),
// seeded from seed.json and fed by what the app sends.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace QuasaRio.Stubs.Server
{
    public class EntityStore
    {
        private readonly Dictionary<string, List<JObject>> kinds = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private long lastId = 100000;

        public object Lock { get; } = new object();

        public EntityStore(string seedFile)
        {
            if (seedFile == null || !File.Exists(seedFile))
                return;
            using (var reader = new JsonTextReader(new StringReader(File.ReadAllText(seedFile))) { DateParseHandling = DateParseHandling.None })
            {
                foreach (var kind in JObject.Load(reader).Properties())
                    foreach (var entity in kind.Value.OfType<JObject>())
                        Store(kind.Name, entity);
            }
        }

        /// <summary>All entities of a kind (a live list; lock <see cref="Lock"/> to change it).</summary>
        public List<JObject> All(string kind)
        {
            lock (Lock)
            {
                if (!kinds.TryGetValue(kind ?? "", out var list))
                    kinds[kind ?? ""] = list = new List<JObject>();
                return list;
            }
        }

        public string NewId()
        {
            lock (Lock)
                return (++lastId).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Stores an entity: gives it and its items an id where they have none, stamps the import
        /// time and replaces a stored entity of the same kind and id.</summary>
        public JObject Store(string kind, JObject entity)
        {
            lock (Lock)
            {
                AssignIds(entity);
                if (Get(entity, "importTime") == null)
                    entity["importTime"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
                var list = All(kind);
                var id = Str(entity["id"]);
                var index = list.FindIndex(x => Str(x["id"]) == id);
                if (index >= 0)
                    list[index] = entity;
                else
                    list.Add(entity);
                return entity;
            }
        }

        private void AssignIds(JObject entity)
        {
            if (string.IsNullOrEmpty(Str(entity["id"])))
                entity["id"] = NewId();
            foreach (var item in entity.Properties().Select(p => p.Value).OfType<JArray>().SelectMany(a => a.OfType<JObject>()))
                AssignIds(item);
        }

        public JObject FindById(string kind, string id)
        {
            lock (Lock)
                return All(kind).FirstOrDefault(x => Str(x["id"]) == id);
        }

        /// <summary>The entities of a kind that match the query filter (after-import/-update time, custom
        /// filter) and the custom filter, in the limit/offset window of the query filter.</summary>
        public List<JObject> Query(string kind, JObject queryFilter, JObject customFilter, Func<JObject, bool> where = null, bool paged = true)
        {
            lock (Lock)
            {
                IEnumerable<JObject> result = All(kind).Where(x => where == null || where(x));
                var afterImport = ToDate(Get(queryFilter, "afterImportTime"));
                if (afterImport != null)
                    result = result.Where(x => ToDate(Get(x, "importTime")) > afterImport);
                var afterUpdate = ToDate(Get(queryFilter, "afterUpdateTime"));
                if (afterUpdate != null)
                    result = result.Where(x => (ToDate(Get(x, "updateTime")) ?? ToDate(Get(x, "importTime"))) > afterUpdate);
                foreach (var filter in new[] { Get(queryFilter, "customFilter") as JObject, customFilter })
                    if (filter != null)
                        result = result.Where(x => Matches(x, filter));
                if (paged)
                {
                    var offset = (int?)ToDecimal(Get(queryFilter, "offset")) ?? 0;
                    var limit = (int?)ToDecimal(Get(queryFilter, "limit")) ?? 0;
                    result = result.Skip(offset);
                    if (limit > 0)
                        result = result.Take(limit);
                }
                var list = result.Select(x => (JObject)x.DeepClone()).ToList();
                if (Str(Get(queryFilter, "excludeItems")) == "true")
                    list.ForEach(WithoutItems);
                return list;
            }
        }

        /// <summary>Removes the item lists (arrays of objects) of an entity.</summary>
        public static void WithoutItems(JObject entity)
        {
            foreach (var p in entity.Properties().Where(p => p.Value is JArray a && a.Any(i => i is JObject)).ToList())
                p.Remove();
        }

        /// <summary>A custom filter: either a list of filters joined by its condition (AND/OR), or one
        /// property compared with value1 (value2, values) by its operator.</summary>
        public static bool Matches(JObject entity, JObject filter)
        {
            var filters = Get(filter, "filters");
            var subFilters = (filters is JArray a ? a.OfType<JObject>() : filters is JObject o ? new[] { o } : new JObject[0]).ToList();
            var property = Str(Get(filter, "property"));
            var own = property == null || Compare(Get(entity, property), Str(Get(filter, "operator")) ?? "=", Str(Get(filter, "value1")), Str(Get(filter, "value2")), Get(filter, "values"));
            if (subFilters.Count == 0)
                return own;
            var or = string.Equals(Str(Get(filter, "filterListCondition")), "OR", StringComparison.OrdinalIgnoreCase);
            var sub = or ? subFilters.Any(f => Matches(entity, f)) : subFilters.All(f => Matches(entity, f));
            return property == null ? sub : own && sub;
        }

        private static bool Compare(JToken token, string op, string value1, string value2, JToken values)
        {
            op = op.Replace(" ", "").ToLowerInvariant();
            var actual = token is JArray array ? array.Select(Str).ToList() : new List<string> { Str(token) };
            switch (op)
            {
                case "isnull": return actual.All(x => x == null);
                case "isnotnull": return actual.Any(x => x != null);
                case "in":
                case "notin":
                    var list = (values is JArray v ? v.Select(Str) : values != null ? new[] { Str(values) } : (value1 ?? "").Split(',')).Select(x => Norm(x?.Trim().Trim('\''))).ToList();
                    return actual.Any(x => list.Contains(Norm(x))) == (op == "in");
                case "between": return actual.Any(x => x != null && CompareValues(x, value1) >= 0 && CompareValues(x, value2) <= 0);
                case "like":
                case "notlike":
                    var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(value1 ?? "").Replace("%", ".*").Replace("_", ".") + "$";
                    return actual.Any(x => x != null && System.Text.RegularExpressions.Regex.IsMatch(x, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase)) == (op == "like");
                case "!=":
                case "<>": return actual.All(x => x == null ? value1 != null : CompareValues(x, value1) != 0);
            }
            return actual.Any(x =>
            {
                if (x == null || value1 == null)
                    return false;
                var c = CompareValues(x, value1);
                return op == "<" ? c < 0 : op == "<=" ? c <= 0 : op == ">" ? c > 0 : op == ">=" ? c >= 0 : c == 0;
            });
        }

        private static string Norm(string value)
        {
            return value == null ? null : value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : value.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : value;
        }

        private static int CompareValues(string a, string b)
        {
            a = Norm(a);
            b = Norm(b);
            if (decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out var da) && decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out var db))
                return da.CompareTo(db);
            if (a.Length >= 10 && b.Length >= 10 && a[4] == '-' && b[4] == '-' && ToDate(a) is DateTime ta && ToDate(b) is DateTime tb)
                return ta.CompareTo(tb);
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The value at a property path ("orderSpec.orderStatus"), names compared without case.</summary>
        public static JToken Get(JToken token, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (token is JArray a && a.Count == 1)
                    token = a[0];
                token = (token as JObject)?.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
                if (token == null || token.Type == JTokenType.Null)
                    return null;
            }
            return token;
        }

        public static string Str(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null || token is JContainer)
                return null;
            var value = ((JValue)token).Value;
            return value is bool b ? (b ? "true" : "false") : value is DateTime d ? d.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static decimal? ToDecimal(JToken token)
        {
            return decimal.TryParse(Str(token), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : (decimal?)null;
        }

        /// <summary>A date given as xs:dateTime/ISO text or as seconds since 1970 (what the app's REST client writes).</summary>
        public static DateTime? ToDate(JToken token) => ToDate(Str(token));

        public static DateTime? ToDate(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeLocal, out var date) ? date.ToLocalTime() : (DateTime?)null;
        }
    }
}
