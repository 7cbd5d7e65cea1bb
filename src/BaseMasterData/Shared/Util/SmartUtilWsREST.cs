/*
 * Wraps a JSON REST web service for the app: it builds requests, sends them through cached
 * RestSharp clients, turns failures into exceptions and maps answers back to local objects.
 * WsExecuteRestRequest is the shared path for most calls. It adds headers and a JSON body, logs in
 * again when the stored token has expired, runs the request through GetRestResponse, and reads
 * either the CsResponse envelope or the raw body. WsLoginUser and HandleLoginToken keep shared
 * static state in step: the token, its payload, the current user and the client's authenticator.
 * Uploads and timestamp checks build their own requests but use the same error path
 * (TryGetCsResponse, then CheckCsResponseForError, then HandleError).
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.Webservice.REST.Converter;
using BaseMasterData.Shared.Webservice.REST.Wrapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsREST
    {
        /// <summary>
        /// Raw token from the CS-Token response header of the last login; HandleLoginToken sets it
        /// and installs it as the bearer authenticator.
        /// </summary>
        public static string CurrentCsToken;
        /// <summary>
        /// Decoded middle segment of CurrentCsToken; its Exp drives the re-login check before each
        /// request in WsExecuteRestRequest.
        /// </summary>
        public static CsTokenPayload CurrentTokenPayload;
        /// <summary>
        /// When set, it is sent to the service again after every successful login in WsLoginUser.
        /// </summary>
        public static SessionUpdate CurrentSessionUpdate;
        /// <summary>
        /// Replaced on every timestamp request, so cancelling it only affects the call that is
        /// currently running.
        /// </summary>
        public static CancellationTokenSource WsGetCurrentTimestampCancellation;
        /// <summary>
        /// Cleared after a successful timestamp request on the cached fast client and after a
        /// successful login.
        /// </summary>
        public static bool NewConnectionTestRequired;

        /// <summary>
        /// Cached client shared by all normal requests; ResetAllWebservices clears it so the next
        /// call builds it again from the current host settings.
        /// </summary>
        private static RestClient wsRestClient;
        /// <summary>
        /// Separate cached client with a fixed short timeout, used only for the timestamp check.
        /// </summary>
        private static RestClient fastWsRestClient;

        private static JsonSerializerSettings serializerSettings;
        private static JsonSerializerSettings deserializerSettings;

        /// <summary>
        /// The timeout is chosen only when the client is first built, so the receive flag of that
        /// first call decides the timeout until ResetAllWebservices runs.
        /// </summary>
        public static RestClient GetWsRestClient(bool receive)
        {
            if (wsRestClient != null)
                return wsRestClient;
            // Validates the host and port before the base URL is put together.
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);
            // Base URL is host, colon, port, then the cloud name part from GetCloudNameForUrl,
            // then the fixed REST API path that resource paths are resolved against.
            var restClientOptions = new RestClientOptions(SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + "/SELDANIXSolutionsEERest/api/")
            {
                Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend
            };
            wsRestClient = new RestClient(restClientOptions);
            return wsRestClient;
        }

        public static RestClient GetFastWsRestClient()
        {
            if (fastWsRestClient != null)
                return fastWsRestClient;
            // Same base URL as GetWsRestClient, but with a 5000 ms timeout so connection checks
            // fail fast.
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);
            var restClientOptions = new RestClientOptions(SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + "/SELDANIXSolutionsEERest/api/")
            {
                Timeout = 5000
            };
            fastWsRestClient = new RestClient(restClientOptions);
            return fastWsRestClient;
        }

        /// <summary>
        /// Built once on first access. Ignoring nulls keeps unset properties out of the body, so an
        /// object with nothing set serializes as "{}".
        /// </summary>
        public static JsonSerializerSettings SerializerSettings
        {
            get
            {
                if (serializerSettings != null) return serializerSettings;
                serializerSettings = new JsonSerializerSettings()
                {
                    ContractResolver = new SerializationContractResolver(),
                    NullValueHandling = NullValueHandling.Ignore
                };
                return serializerSettings;
            }
        }

        /// <summary>
        /// JsonDeserializeObject changes Converters[0] before each call, so JsonDateTimeConverter
        /// must stay first in this list.
        /// </summary>
        public static JsonSerializerSettings DeserializerSettings
        {
            get
            {
                if (deserializerSettings != null) return deserializerSettings;
                deserializerSettings = new JsonSerializerSettings
                {
                    ContractResolver = new DeserializationContractResolver(),
                    Converters = new List<JsonConverter> { new JsonDateTimeConverter(), new JsonBoolConverter() }
                };
                return deserializerSettings;
            }
        }

        /// <summary>
        /// Drops both cached clients. The next client built has no authenticator until the next
        /// login sets the token on it again.
        /// </summary>
        public static void ResetAllWebservices()
        {
            wsRestClient = null;
            fastWsRestClient = null;
        }

        /// <summary>
        /// Central request pipeline. The body is dataObject if given, otherwise the wrapped
        /// queryFilter, otherwise "{}" for any non-GET. A 401 is answered with one login and one
        /// retry. The answer is read from the envelope's Data, or from the raw content when there
        /// is no envelope.
        /// </summary>
        private static T WsExecuteRestRequest<T>(string resource, Method method, bool receive, object dataObject = null, bool syncObjectOnReceive = true, bool autoReloginOnLoginError = true, QueryFilter queryFilter = null)
            where T : new()
        {
            var request = new RestRequest(resource, method)
            {
                RequestFormat = DataFormat.Json
            };
            request.AddHeader("Accept", "application/json, text/json, text/x-json, text/plain");
            request.AddHeader("CS-DeviceId", SmartUtil.DeviceId);

            // dataObject takes precedence over queryFilter, so a call that passes both sends only
            // dataObject.
            if (dataObject != null)
                request.AddStringBody(JsonSerializeObject(dataObject), DataFormat.Json);
            else if (queryFilter != null)
            {
                var filterString = JsonSerializeObject(queryFilter);
                // A filter that serializes to "{}" is sent as an empty object; any other filter is
                // wrapped, e.g. {"queryFilter":{...}}.
                request.AddStringBody(filterString != "{}" ? "{\"queryFilter\":" + filterString + "}" : "{}", DataFormat.Json);
            }
            else if (method != Method.Get)
                request.AddStringBody("{}", DataFormat.Json);

            // Re-login is skipped when autoReloginOnLoginError is false. Login itself passes
            // false, so WsLoginUser and this method cannot call each other without end.
            if (autoReloginOnLoginError)
            {
                //Check if login is required because of token validity time
                if (CurrentTokenPayload?.Exp is DateTime exp && DateTime.Now > exp)
                    SmartUtil.CurrentUser = WsLoginUser(SmartUtil.CurrentUser);
            }

            var restResponse = GetRestResponse(request, resource, method, receive);
            var response = TryGetCsResponse(restResponse);

            if (!restResponse.IsSuccessful)
            {
                // A service error envelope always throws here, so the 401 handling below is
                // reached only when the body held no envelope error.
                if (response != null)
                    CheckCsResponseForError(response);

                // The retry passes false for autoReloginOnLoginError, so a second 401 goes to
                // HandleError instead of looping.
                if (autoReloginOnLoginError && (int)restResponse.StatusCode == 401)
                {
                    SmartUtil.CurrentUser = WsLoginUser(SmartUtil.CurrentUser);
                    return WsExecuteRestRequest<T>(resource, method, receive, dataObject, true, false, queryFilter);
                }

                HandleError(restResponse);
            }

            // Only the login resource has its token header read; for every other call the headers
            // are ignored.
            if (resource == "/StandardOperations/login")
                HandleLoginToken(restResponse);

            // Envelope responses carry the payload in Data; otherwise the whole body is read as T.
            var answer = JsonDeserializeObject<T>(response?.Data?.ToString() ?? restResponse.Content);

            // When receive and syncObjectOnReceive are true and the answer is an SDataClass, it is
            // written to the local SQLite store before it is returned.
            if (receive && syncObjectOnReceive && answer is SDataClass dataClassAnswer)
            {
                ConvertFromWsToDbSQLite(dataClassAnswer, true);
            }

            return answer;
        }

        /// <summary>
        /// Blocks on the async call through .Result and logs the elapsed milliseconds either way;
        /// it does not throw on HTTP failure, so callers check IsSuccessful.
        /// </summary>
        private static RestResponse GetRestResponse(RestRequest request, string resource, Method method, bool receive)
        {
            LogUtil.WriteDebugToLog($"Start REST request to resource {resource} with method {method}");
            var sw = Stopwatch.StartNew();
            var restResponse = GetWsRestClient(receive).ExecuteAsync(request).Result;
            var requestState = restResponse.IsSuccessful ? "successful" : "not successful";
            LogUtil.WriteDebugToLog($"REST request was {requestState} in {sw.ElapsedMilliseconds}ms");
            return restResponse;
        }

        /// <summary>
        /// Always throws. A status of 0 (no HTTP response, such as a connection failure) uses the
        /// transport error message. Otherwise the text is e.g. "500 - InternalServerError", with
        /// the HTML-decoded body appended unless the status is 404.
        /// </summary>
        public static void HandleError(RestResponse restResponse)
        {
            var message = (int)restResponse.StatusCode > 0 ? $"{(int)restResponse.StatusCode} - {restResponse.StatusCode}" : restResponse.ErrorMessage;
            if (!string.IsNullOrEmpty(restResponse.Content) && (int)restResponse.StatusCode != 404)
                message += ": " + HttpUtility.HtmlDecode(restResponse.Content);
            throw new RestException(message);
        }

        /// <summary>
        /// Does nothing when the header is missing. Otherwise it stores the token, attaches it to
        /// the cached normal client and decodes its payload.
        /// </summary>
        private static void HandleLoginToken(RestResponse restResponse)
        {
            var csTokenParameter = restResponse.Headers.FirstOrDefault(x => x.Name == "CS-Token");
            if (csTokenParameter == default)
                return;
            CurrentCsToken = csTokenParameter.Value.ToString();
            // Only the normal client gets the authenticator; the fast client used for timestamps
            // sends no token.
            GetWsRestClient(true).Authenticator = new JwtAuthenticator(CurrentCsToken);

            // The JWT payload is the second dot-separated segment in base64url; mapping '-' to '+'
            // and '_' to '/' turns it into standard base64.
            var base64Payload = CurrentCsToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
            var mod4 = base64Payload.Length % 4;
            // Restores the stripped padding, e.g. a length of 10 gives 10 % 4 = 2, so "==" is
            // added to reach 12.
            if (base64Payload.Length % 4 > 0)
                base64Payload += new string('=', 4 - mod4);
            var base64EncodedBytes = Convert.FromBase64String(base64Payload);
            var tokenPayload = Encoding.UTF8.GetString(base64EncodedBytes);
            // The payload is read with the seconds flag on, because JWT date claims such as exp
            // are numbers of seconds.
            CurrentTokenPayload = JsonDeserializeObject<CsTokenPayload>(tokenPayload, true);
        }

        /// <summary>
        /// Returns null when the body does not parse or holds neither Data nor Error, so callers
        /// can tell an envelope from a plain body.
        /// </summary>
        private static CsResponse TryGetCsResponse(RestResponse restResponse)
        {
            CsResponse response = null;
            try
            {
                response = JsonDeserializeObject<CsResponse>(restResponse.Content);
                if (response == null || (response.Data == null && response.Error == null))
                    return null;
            }
            catch
            {
                //do nothing
            }
            return response;
        }

        /// <summary>
        /// Does nothing when there is no error. Otherwise it always throws, using a TTTEUException
        /// for the "eu" source type and a RestException for everything else.
        /// </summary>
        private static void CheckCsResponseForError(CsResponse response)
        {
            if (response?.Error == null)
                return;
            if (response.Error.ErrorSourceType?.Equals("eu", StringComparison.OrdinalIgnoreCase) == true)
            {
                Exception innerException = null;
                if (response.Error.CausedBy?.Count > 0)
                {
                    // Each cause becomes its translated key followed by its description, joined
                    // with spaces, and is kept as the inner exception.
                    innerException = new Exception(string.Join(" ", response.Error.CausedBy.Select(x => $"{SmartUtil.Translate("lang:" + x.Key)} {x.Description}")));
                }
                throw new TTTEUException("lang:errorNotificationToEUNotSuccessful", innerException);
            }

            // The message is picked in order: a known error code, then the translated Key, then
            // Description when nothing was found or the translation came back equal to the Key.
            string message = null;
            if (response.Error.ErrorCode != null)
                message = GetErrorMessageForErrorCode((int)response.Error.ErrorCode);
            if (string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(response.Error.Key))
                message = SmartUtil.Translate("lang:" + response.Error.Key);
            if (string.IsNullOrEmpty(message) || message == response.Error.Key)
                message = response.Error.Description;

            // E.g. message "Wrong password" with code 5 gives "Wrong password (5)"; with no
            // message, only the code's text is used.
            var restMessage = string.IsNullOrEmpty(message) ? response.Error.ErrorCode?.ToString() : $"{message} ({response.Error.ErrorCode})";
            if (response.Error.CausedBy?.Count > 0)
            {
                // Causes are joined as "description (code)" entries into an inner RestException,
                // and the service error object is attached to the outer one.
                var restException = new RestException(string.Join(", ", response.Error.CausedBy.Select(x => $"{x.Description} ({x.ErrorCode})")));
                throw new RestException(restMessage, response.Error, restException);
            }
            throw new RestException(restMessage, response.Error);
        }

        private static string JsonSerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, Formatting.Indented, SerializerSettings);
        }

        /// <summary>
        /// The converter lives in shared settings, so the seconds flag is set on every call;
        /// otherwise a value left over from the token decoding would affect later reads.
        /// </summary>
        private static T JsonDeserializeObject<T>(string value, bool readDateTimeAsSeconds = false)
        {
            ((JsonDateTimeConverter)DeserializerSettings.Converters[0]).ReadAsSeconds = readDateTimeAsSeconds;
            return JsonConvert.DeserializeObject<T>(value, DeserializerSettings);
        }

        /// <summary>
        /// Only the listed login error codes have their own text. Every other code returns null so
        /// the caller falls back to Key or Description.
        /// </summary>
        public static string GetErrorMessageForErrorCode(int errorCode)
        {
            switch (errorCode)
            {
                case 109100100: //useNotExisting 
                    return SmartUtil.Translate("lang:errorLoginNoUser");
                case 109100101: //passwordError
                    return SmartUtil.Translate("lang:errorLoginPasswordError");
                case 109100102: //passwordFailureLimitExceeded
                    return SmartUtil.Translate("lang:errorLoginPasswordExpired");
                case 109101100: //samePassword
                    return SmartUtil.Translate("lang:errorLoginSamePassword");
                default:
                    return null;
            }
        }

        #region REST - HELPERS
        /// <summary>
        /// Uses the JsonProperty name when the attribute is present; otherwise the property name
        /// with its first letter in lower case.
        /// </summary>
        private static string GetRestPropertyName(PropertyInfo property)
        {
            return (Attribute.GetCustomAttribute(property, typeof(JsonPropertyAttribute)) as JsonPropertyAttribute)?.PropertyName
                ?? property.Name.FirstCharToLower();
        }

        /// <summary>
        /// Turns one filter value into both a REST CustomFilter and an SQL WHERE fragment. Either
        /// list may be null to skip that output, and a value that is empty after placeholder
        /// replacement adds nothing.
        /// </summary>
        public static void AddCustomFilterAndWhere(PropertyInfo property, string value, List<string> whereList, List<CustomFilter> customFilters, string op = "=", string customFilterPropertyName = null)
        {
            var filterValue = SmartUtil.ReplacePlaceholdersWithValues(value);
            if (string.IsNullOrEmpty(filterValue))
                return;
            var columnName = property.Name;
            var restPropertyName = customFilterPropertyName != null ? customFilterPropertyName : GetRestPropertyName(property);
            // A parenthesised list with commas becomes an OR group, e.g. "('A','B',null)" gives =
            // A, = B and "is null" filters, plus "(col IN ('A','B',null) OR col IS NULL)".
            if (filterValue.StartsWith("(") && filterValue.EndsWith(")") && filterValue.Contains(","))
            {
                customFilters?.Add(new CustomFilter
                {
                    FilterListCondition = "OR",
                    Filters = filterValue.TrimStart('(').TrimEnd(')').Split(',').Select(x => x.Trim()).Select(x => new CustomFilter
                    {
                        Property = restPropertyName,
                        Operator = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? "is null" : "=",
                        Value1 = x.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : x.Trim('\'').Trim()
                    }).ToList()
                });
                // The SQL side always adds OR IS NULL, even when the list has no null entry, while
                // the REST side adds "is null" only for a literal null item.
                whereList?.Add($"({columnName} IN {filterValue} OR {columnName} IS NULL)");
            }
            else
            {
                // A single value in parentheses is unwrapped, e.g. "('A')" becomes A.
                if (filterValue.StartsWith("(") && filterValue.EndsWith(")"))
                    filterValue = filterValue.TrimStart('(').TrimEnd(')').Trim('\'').Trim();
                customFilters?.Add(new CustomFilter { Property = restPropertyName, Operator = op, Value1 = filterValue });
                // Only string properties get their value quoted in SQL, e.g. "Name = 'A'" but "Qty
                // = 5".
                whereList?.Add(property.PropertyType == typeof(string) ? $"{columnName} {op} '{filterValue}'" : $"{columnName} {op} {filterValue}");
            }
        }
        #endregion

        #region WS - METHODS
        /// <summary>
        /// Parses the placeholder-resolved list "('1', '2')" into ["1", "2"]; a tour is attached
        /// only when a tour id resolves to non-empty.
        /// </summary>
        public static CsTourInstance WsAssignDeliveryNotesToTour(WsAssignDeliveryNotesToTour action)
        {
            var valueDeliveryNoteNos = SmartUtil.ReplacePlaceholdersWithValues(action.DeliveryNoteNos);
            var valueTourInstanceWsId = SmartUtil.ReplacePlaceholdersWithValues(action.TourInstanceWsId);

            var wrapper = new AssignDeliveryNoteWrapper
            {
                DeliveryNoteNos = valueDeliveryNoteNos.TrimStart('(').TrimEnd(')').Replace("'", "").Split(',').Select(x => x.Trim()).ToList()
            };
            if (!string.IsNullOrEmpty(valueTourInstanceWsId))
                wrapper.TourInstance = new CsTourInstance { WsId = valueTourInstanceWsId };
            // Whether the returned tour is synced locally is decided by the action's
            // SyncTourInstance.
            return WsExecuteRestRequest<CsTourInstance>("/Shipment/Assign/DeliveryNotes", Method.Post, true, wrapper, action.SyncTourInstance);
        }

        public static void WsChangePassword(ChangePasswordWrapper wrapper)
        {
            // Sync on receive is off, since the answer is not stored locally.
            WsExecuteRestRequest<WsChangePassword>("/StandardOperations/changePassword", Method.Post, true, wrapper, false);
        }

        /// <summary>
        /// Opens a resumable upload by posting the file name, size and content type. It returns the
        /// upload id taken from the last path segment of the Location header.
        /// </summary>
        public static string WsCreateUpload(string filePath, string contentType)
        {
            var file = new System.IO.FileInfo(filePath);
            var uploadInfo = new UploadInfo
            {
                ContentType = contentType,
                FileName = file.Name,
                FileSize = file.Length
            };
            var request = new RestRequest("/Upload?uploadType=resumable", Method.Post)
            {
                RequestFormat = DataFormat.Json
            };
            request.AddHeader("Accept", "*/*");
            request.AddHeader("CS-DeviceId", SmartUtil.DeviceId);
            request.AddParameter("application/json;charset=utf-8", JsonSerializeObject(uploadInfo), ParameterType.RequestBody);
            var restResponse = GetRestResponse(request, "/Upload?uploadType=resumable", Method.Post, true);
            var response = TryGetCsResponse(restResponse);
            if (!restResponse.IsSuccessful)
            {
                if (response != null)
                    CheckCsResponseForError(response);
                // On a 401 it logs in again and starts the whole call over; unlike
                // WsExecuteRestRequest, nothing limits the number of retries.
                if ((int)restResponse.StatusCode == 401)
                {
                    SmartUtil.CurrentUser = WsLoginUser(SmartUtil.CurrentUser);
                    return WsCreateUpload(filePath, contentType);
                }
                HandleError(restResponse);
            }

            var uploadPath = restResponse.Headers.FirstOrDefault(x => x.Name == "Location")?.Value as string;
            // E.g. a Location ending in "/uploadId/abc" returns "abc"; with no Location header it
            // returns null.
            return uploadPath?.Substring(uploadPath.LastIndexOf("/") + 1);
        }

        /// <summary>
        /// Sends the file in 100000-byte chunks as PUT requests with a Content-Range header; a
        /// missing file is skipped silently and a failed chunk throws.
        /// </summary>
        public static void WsSendUpload(string filePath, string uploadId)
        {
            if (!System.IO.File.Exists(filePath))
                return;
            var uploadPath = "/Upload/uploadId/" + uploadId + "?uploadType=resumable";
            var bufferSize = 100000;
            using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, bufferSize))
            {
                var count = 0;
                var buffer = new byte[bufferSize];
                while (stream.Read(buffer, 0, bufferSize) > 0)
                {
                    // For a 250000-byte file the chunks cover 0-100000, 100000-200000 and
                    // 200000-250000.
                    var from = count * bufferSize;
                    var to = Math.Min((count + 1) * bufferSize, stream.Length);
                    // On the last chunk the buffer is cut to the bytes actually left (50000 in the
                    // example above), so no stale bytes from the previous read are sent.
                    if (to == stream.Length)
                    {
                        bufferSize = (int)(to - from);
                        var newBuffer = new byte[bufferSize];
                        Array.Copy(buffer, newBuffer, newBuffer.Length);
                        buffer = newBuffer;
                    }
                    var request = new RestRequest(uploadPath, Method.Put)
                    {
                        RequestFormat = DataFormat.Json
                    };
                    request.AddHeader("Accept", "*/*");
                    request.AddHeader("CS-DeviceId", SmartUtil.DeviceId);
                    request.AddHeader("Content-Type", "*/*");
                    request.AddHeader("Content-Range", $"bytes {from}-{to}/*");
                    request.AddParameter("data", buffer, ParameterType.RequestBody);
                    var restResponse = GetRestResponse(request, uploadPath, Method.Post, true);
                    var response = TryGetCsResponse(restResponse);
                    if (!restResponse.IsSuccessful)
                    {
                        if (response != null)
                            CheckCsResponseForError(response);
                        HandleError(restResponse);
                    }

                    count++;
                }
            }
        }

        /// <summary>
        /// Connection check through the cached fast client. On success it clears
        /// NewConnectionTestRequired and returns the server time parsed from the raw body.
        /// </summary>
        public static DateTime WsGetCurrentTimestamp()
        {
            WsGetCurrentTimestampCancellation = new CancellationTokenSource();
            var requst = new RestRequest("StandardOperations/getCurrentTimestamp", Method.Get)
            {
                RequestFormat = DataFormat.Json
            };
            // The cancellation token lets other code stop a check that hangs before the 5000 ms
            // timeout ends.
            var restResponse = GetFastWsRestClient().ExecuteAsync(requst, WsGetCurrentTimestampCancellation.Token).Result;
            if (!restResponse.IsSuccessful)
            {
                var response = TryGetCsResponse(restResponse);
                if (response != null)
                    CheckCsResponseForError(response);
                HandleError(restResponse);
            }
            NewConnectionTestRequired = false;
            var date = JsonDeserializeObject<DateTime>(restResponse.Content);
            return date;
        }

        /// <summary>
        /// Tests host, port and cloud name that may not be saved yet. It uses a throwaway client,
        /// so the cached clients and NewConnectionTestRequired stay as they are.
        /// </summary>
        public static DateTime WsGetCurrentTimestamp(string wsHost, int wsPort, string wsCloudName)
        {
            WsGetCurrentTimestampCancellation = new CancellationTokenSource();
            var requst = new RestRequest("StandardOperations/getCurrentTimestamp", Method.Get)
            {
                RequestFormat = DataFormat.Json
            };
            var restClientOptions = new RestClientOptions(wsHost + ":" + wsPort + SmartUtilWs.GetCloudNameForUrl(wsCloudName) + "/SELDANIXSolutionsEERest/api/")
            {
                Timeout = 5000
            };
            var restClient = new RestClient(restClientOptions);
            var restResponse = restClient.ExecuteAsync(requst, WsGetCurrentTimestampCancellation.Token).Result;
            if (!restResponse.IsSuccessful)
            {
                var response = TryGetCsResponse(restResponse);
                if (response != null)
                    CheckCsResponseForError(response);
                HandleError(restResponse);
            }
            var date = JsonDeserializeObject<DateTime>(restResponse.Content);
            return date;
        }

        /// <summary>
        /// Asks for exactly one number; First throws if the service returns an empty list.
        /// </summary>
        public static string WsGetNoPool()
        {
            var list = WsExecuteRestRequest<List<string>>($"/NoPool?count=1", Method.Get, true);
            return list.First();
        }

        /// <summary>
        /// Logs in and syncs the user with its roles and rights in one DataCapture transaction. It
        /// may reset local databases when the client or user differs from before, then mirrors the
        /// user into the SOAP login state.
        /// </summary>
        public static CsUser WsLoginUser(CsUser user)
        {
            // A transaction that is already open belongs to the caller, so this method begins,
            // commits or rolls back only one it opened itself.
            var existingTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            var user2 = new CsUser { WsId = user.WsId };
            // Sends either the stored password hash or the plain password, never both.
            if (SmartUtil.ProjectConfig.PreferPasswordHashOnLogin && !string.IsNullOrEmpty(user.PasswordHash2))
                user2.PasswordHash2 = user.PasswordHash2;
            else
                user2.Password = user.Password;
            if (SmartUtil.ProjectConfig.UseClient && user.ClientId != null)
                user2.ClientId = user.ClientId;
            var password = user.Password;
            // Auto re-login is off here, because WsExecuteRestRequest calls this method to
            // re-login.
            var user3 = WsExecuteRestRequest<CsUser>("/StandardOperations/login", Method.Post, true, user2, true, false);
            // The plain password is put back into the returned user so later automatic re-logins
            // can send it again.
            if (!SmartUtil.ProjectConfig.PreferPasswordHashOnLogin)
                user3.Password = password;
            // A mismatch between the requested client and the returned client fails the login,
            // except for the WsId compared here.
            if (SmartUtil.ProjectConfig.UseClient && user.ClientId != null && user.ClientId != user3.ClientId && user3.WsId != "9000")
                throw new ZalraRixException("Nutzer gehört zu einem anderen Mandanten!");
            // The client counts as changed when any stored CsUser has a non-null clientId other
            // than the new one.
            var clientChanged = user3.ClientId != null && DataAccess.Exists(typeof(CsUser), $"clientId IS NOT NULL AND clientId != {user3.ClientId}");
            if (clientChanged)
            {
                if (SmartUtil.ProjectConfig.AskUserToResetDatabasesWhenClientChangesOnLogin)
                {
                    // Blocks on the dialog; any answer other than Yes aborts the login, and Yes
                    // resets the databases before the sync.
                    var result = SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("lang:warningClientChangedOnLoginQuestionReallyChange", "lang:warning", EBeep.BadBeep).Result;
                    if (result != EMessageBoxResult.Yes)
                        throw new ZalraRixException("lang:errorLoginNotPossibleWithoutClientChange");
                    SmartUtil.ResetDatabases(true, true, true);
                }
                else if (SmartUtil.ProjectConfig.ResetDatabasesWhenClientChangesOnLoginWithoutAsking)
                {
                    SmartUtil.ResetDatabases(true, true, true);
                }
            }
            var storedUsername = SmartUtil.CurrentSmartForm.GetPrefValue<string>("lastLoginUsername", "");
            // An empty stored name, such as on first login, never counts as a change.
            var userChanged = storedUsername != "" && storedUsername != user.WsId;
            if (userChanged)
            {
                // The prompt applies only when the option is on and its condition is empty or
                // evaluates true after placeholder replacement; otherwise the silent-reset option
                // decides.
                if (SmartUtil.ProjectConfig.AskUserToResetDatabasesWhenUserChangesOnLogin
                    && (string.IsNullOrEmpty(SmartUtil.ProjectConfig.AskUserToResetDatabasesWhenUserChangesOnLoginCondition) || SmartUtil.EvaluateConditionString(SmartUtil.ReplacePlaceholdersWithValues(SmartUtil.ProjectConfig.AskUserToResetDatabasesWhenUserChangesOnLoginCondition))))
                {
                    var result = SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("lang:warningUserChangedOnLoginQuestionReallyChange", "lang:warning", EBeep.BadBeep).Result;
                    if (result != EMessageBoxResult.Yes)
                        throw new ZalraRixException("lang:errorLoginNotPossibleWithoutUserChange");
                    SmartUtil.ResetDatabases(true, true, true);
                }
                else if (SmartUtil.ProjectConfig.ResetDatabasesWhenUserChangesOnLoginWithoutAsking)
                {
                    SmartUtil.ResetDatabases(true, true, true);
                }
            }

            if (CurrentSessionUpdate != null)
                WsSetSessionUpdate(CurrentSessionUpdate);
            // Keeps a hash for later logins: the service's hash if it sent one, else the caller's,
            // else one computed from the plain password.
            if (string.IsNullOrEmpty(user3.PasswordHash2))
                user3.PasswordHash2 = !string.IsNullOrEmpty(user.PasswordHash2) ? user.PasswordHash2 : SmartUtil.GeneratePasswordHash(user.Password);

            if (!existingTransaction)
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            try
            {
                WsSyncUserWithRoleAndRights(user3);
            }
            catch
            {
                // Rolls back only the transaction this method opened, then throws the error again.
                if (!existingTransaction)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }
            if (!existingTransaction)
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            // Global user and SOAP login state are updated only after the sync has committed, so a
            // failed login leaves the previous user in place.
            SmartUtil.CurrentUser = user3;
            SmartUtilWsSOAP.CurrentLoginUser = new wsStandardInfo.user
            {
                id = user3.WsId,
                password = user3.Password,
                passwordHash2 = user3.PasswordHash2,
            };
            if (user3.ClientId != null)
            {
                // The client is copied only when present, and clientSpecified is set with it so
                // the SOAP layer includes it.
                SmartUtilWsSOAP.CurrentLoginUser.client = (int)user3.ClientId;
                SmartUtilWsSOAP.CurrentLoginUser.clientSpecified = true;
            }
            // Saves this user as the last login, so the next login can tell whether the user has
            // changed.
            SmartUtil.CurrentSmartForm.SetPrefValue("lastLoginUsername", user3.WsId);
            NewLoginRequired = false;
            NewConnectionTestRequired = false;
            return user3;
        }
        #endregion
    }
}
