// Stand-in for the company's backend: one HTTP server on 127.0.0.1 for the SOAP services
// (/SELDANIXSolutionsEE/<Service>), the REST service (/SELDANIXSolutionsEERest/api/), the licence server
// (/licence/..., always refuses) and the file and update host (everything else, from the www folder).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace QuasaRio.Stubs.Server
{
    public class StubServer : IDisposable
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataDir;
        private readonly SoapService soap;
        private readonly Dictionary<string, Tuple<string, DateTime>> tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly Dictionary<string, MemoryStream> uploads = new Dictionary<string, MemoryStream>();

        public int Port { get; }
        public EntityStore Store { get; }
        /// <summary>How long a REST token (CS-Token) is valid.</summary>
        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);
        public string BaseUrl => "http://127.0.0.1:" + Port;

        public StubServer(int port, string dataDir = null)
        {
            Port = port;
            this.dataDir = dataDir ?? Path.GetDirectoryName(new Uri(typeof(StubServer).Assembly.CodeBase).LocalPath);
            Store = new EntityStore(Path.Combine(this.dataDir, "seed.json"));
            soap = new SoapService(Store, Path.Combine(this.dataDir, "ops.txt"));
            listener.Prefixes.Add(BaseUrl + "/");
        }

        public StubServer Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        var context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Serve(context));
                    }
                    catch (Exception)
                    {
                        // the listener was stopped
                    }
                }
            }) { IsBackground = true }.Start();
            return this;
        }

        public void Dispose()
        {
            listener.Stop(); // on Mono, Close alone leaves IsListening true and the accept loop would spin
            listener.Close();
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            int status = 200;
            string contentType = "application/json; charset=utf-8";
            var headers = new Dictionary<string, string>();
            byte[] body;
            try
            {
                if (path.StartsWith("/SELDANIXSolutionsEE/", StringComparison.OrdinalIgnoreCase))
                {
                    var text = soap.Handle(path.Substring(21).Trim('/'), ReadBody(request), out var fault);
                    status = fault ? 500 : 200;
                    contentType = "text/xml; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(text);
                }
                else if (path.StartsWith("/SELDANIXSolutionsEERest/api/", StringComparison.OrdinalIgnoreCase))
                    body = Encoding.UTF8.GetBytes(Rest(request, path.Substring(29).Trim('/'), ref status, headers));
                else if (path.StartsWith("/licence/", StringComparison.OrdinalIgnoreCase))
                {
                    contentType = path.EndsWith("/ActivationService") ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(path.EndsWith("/ActivationService") ? Refuse(ReadBody(request)) : BaseUrl + "/licence/ActivationService\n");
                }
                else
                {
                    var file = Path.Combine(dataDir, "www", Uri.UnescapeDataString(path).TrimStart('/').Replace("..", ""));
                    if (Directory.Exists(file))
                        file = Path.Combine(file, "index.html");
                    status = File.Exists(file) ? 200 : 404;
                    contentType = file.EndsWith(".html") ? "text/html" : file.EndsWith(".txt") ? "text/plain" : "application/octet-stream";
                    body = status == 200 ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("not found");
                    if (status == 200)
                        headers["Last-Modified"] = File.GetLastWriteTimeUtc(file).ToString("R");
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes(Error(0, ex.Message));
            }
            var response = context.Response;
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                foreach (var header in headers)
                    response.AddHeader(header.Key, header.Value);
                if ((request.Headers["Accept-Encoding"] ?? "").Contains("gzip") && contentType != "application/octet-stream" && body.Length > 0)
                {
                    var zipped = new MemoryStream();
                    using (var gzip = new GZipStream(zipped, CompressionMode.Compress))
                        gzip.Write(body, 0, body.Length);
                    body = zipped.ToArray();
                    response.AddHeader("Content-Encoding", "gzip");
                }
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        private static byte[] ReadBytes(HttpListenerRequest request)
        {
            var stream = request.InputStream;
            if ((request.Headers["Content-Encoding"] ?? "").Contains("gzip"))
                stream = new GZipStream(stream, CompressionMode.Decompress);
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }

        private static string ReadBody(HttpListenerRequest request) => Encoding.UTF8.GetString(ReadBytes(request));

        /// <summary>The licence server's answer: every serial asked for is refused, no unlock key is given.</summary>
        private static string Refuse(string requestXml)
        {
            XNamespace soapNs = "http://schemas.xmlsoap.org/soap/envelope/";
            var call = XDocument.Parse(requestXml).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            var infos = call.Elements().Where(e => e.Elements().Any(c => c.Name.LocalName == "pluginId" || c.Name.LocalName == "productId")).ToList();
            var ns = call.Elements().Select(e => e.Name.Namespace).FirstOrDefault() ?? XNamespace.None;
            var results = infos.Select(i => new XElement(ns + "return",
                new XElement("activationOk", "false"),
                new XElement("message", "Activation refused: this licence server grants no licences."),
                new XElement("programActivationInfo", i.Elements().Where(c => c.Name.LocalName != "unlockKey").Select(c => new XElement(c.Name.LocalName, c.Value)))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(soapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soapNs),
                new XElement(soapNs + "Body", new XElement(call.Name.Namespace + call.Name.LocalName + "Response", results))).ToString(SaveOptions.DisableFormatting);
        }

        private static string Error(int code, string description, string key = null)
        {
            return new JObject { ["error"] = new JObject { ["errorCode"] = code, ["key"] = key, ["description"] = description } }.ToString(Formatting.None);
        }

        private static string Data(JToken data) => new JObject { ["data"] = ToRest(data) }.ToString(Formatting.None);

        private string Rest(HttpListenerRequest request, string route, ref int status, Dictionary<string, string> headers)
        {
            var lower = route.ToLowerInvariant();
            if (lower == "standardoperations/getcurrenttimestamp")
                return Millis(DateTime.Now).ToString(CultureInfo.InvariantCulture);
            var bodyBytes = ReadBytes(request);
            if (lower.StartsWith("upload/uploadid/"))
            {
                lock (uploads)
                    if (uploads.TryGetValue(route.Substring(16), out var upload))
                        upload.Write(bodyBytes, 0, bodyBytes.Length);
                return "";
            }
            var body = FromRest(ParseJson(Encoding.UTF8.GetString(bodyBytes)));
            if (lower == "standardoperations/login")
                return Login(body as JObject, ref status, headers);
            if (lower == "standardoperations/changepassword")
                return ChangePassword(body as JObject, ref status);

            var auth = request.Headers["Authorization"] ?? "";
            Tuple<string, DateTime> session;
            lock (tokens)
                tokens.TryGetValue(auth.StartsWith("Bearer ") ? auth.Substring(7) : "", out session);
            if (session == null || session.Item2 < DateTime.Now)
            {
                status = 401;
                return "";
            }
            var user = Store.FindById("user", session.Item1);

            var filter = EntityStore.Get(body, "queryFilter") as JObject;
            var segments = route.Split('/');
            if (lower == "standardoperations/session")
            {
                var entry = body as JObject ?? new JObject();
                entry["userId"] = session.Item1;
                Store.Store("session", entry);
                return Data(Without(user, "password"));
            }
            if (lower.StartsWith("standardoperations/objectscount/") && lower.EndsWith("/byfilters"))
                return Data(Store.Query(string.Concat(segments.Skip(2).Take(segments.Length - 3)), filter, null, null, false).Count);
            if (lower.EndsWith("/byfilters") || lower.EndsWith("/specsbyfilters"))
                return Data(new JArray(Store.Query(string.Concat(segments.Take(segments.Length - 1)) + (lower.EndsWith("/specsbyfilters") ? "Spec" : ""), filter, null)
                    .Select(x => Without(x, "password"))));
            if (lower == "nopool")
            {
                var count = int.TryParse(request.QueryString["count"], out var c) ? c : 1;
                return Data(new JArray(Enumerable.Range(0, count).Select(_ => Store.NewId())));
            }
            if (lower == "upload")
            {
                var id = Store.NewId();
                lock (uploads)
                    uploads[id] = new MemoryStream();
                Store.Store("upload", new JObject { ["id"] = id, ["info"] = body });
                headers["Location"] = BaseUrl + "/SELDANIXSolutionsEERest/api/Upload/uploadId/" + id;
                return "";
            }
            if (request.HttpMethod != "POST")
            {
                status = 404;
                return Error(404, "No such resource: " + route);
            }
            // an upload (POST /<Entity>[/<Sub>]): stored as sent, with the ids and values of its path and query
            var entity = body as JObject ?? new JObject();
            var kind = segments.Last().Equals("print", StringComparison.OrdinalIgnoreCase) ? "printJob" : string.Concat(segments.Where(s => !s.Any(char.IsDigit)));
            if (kind == "printJob")
                entity["operation"] = route;
            foreach (var key in request.QueryString.AllKeys.Where(k => k != null))
                entity[key] = request.QueryString[key];
            foreach (var id in segments.Where(s => s.Any(char.IsDigit)).Concat(new[] { EntityStore.Str(entity["uploadId"]) }).Where(s => s != null))
                lock (uploads)
                {
                    if (uploads.TryGetValue(id, out var data))
                        entity["content"] = Convert.ToBase64String(data.ToArray());
                    else
                        entity["referenceId"] = id;
                }
            return Data(Store.Store(kind, entity));
        }

        private string Login(JObject sent, ref int status, Dictionary<string, string> headers)
        {
            var id = EntityStore.Str(EntityStore.Get(sent, "id"));
            var user = Store.All("user").FirstOrDefault(x => string.Equals(EntityStore.Str(x["id"]), id, StringComparison.OrdinalIgnoreCase));
            status = 400;
            if (user == null)
                return Error(109100100, "User " + id + " does not exist", "errorLoginNoUser");
            if (!SoapService.PasswordOk(user, EntityStore.Str(EntityStore.Get(sent, "password")), EntityStore.Str(EntityStore.Get(sent, "passwordHash2"))))
                return Error(109100101, "Wrong password", "errorLoginPasswordError");
            if (EntityStore.Str(EntityStore.Get(user, "passwordExpired")) == "true")
                return Error(109100102, "Password expired", "errorLoginPasswordExpired");
            status = 200;
            var now = DateTime.Now;
            string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s)).TrimEnd('=');
            var payload = new JObject { ["sub"] = user["id"], ["iat"] = Millis(now) / 1000, ["exp"] = Millis(now + TokenLifetime) / 1000 };
            var token = B64("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + B64(payload.ToString(Formatting.None)) + "." + B64(Store.NewId());
            lock (tokens)
                tokens[token] = Tuple.Create(EntityStore.Str(user["id"]), now + TokenLifetime);
            headers["CS-Token"] = token;
            return Data(Without(user, "password"));
        }

        private string ChangePassword(JObject sent, ref int status)
        {
            var user = Store.FindById("user", EntityStore.Str(EntityStore.Get(sent, "userId")));
            var newPassword = EntityStore.Str(EntityStore.Get(sent, "newPassword"));
            status = 400;
            if (user == null)
                return Error(109100100, "User does not exist", "errorLoginNoUser");
            if (!SoapService.PasswordOk(user, EntityStore.Str(EntityStore.Get(sent, "oldPassword")) ?? "", null))
                return Error(109100101, "Wrong password", "errorLoginPasswordError");
            if (newPassword == EntityStore.Str(user["password"]))
                return Error(109101100, "The new password is the old one", "errorLoginSamePassword");
            status = 200;
            lock (Store.Lock)
            {
                user["password"] = newPassword;
                user.Remove("passwordExpired");
            }
            return Data(new JObject());
        }

        private static JObject Without(JObject entity, string property)
        {
            var copy = (JObject)entity?.DeepClone();
            copy?.Remove(property);
            return copy;
        }

        private static long Millis(DateTime time) => (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;

        private static JToken ParseJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new JObject();
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
                return JToken.Load(reader);
        }

        /// <summary>Dates as the store keeps them (ISO text); the app's REST client writes seconds since 1970.</summary>
        private static JToken FromRest(JToken token)
        {
            foreach (var p in token.SelectTokens("..*").OfType<JValue>().Where(v => v.Parent is JProperty p && Regex.IsMatch(p.Name, "(Date|Time|Timestamp)$", RegexOptions.IgnoreCase) && (v.Type == JTokenType.Integer || v.Type == JTokenType.Float)).ToList())
                p.Value = EntityStore.ToDate(p)?.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
            return token;
        }

        /// <summary>Dates as the app's REST client reads them: milliseconds since 1970.</summary>
        private static JToken ToRest(JToken token)
        {
            if (token == null)
                return null;
            token = token.DeepClone();
            foreach (var v in token.SelectTokens("..*").Concat(new[] { token }).OfType<JValue>().Where(v => v.Type == JTokenType.String && Regex.IsMatch((string)v.Value, "^\\d{4}-\\d\\d-\\d\\dT\\d\\d:\\d\\d")).ToList())
                v.Value = Millis(EntityStore.ToDate((string)v.Value).Value);
            return token;
        }
    }
}
