// Stand-in for the company's backend: the SOAP services (document/literal) under
// /SELDANIXSolutionsEE/<Service>. Operations are handled by their name pattern (login, getCurrentTimestamp,
// get<Kind>By<Field>/ByFilters, countObjectsByFilters, set<Kind>(AsyncBegin/AsyncEnd), requestAsyncTaskStatus,
// print<Kind>Items) over the entity store; ops.txt gives each operation's return element and parameters.
// The reply mirrors the request: wrapped when the request was, in the namespaces the request used.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace QuasaRio.Stubs.Server
{
    public class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    public class SoapService
    {
        private class Param { public string Name, Type; public bool Out; }

        private class Op { public string Service, Name, ReturnName, ReturnType; public List<Param> Params; }

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly string[] Primitives = { "string", "long", "int", "bool", "dateTime", "double", "decimal", "float", "void" };
        private static readonly string[] ServiceNamespaces = { "http://solutions.seldanix.de/", "http://payment.solutions.seldanix.de/", "http://transport.solutions.seldanix.de/", "http://survey.solutions.seldanix.de/" };
        private static readonly string[] FilterTypes = { "queryFilter", "customFilter", "requestParams" };
        private readonly List<Op> ops;
        private readonly EntityStore store;
        private readonly Dictionary<string, JObject> asyncResults = new Dictionary<string, JObject>();

        public SoapService(EntityStore store, string opsFile)
        {
            this.store = store;
            ops = File.ReadAllLines(opsFile).Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split(' ')).Select(f => new Op
            {
                Service = f[0],
                Name = f[1],
                ReturnName = f[2] == "-" ? f[1] + "Result" : f[2],
                ReturnType = f[3],
                Params = f.Skip(4).Select(p => p.Split(':')).Select(p => new Param { Name = p[0].TrimStart('>'), Type = p[1], Out = p[0].StartsWith(">") }).ToList()
            }).ToList();
        }

        /// <summary>Answers a SOAP request of a service with the reply envelope (a fault envelope on errors).</summary>
        public string Handle(string service, string requestXml, out bool fault)
        {
            fault = false;
            try
            {
                var body = XDocument.Parse(requestXml).Root.Elements().First(e => e.Name.LocalName == "Body");
                var first = body.Elements().FirstOrDefault();
                var serviceOps = ops.Where(o => o.Service.Equals(service, StringComparison.OrdinalIgnoreCase)).ToList();
                var op = first == null ? null : serviceOps.FirstOrDefault(o => o.Name == first.Name.LocalName) ?? ops.FirstOrDefault(o => o.Name == first.Name.LocalName);
                var wrapped = op != null;
                var args = (wrapped ? first.Elements() : body.Elements()).ToList();
                if (!wrapped)
                {
                    // bare: the operation whose parameters are the elements sent
                    var names = args.Select(a => a.Name.LocalName).ToList();
                    var candidates = serviceOps.Where(o => names.All(n => o.Params.Any(p => p.Name == n))).ToList();
                    if (candidates.Count > 1)
                        candidates = candidates.Where(o => o.Params.Count(p => !p.Out) == names.Count).ToList();
                    if (candidates.Count != 1)
                        throw new SoapFault("Unknown or ambiguous operation at " + service + ": " + string.Join(",", names));
                    op = candidates[0];
                }
                var results = Invoke(op, args);

                // the namespace of the parameters sent; with none sent, each one the services use
                var memberNs = args.Count > 0 ? new[] { args[0].Name.Namespace } : new[] { "", wrapped ? first.Name.NamespaceName : "" }.Concat(ServiceNamespaces).Distinct().Select(n => XNamespace.Get(n)).ToArray();
                var childNs = args.SelectMany(a => a.Elements()).Select(e => e.Name.Namespace).FirstOrDefault() ?? XNamespace.None;
                var container = wrapped ? new XElement(first.Name.Namespace + op.Name + "Response") : new XElement(Soap + "Body");
                foreach (var member in results.Where(m => m.Value != null))
                    foreach (var ns in memberNs)
                        foreach (var item in member.Value is JArray array ? array.ToArray() : new[] { member.Value })
                            container.Add(Render(ns + member.Key, item, childNs));
                return Envelope(wrapped ? new XElement(Soap + "Body", container) : container);
            }
            catch (Exception ex)
            {
                fault = true;
                return Envelope(new XElement(Soap + "Body", new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex is SoapFault ? ex.Message : ex.ToString()), new XElement("detail"))));
            }
        }

        private static string Envelope(XElement body)
        {
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi), body);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        private static XElement Render(XName name, JToken token, XNamespace childNs)
        {
            if (token is JObject o)
                return new XElement(name, o.Properties().SelectMany(p => p.Value is JArray a ? a.ToArray() : new[] { p.Value }, (p, v) => Render(childNs + p.Name, v, childNs)));
            var text = EntityStore.Str(token);
            return text == null ? null : new XElement(name, text);
        }

        /// <summary>An element as JSON: child elements become properties (repeated ones and item lists
        /// become arrays), text becomes a string value.</summary>
        public static JToken ToJson(XElement element)
        {
            if ((string)element.Attribute(Xsi + "nil") == "true")
                return null;
            if (!element.HasElements)
                return element.Value;
            var result = new JObject();
            foreach (var group in element.Elements().GroupBy(e => e.Name.LocalName))
            {
                var values = group.Select(ToJson).ToList();
                var isList = values.Count > 1 || values[0] is JObject && (group.Key.EndsWith("s") && !group.Key.EndsWith("ss") || group.Key.EndsWith("List"));
                result[group.Key] = isList ? new JArray(values) : values[0];
            }
            return result;
        }

        private Dictionary<string, JToken> Invoke(Op op, List<XElement> args)
        {
            var values = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in op.Params)
            {
                var elements = args.Where(a => a.Name.LocalName == p.Name).ToList();
                if (elements.Count > 0)
                    values[p.Name] = p.Type.EndsWith("[]") ? new JArray(elements.Select(ToJson)) : ToJson(elements[0]);
            }
            var userParam = op.Params.FirstOrDefault(p => p.Type == "user");
            var inputs = op.Params.Where(p => p != userParam && values.ContainsKey(p.Name)).ToList();
            var result = new Dictionary<string, JToken>();
            var name = op.Name;
            JToken ret = null;

            if (name == "login")
                ret = Login(values[userParam.Name] as JObject);
            else if (name == "getCurrentTimestamp")
                result["currenttime"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
            else if (name == "countObjectsByFilters")
                result["counter"] = store.Query(EntityStore.Str(values.Get("objectName")), EntityStore.Get(values.Get("requestParams"), "queryFilter") as JObject, null, null, false).Count;
            else if (name == "requestAsyncTaskStatus")
                result["asyncTask"] = store.FindById("asyncTask", EntityStore.Str(EntityStore.Get(values.Get("asyncTask"), "id")));
            else if (name == "isMrnOk")
                result["isok"] = IsMrnOk(EntityStore.Str(values.Get("teststring")));
            else if (name == "checkProductStorageQuantityForDecrease")
                result["storage"] = new JArray(StoragesShort(values));
            else if (name.StartsWith("print"))
                store.Store("printJob", new JObject(new JProperty("operation", name), inputs.Select(p => new JProperty(p.Name, values[p.Name]))));
            else if (Regex.IsMatch(name, "^(set|add|book)[A-Z]"))
            {
                var stored = Send(op, values, inputs);
                ret = op.ReturnType == "string" ? stored["id"] : stored;
                foreach (var p in op.Params.Where(p => p.Out && !Primitives.Contains(p.Type)))
                    result[p.Name] = stored;
            }
            else if (name.StartsWith("get"))
            {
                var outParam = op.Params.FirstOrDefault(p => p.Out);
                if (op.ReturnType == "void" && outParam?.Type == "bool")
                {
                    // get<Kind>Is<Field>: a flag of one entity
                    var kind = Regex.Match(name, "^get(\\w+?)Is[A-Z]").Groups[1].Value;
                    var entity = store.FindById(kind, EntityStore.Str(values[inputs[0].Name]));
                    result[outParam.Name] = EntityStore.Get(entity, outParam.Name) ?? EntityStore.Get(entity, outParam.Name.Substring(2)) ?? false;
                }
                else
                    ret = Get(op, values, inputs);
            }
            else
                throw new SoapFault("Operation not supported by the server stand-in: " + name);

            if (ret != null && op.ReturnType != "void")
                result[op.ReturnName] = ret;
            return result;
        }

        private JObject Login(JObject user)
        {
            var id = EntityStore.Str(EntityStore.Get(user, "id"));
            var stored = store.All("user").FirstOrDefault(x => string.Equals(EntityStore.Str(x["id"]), id, StringComparison.OrdinalIgnoreCase));
            if (stored == null)
                throw new SoapFault("User " + id + " does not exist");
            if (!PasswordOk(stored, EntityStore.Str(EntityStore.Get(user, "password")), EntityStore.Str(EntityStore.Get(user, "passwordHash2"))))
                throw new SoapFault("Wrong password for user " + id);
            var result = (JObject)stored.DeepClone();
            result.Remove("password");
            return result;
        }

        /// <summary>The plain password, or its hash as the app makes it (MD5 of the hex SHA1, upper case).</summary>
        public static bool PasswordOk(JObject stored, string password, string hash)
        {
            var storedPassword = EntityStore.Str(EntityStore.Get(stored, "password")) ?? "";
            if (password != null)
                return password == storedPassword;
            string Hex(byte[] b) => string.Concat(b.Select(x => x.ToString("x2")));
            var sha1 = Hex(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(storedPassword)));
            return new[] { sha1, sha1.ToUpperInvariant() }.Select(s => Hex(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(s))))
                .Any(h => string.Equals(h, hash, StringComparison.OrdinalIgnoreCase));
        }

        private JObject Send(Op op, Dictionary<string, JToken> values, List<Param> inputs)
        {
            if (op.Name.EndsWith("AsyncEnd"))
            {
                var taskId = EntityStore.Str(EntityStore.Get(values.Get("requestParams"), "asyncTask.id"));
                if (taskId != null && asyncResults.TryGetValue(taskId, out var done))
                    return done;
            }
            var entityParams = inputs.Where(p => !Primitives.Contains(p.Type) && !FilterTypes.Contains(p.Type) && p.Type != "mediaUpload" && !p.Type.EndsWith("[]")).ToList();
            JObject entity;
            string kind;
            if (entityParams.Count == 1 && values[entityParams[0].Name] is JObject sent)
            {
                // the entity sent, with the other values of the call (image number, media upload, ...)
                entity = (JObject)sent.DeepClone();
                kind = entityParams[0].Type;
                foreach (var p in inputs.Where(p => p != entityParams[0] && !FilterTypes.Contains(p.Type)))
                    entity[p.Name] = values[p.Name];
            }
            else
            {
                entity = new JObject(inputs.Select(p => new JProperty(p.Name, values[p.Name])));
                kind = Regex.Replace(op.Name, "^(set|add|book)(.)", m => m.Groups[2].Value.ToLowerInvariant());
            }
            var stored = store.Store(kind, entity);
            if (!op.Name.EndsWith("AsyncBegin"))
                return stored;
            var task = store.Store("asyncTask", new JObject { ["status"] = 100, ["progressPercent"] = 100, ["message"] = kind + " " + stored["id"] + " stored" });
            lock (asyncResults)
                asyncResults[EntityStore.Str(task["id"])] = stored;
            return task;
        }

        private JToken Get(Op op, Dictionary<string, JToken> values, List<Param> inputs)
        {
            var kind = op.ReturnType.TrimEnd('[', ']');
            var name = Regex.Replace(op.Name, "OrderedBy[A-Z]\\w*$", "");
            var tokens = Regex.Split(name, "(?<=[a-z])(?:By|For|And)(?=[A-Z])").Skip(1)
                .Where(t => !Regex.IsMatch(t, "^(Filters|TimeSpan|AfterImportTime)")).ToList();
            var queryFilter = new JObject();
            var customFilters = new List<JObject>();
            var where = new List<Func<JObject, bool>>();
            var fieldIndex = 0;
            List<JObject> all;
            lock (store.Lock)
                all = store.All(kind).ToList();
            foreach (var p in inputs)
            {
                var value = values[p.Name];
                var text = EntityStore.Str(value);
                if (p.Type == "queryFilter" && value is JObject qf)
                    queryFilter.Merge(qf);
                else if (p.Type == "customFilter" && value is JObject cf)
                    customFilters.Add(cf);
                else if (p.Type == "requestParams" && EntityStore.Get(value, "queryFilter") is JObject rqf)
                    queryFilter.Merge(rqf);
                else if (p.Name == "maxresults")
                    queryFilter["limit"] = value;
                else if (p.Name == "firstresult")
                    queryFilter["offset"] = value;
                else if (p.Name == "importTime")
                    queryFilter["afterImportTime"] = value;
                else if (p.Name == "beginDate" || p.Name == "endDate")
                {
                    var field = new[] { "deliveryDate", "tourDate", "orderDate", "date" }.FirstOrDefault(f => all.Any(x => EntityStore.Get(x, f) != null));
                    var bound = EntityStore.ToDate(text);
                    if (field != null && bound != null)
                        where.Add(x => p.Name == "beginDate" ? EntityStore.ToDate(EntityStore.Get(x, field)) >= bound : EntityStore.ToDate(EntityStore.Get(x, field)) <= bound);
                }
                else if (!string.IsNullOrEmpty(text) && !(p.Name == "client" && text == "0"))
                {
                    // a field of the operation's name (By<Field>), else the parameter's own name
                    var token = fieldIndex < tokens.Count ? tokens[fieldIndex++] : null;
                    var candidates = new[] { token == null ? null : char.ToLowerInvariant(token[0]) + token.Substring(1), p.Name, p.Name + "Id" }.Where(c => c != null).ToList();
                    var field = candidates.FirstOrDefault(f => all.Any(x => EntityStore.Get(x, f) != null));
                    if (field == null && all.Any(x => EntityStore.Get(x, "items") is JArray))
                    {
                        // a field the entities lack but their items have (By<Field>No: the items' <field>Number too),
                        // e.g. the purchase orders that hold an article
                        var itemFields = candidates.Concat(candidates.Select(c => Regex.Replace(c, "No$", "Number"))).ToList();
                        where.Add(x => (EntityStore.Get(x, "items") as JArray)?.OfType<JObject>().Any(i => itemFields.Any(f => EntityStore.Str(EntityStore.Get(i, f)) == text)) == true);
                    }
                    else
                        customFilters.Add(new JObject { ["property"] = field ?? candidates[0], ["operator"] = "=", ["value1"] = text });
                }
            }
            var filter = customFilters.Count == 0 ? null : new JObject { ["filterListCondition"] = "AND", ["filters"] = new JArray(customFilters) };
            var list = store.Query(kind, queryFilter, filter, x => where.All(w => w(x)));
            var orderBy = Regex.Match(op.Name, "OrderedBy([A-Z]\\w*)$").Groups[1].Value;
            if (orderBy.Length > 0)
                list = list.OrderBy(x => EntityStore.ToDecimal(EntityStore.Get(x, orderBy)) ?? decimal.MaxValue).ToList();
            if (op.Name.Contains("WithoutItems"))
                list.ForEach(EntityStore.WithoutItems);
            list.ForEach(x => x.Remove("password"));
            if (op.ReturnType.EndsWith("[]"))
                return new JArray(list);
            if (list.Count == 0 && op.Name.EndsWith("ById"))
                throw new SoapFault("Error: No " + char.ToUpperInvariant(kind[0]) + kind.Substring(1) + " for Id " + EntityStore.Str(values[inputs[0].Name]) + " found");
            return list.FirstOrDefault();
        }

        /// <summary>The stored storages of the picklist's products (custom filter picklistId) that hold less
        /// than the picklist takes from them.</summary>
        private IEnumerable<JObject> StoragesShort(Dictionary<string, JToken> values)
        {
            var picklists = store.Query("picklist", null, null, x => values.Get("customFilter") is JObject f && EntityStore.Matches(new JObject { ["picklistId"] = x["id"] }, f));
            foreach (var item in picklists.SelectMany(p => EntityStore.Get(p, "items") as JArray ?? new JArray()).OfType<JObject>())
            {
                var quantity = EntityStore.ToDecimal(EntityStore.Get(item, "quantity")) ?? 0;
                var productId = EntityStore.Str(EntityStore.Get(item, "productId"));
                foreach (var storage in store.Query("storage", null, null, s => EntityStore.Str(EntityStore.Get(s, "product.id")) == productId))
                    if ((EntityStore.ToDecimal(EntityStore.Get(storage, "inStock")) ?? 0) < quantity)
                        yield return storage;
            }
        }

        /// <summary>A movement reference number: 18 characters, the last the check character of the 17 before
        /// (weights 2^i, letters valued as in ISO 6346, sum mod 11 mod 10).</summary>
        public static bool IsMrnOk(string mrn)
        {
            if (mrn == null || !Regex.IsMatch(mrn, "^[0-9]{2}[A-Z]{2}[A-Z0-9]{14}$"))
                return false;
            var sum = 0;
            for (var i = 0; i < 17; i++)
            {
                var c = mrn[i];
                var v = char.IsDigit(c) ? c - '0' : 10 + (c - 'A') + (c > 'A' ? 1 : 0) + (c > 'K' ? 1 : 0) + (c > 'U' ? 1 : 0);
                sum += v << i;
            }
            return (sum % 11 % 10).ToString() == mrn[17].ToString();
        }
    }

    internal static class DictionaryExtensions
    {
        public static TValue Get<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key) where TValue : class
        {
            return key != null && dictionary.TryGetValue(key, out var value) ? value : null;
        }
    }
}
