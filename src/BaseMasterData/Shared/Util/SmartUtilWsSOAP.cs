/*
 * Builds and caches the SOAP client proxies for each service area, logs users in, and converts
 * local data objects into the generated SOAP types. Each getter creates its proxy once, from
 * SmartUtilWs host, port, cloud-name segment and a per-service context path, then reuses it until
 * ResetAllWebservices clears the cache. WsLoginUser sends the credentials to the standard-info
 * service, checks the returned client, may reset the local databases, and writes user, role and
 * rights locally inside a DataCapture transaction. It then stores the result in CurrentLoginUser,
 * which every per-service login-user property copies into that service's own user type. The flags
 * NewLoginRequired and NewConnectionTestRequired start true; a successful login or timestamp call
 * clears them, and a change of user in SetCurrentLoginUser sets NewLoginRequired again.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsFieldForce;
using BaseMasterData.Shared.wsGoodsReceipt;
using BaseMasterData.Shared.wsInventory;
using BaseMasterData.Shared.wsPayment;
using BaseMasterData.Shared.wsPicking;
using BaseMasterData.Shared.wsProductionManagement;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsSurvey;
using BaseMasterData.Shared.wsTransportManagement;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
 
namespace BaseMasterData.Shared.Util
{
    // ################################################################
    // SmartUtil: WS SOAP
    // ################################################################
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Path suffixes appended after "host:port" plus the GetCloudNameForUrl segment. These
        /// fields are writable, but a getter reads them only when it creates its proxy, so a
        /// changed context takes effect only after ResetAllWebservices.
        /// </summary>
        public static string WsStandardInfoContext = "/smartMDE.WSStandardInfo.cls";
        public static string WsInventoryContext = "/smartMDE.WSInventory.cls";
        public static string WsPickingContext = "/smartMDE.WSPicking.cls";
        public static string WsGoodsReceiptContext = "/smartMDE.WSGoodsReceipt.cls";
        public static string WsTransportManagementContext = "/smartMDE.WSTransportManagement.cls";
        public static string WsFieldForceContext = "/smartMDE.WSFieldForceManagement.cls";
        public static string WsParcelManagementContext = "/BC.wst/WSParcelManagement";
        public static string WsProductionManagementContext = "/smartMDE.WSProductionManagement.cls";
        public static string WsSurveyContext = "/smartMDE.WSSurvey.cls";
        public static string WsPaymentContext = "/smartMDE.WSPayment.cls";

        /// <summary>
        /// Per-type PropertyInfo list caches, held in ConcurrentDictionary so several threads can
        /// add and read entries without extra locking.
        /// </summary>
        public static ConcurrentDictionary<Type, List<PropertyInfo>> WsObjectPropsWithSpecifiedDict = new ConcurrentDictionary<Type, List<PropertyInfo>>();
        public static ConcurrentDictionary<Type, List<PropertyInfo>> WsObjectPropsWithoutSpecifiedDict = new ConcurrentDictionary<Type, List<PropertyInfo>>();

        /// <summary>
        /// Task and cancellation source pairs, one per image area. Each Task stays null until
        /// something assigns it. Each CancellationTokenSource is created once, when the type is
        /// initialised, and stays cancelled after Cancel, so restarting needs a new source.
        /// </summary>
        public static Task GoodsReceiptImagesTask = null;
        public static CancellationTokenSource GoodsReceiptImagesTaskCancellation = new CancellationTokenSource();
        public static Task StockTransferImagesTask = null;
        public static CancellationTokenSource StockTransferImagesTaskCancellation = new CancellationTokenSource();
        public static Task DeliveryTransportImagesTask = null;
        public static CancellationTokenSource DeliveryTransportImagesTaskCancellation = new CancellationTokenSource();
        public static Task SurveyImagesTask = null;
        public static CancellationTokenSource SurveyImagesTaskCancellation = new CancellationTokenSource();

        /// <summary>
        /// The quoted 'T' is a literal separator, fff gives three millisecond digits and zzz
        /// appends the UTC offset with a colon, as in +01:00.
        /// </summary>
        public const string WsJavaDateTimeFormat = "yyyy-MM-dd'T'HH:mm:ss.fffzzz";

        /// <summary>
        /// The fast standard-info proxy points at the same URL as wsStandardInfo but keeps its own
        /// fixed timeout, so quick calls don't change the timeout the shared proxy gets from its
        /// receive flag.
        /// </summary>
        private static CompressedStandardInfoService fastWsStandardInfo;
        private static CompressedInventoryService wsInventory;
        private static CompressedPickingService wsPicking;
        private static CompressedGoodsReceiptManagementService wsGoodsReceipt;
        private static CompressedStandardInfoService wsStandardInfo;
        private static CompressedTransportManagementService wsTransportManagement;
        private static CompressedFieldForceManagementService wsFieldForce;
        private static CompressedProductionManagementService wsProductionManagement;
        private static CompressedSurveyService wsSurvey;
        private static CompressedPaymentService wsPayment;

        /// <summary>
        /// Both start true. WsGetCurrentTimestamp and WsLoginUser clear them only after their
        /// service calls return.
        /// </summary>
        public static bool NewConnectionTestRequired = true;
        public static bool NewLoginRequired = true;

        /// <summary>
        /// CheckHostAndPort runs on every call, even when the proxy is already cached. The URL is
        /// fixed when the proxy is first created, so later host or port changes are ignored until
        /// ResetAllWebservices.
        /// </summary>
        public static CompressedStandardInfoService GetFastWsStandardInfo()
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (fastWsStandardInfo == null)
            {
                fastWsStandardInfo = new CompressedStandardInfoService();
                fastWsStandardInfo.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsStandardInfoContext;
                fastWsStandardInfo.Timeout = 5000;
            }

            return fastWsStandardInfo;
        }

        /// <summary>
        /// Builds a new, uncached proxy from the given settings. The local variable hides the
        /// static field, so this overload never touches the shared fast proxy or the SmartUtilWs
        /// settings.
        /// </summary>
        public static CompressedStandardInfoService GetFastWsStandardInfo(string wsHost, int wsPort, string wsCloudName, string wsStandardInfoContext)
        {
            SmartUtil.CheckHostAndPort(wsHost, wsPort);

            CompressedStandardInfoService fastWsStandardInfo = new CompressedStandardInfoService();
            fastWsStandardInfo.Url = wsHost + ":" + wsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(wsCloudName) + wsStandardInfoContext;
            fastWsStandardInfo.Timeout = 5000;
            return fastWsStandardInfo;
        }

        /// <summary>
        /// Lazily creates the shared inventory proxy. Every getter of this form reassigns Timeout
        /// on each call, and because the instance is shared, its timeout always reflects the
        /// receive flag of the latest call.
        /// </summary>
        public static CompressedInventoryService GetWsInventory(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsInventory == null)
            {
                wsInventory = new CompressedInventoryService();
                wsInventory.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsInventoryContext;
            }
            // receive true selects WsTimeoutReceive; the default false selects WsTimeoutSend.
            wsInventory.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsInventory;
        }

        /// <summary>
        /// Same lazy-create and per-call timeout pattern as GetWsInventory, for the picking
        /// context.
        /// </summary>
        public static CompressedPickingService GetWsPicking(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsPicking == null)
            {
                wsPicking = new CompressedPickingService();
                wsPicking.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsPickingContext;
            }
            wsPicking.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsPicking;
        }

        /// <summary>
        /// Same pattern for the goods-receipt context.
        /// </summary>
        public static CompressedGoodsReceiptManagementService GetWsGoodsReceipt(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsGoodsReceipt == null)
            {
                wsGoodsReceipt = new CompressedGoodsReceiptManagementService();
                wsGoodsReceipt.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsGoodsReceiptContext;
            }
            wsGoodsReceipt.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsGoodsReceipt;
        }

        /// <summary>
        /// A separate instance from fastWsStandardInfo with the same URL. Login goes through this
        /// proxy with the receive timeout.
        /// </summary>
        public static CompressedStandardInfoService GetWsStandardInfo(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsStandardInfo == null)
            {
                wsStandardInfo = new CompressedStandardInfoService();
                wsStandardInfo.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsStandardInfoContext;
            }
            wsStandardInfo.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsStandardInfo;
        }

        /// <summary>
        /// Same pattern for the transport-management context.
        /// </summary>
        public static CompressedTransportManagementService GetWsTransportManagement(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsTransportManagement == null)
            {
                wsTransportManagement = new CompressedTransportManagementService();
                wsTransportManagement.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsTransportManagementContext;
            }
            wsTransportManagement.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsTransportManagement;
        }

        /// <summary>
        /// Same pattern for the field-force context.
        /// </summary>
        public static CompressedFieldForceManagementService GetWsFieldForce(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsFieldForce == null)
            {
                wsFieldForce = new CompressedFieldForceManagementService();
                wsFieldForce.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsFieldForceContext;
            }
            wsFieldForce.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsFieldForce;
        }

        /// <summary>
        /// Same pattern for the production-management context.
        /// </summary>
        public static CompressedProductionManagementService GetWsProductionManagement(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsProductionManagement == null)
            {
                wsProductionManagement = new CompressedProductionManagementService();
                wsProductionManagement.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsProductionManagementContext;
            }
            wsProductionManagement.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsProductionManagement;
        }

        /// <summary>
        /// Same pattern for the survey context.
        /// </summary>
        public static CompressedSurveyService GetWsSurvey(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsSurvey == null)
            {
                wsSurvey = new CompressedSurveyService();
                wsSurvey.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsSurveyContext;
            }
            wsSurvey.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsSurvey;
        }

        /// <summary>
        /// Same pattern for the payment context.
        /// </summary>
        public static CompressedPaymentService GetWsPayment(bool receive = false)
        {
            SmartUtil.CheckHostAndPort(SmartUtilWs.WsHost, SmartUtilWs.WsPort);

            if (wsPayment == null)
            {
                wsPayment = new CompressedPaymentService();
                wsPayment.Url = SmartUtilWs.WsHost + ":" + SmartUtilWs.WsPort.ToString() + SmartUtilWs.GetCloudNameForUrl(SmartUtilWs.WsCloudName) + WsPaymentContext;
            }
            wsPayment.Timeout = receive ? SmartUtilWs.WsTimeoutReceive : SmartUtilWs.WsTimeoutSend;

            return wsPayment;
        }

        /// <summary>
        /// The master copy of the credentials. Every per-service login-user property dereferences
        /// it, so reading any of them before it is set throws NullReferenceException.
        /// </summary>
        public static BaseMasterData.Shared.wsStandardInfo.user CurrentLoginUser { get; set; }
        /// <summary>
        /// Converts the local user without prepareForSending, so no syncId is set and
        /// SoapIgnoreSerialize properties are copied as well. The converter always skips "id",
        /// which is why id is assigned afterwards. This method also writes the current client id
        /// back into the passed user.
        /// </summary>
        public static void SetCurrentLoginUser(BaseMasterData.Shared.Data.CsUser user)
        {
            var webserviceObject = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.user>(user, false);

            if(user.ClientId != null)
            {
                // The user's own client is applied first; when UseClient is on and a current
                // client exists, the block below overrides it.
                webserviceObject.client = (int)user.ClientId;
                webserviceObject.clientSpecified = true;
            }
            webserviceObject.id = user.WsId;

            if(SmartUtil.ProjectConfig.UseClient && SmartUtil.CurrentClient != null)
            {
                // int.Parse throws FormatException when the client's WsId is not an integer
                // string.
                webserviceObject.client = int.Parse(SmartUtil.CurrentClient.WsId);
                webserviceObject.clientSpecified = true;
                user.ClientId = int.Parse(SmartUtil.CurrentClient.WsId);
            }

            // Must be computed before CurrentLoginUser is overwritten. The first assignment, when
            // nothing was stored yet, never counts as a change.
            bool userChanged = CurrentLoginUser != null && CurrentLoginUser.id != webserviceObject.id;

            CurrentLoginUser = webserviceObject;

            if (userChanged)
            {
                NewLoginRequired = true;
            }
        }

        /// <summary>
        /// Each service has its own generated user type, so the five credential fields are copied
        /// into a new object on every read; changes to the returned object never reach
        /// CurrentLoginUser.
        /// </summary>
        public static BaseMasterData.Shared.wsPicking.user PickingLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsPicking.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        public static BaseMasterData.Shared.wsProductionManagement.user ProductionLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsProductionManagement.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        public static BaseMasterData.Shared.wsGoodsReceipt.user GoodsReceiptLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsGoodsReceipt.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Unlike most other variants, this one sends the plain password only when passwordHash2 is
        /// empty. With a hash present, password is null and only the hash goes out.
        /// </summary>
        public static BaseMasterData.Shared.wsStandardInfo.user StockCorrectionLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsStandardInfo.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = string.IsNullOrEmpty(CurrentLoginUser.passwordHash2) ? CurrentLoginUser.password : null,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Same hash-or-password rule as StockCorrectionLoginUser.
        /// </summary>
        public static BaseMasterData.Shared.wsStandardInfo.user PriceChangeLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsStandardInfo.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = string.IsNullOrEmpty(CurrentLoginUser.passwordHash2) ? CurrentLoginUser.password : null,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Same hash-or-password rule as StockCorrectionLoginUser.
        /// </summary>
        public static BaseMasterData.Shared.wsStandardInfo.user StockTransferLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsStandardInfo.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = string.IsNullOrEmpty(CurrentLoginUser.passwordHash2) ? CurrentLoginUser.password : null,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Sends both password and hash as stored.
        /// </summary>
        public static BaseMasterData.Shared.wsFieldForce.user FieldForceLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsFieldForce.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Sends both password and hash as stored.
        /// </summary>
        public static BaseMasterData.Shared.wsInventory.user InventoryLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsInventory.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Sends both password and hash as stored.
        /// </summary>
        public static BaseMasterData.Shared.wsTransportManagement.user TransportLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsTransportManagement.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Sends both password and hash as stored.
        /// </summary>
        public static BaseMasterData.Shared.wsSurvey.user SurveyLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsSurvey.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Sends both password and hash as stored.
        /// </summary>
        public static BaseMasterData.Shared.wsPayment.user PaymentLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsPayment.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Same type as CurrentLoginUser, but a fresh copy carrying only these five fields, not the
        /// role or other data returned by login.
        /// </summary>
        public static BaseMasterData.Shared.wsStandardInfo.user StandardInfoLoginUser
        {
            get
            {
                return new BaseMasterData.Shared.wsStandardInfo.user()
                {
                    id = CurrentLoginUser.id,
                    client = CurrentLoginUser.client,
                    clientSpecified = CurrentLoginUser.clientSpecified,
                    password = CurrentLoginUser.password,
                    passwordHash2 = CurrentLoginUser.passwordHash2
                };
            }
        }

        /// <summary>
        /// Clears the cached proxies so the next getter rebuilds them with the current host, port
        /// and cloud name. Survey and payment proxies are cleared here as well.
        /// </summary>
        public static void ResetAllWebservices()
        {
            // Only the references are cleared; the next call to each getter creates a new proxy
            // with a new URL.
            fastWsStandardInfo = null;
            wsStandardInfo = null;
            wsFieldForce = null;
            wsGoodsReceipt = null;
            wsPicking = null;
            wsProductionManagement = null;
            wsInventory = null;
            wsTransportManagement = null;
            wsSurvey = null;
            wsPayment = null;
        }

        /// <summary>
        /// Uses the fast proxy with its fixed timeout and discards the isUtc output. If the call
        /// throws, NewConnectionTestRequired keeps its previous value.
        /// </summary>
        public static DateTime WsGetCurrentTimestamp()
        {
            DateTime timestamp;
            bool isUtc;
            SmartUtilWsSOAP.GetFastWsStandardInfo().getCurrentTimestamp(out timestamp, out isUtc);

            NewConnectionTestRequired = false;

            return timestamp;
        }

        /// <summary>
        /// Logs in against the standard-info service and writes the result locally. It returns the
        /// local user and leaves CurrentLoginUser holding the server reply, with the plain password
        /// and the effective client filled in.
        /// </summary>
        public static BaseMasterData.Shared.Data.CsUser WsLoginUser(BaseMasterData.Shared.Data.CsUser user)
        {
            // Kept here because the login reply replaces loginUser's data; the plain password is
            // written back into the reply near the end.
            string password = user.Password;

            CsUser userDb;
            // Records whether a caller already opened a DataCapture transaction, so that this
            // method begins, commits or rolls back only a transaction it opened itself.
            bool isInTransactionBefore = false;
            if (DataAccess.IsInTransaction(EDatabase.DataCapture))
            {
                isInTransactionBefore = true;
            }

            BaseMasterData.Shared.wsStandardInfo.user loginUser = new BaseMasterData.Shared.wsStandardInfo.user() { id = user.WsId };

            // Only one credential is sent: the hash when present, otherwise the plain password.
            if (!string.IsNullOrEmpty(user.PasswordHash2))
            {
                loginUser.passwordHash2 = user.PasswordHash2;
            }
            else
            {
                loginUser.password = user.Password;
            }

            if (SmartUtil.ProjectConfig.UseClient && user.ClientId != null)
            {
                loginUser.client = (int)user.ClientId;
                loginUser.clientSpecified = true;
            }

            // The receive timeout applies here, since the reply carries the user with role and
            // rights.
            BaseMasterData.Shared.wsStandardInfo.user login = GetWsStandardInfo(true).login(loginUser);

            // With clients in use, a reply whose client differs from the requested one aborts the
            // login, except when the returned id is "9000".
            if (SmartUtil.ProjectConfig.UseClient && loginUser.clientSpecified && loginUser.client != login.client && login.id != "9000")
            {
                throw new ZalraRixException("Nutzer gehört zu einem anderen Mandanten!");
            }

            // True when the reply specifies a client and any local CsUser row has a different
            // non-null clientId. For example, reply client 3 and a stored row with clientId 5
            // gives true. Without clientSpecified, no query runs.
            bool userHasOtherClient = login.clientSpecified && (DataAccess.Exists(typeof(CsUser), string.Format("clientId IS NOT NULL AND clientId != {0}", login.client)));

            if (userHasOtherClient)
            {
                if (SmartUtil.ProjectConfig.AskUserToResetDatabasesWhenClientChangesOnLogin)
                {
                    // .Result blocks until the dialog returns. Any answer other than Yes throws
                    // before any data is reset.
                    EMessageBoxResult result = SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog("Dieser User gehört zu einem anderen Mandanten! Mandanten wirklich wechseln? (Achtung: Dabei werden alle Daten gelöscht!)", "lang:warning", EBeep.BadBeep).Result;

                    if (result != EMessageBoxResult.Yes)
                    {
                        throw new ZalraRixException("Login ohne Mandantenwechsel nicht möglich!");
                    }

                    // If neither config flag is set, the login continues and the other client's
                    // local data stays in place.
                    SmartUtil.ResetDatabases(true, true, true);
                }
                else if (SmartUtil.ProjectConfig.ResetDatabasesWhenClientChangesOnLoginWithoutAsking)
                {
                    SmartUtil.ResetDatabases(true, true, true);
                }
            }

            // When the reply has no hash, the hash that was sent is reused, or one is computed
            // from the plain password, so CurrentLoginUser always ends up with a passwordHash2.
            if (string.IsNullOrEmpty(login.passwordHash2))
            {
                login.passwordHash2 = !string.IsNullOrEmpty(loginUser.passwordHash2) ? loginUser.passwordHash2 : SmartUtil.GeneratePasswordHash(loginUser.password);
            }

            if (login.languageCode != null)
            {
                // Turns an underscore-separated code such as "de_DE" into the hyphenated
                // culture-name form "de-DE".
                login.languageCode = login.languageCode.Replace('_', '-');
            }

            if (!isInTransactionBefore)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // The local sync runs inside the transaction. On failure, only a transaction
                // opened here is rolled back, and the bare throw keeps the original stack trace.
                userDb = WsSyncUserWithRoleAndRights(login);
            }
            catch
            {
                if (!isInTransactionBefore)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!isInTransactionBefore)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            // Restores the caller's plain password on the reply, so the per-service properties
            // that send password can still do so.
            login.password = password;

            // Same client override as in SetCurrentLoginUser, so the stored user carries the
            // current client when UseClient is on.
            if(SmartUtil.ProjectConfig.UseClient && SmartUtil.CurrentClient != null)
            {
                login.client = int.Parse(SmartUtil.CurrentClient.WsId);
                login.clientSpecified = true;
            }

            // Unlike SetCurrentLoginUser, this always clears NewLoginRequired, and the successful
            // call also counts as a connection test.
            CurrentLoginUser = login;
            NewLoginRequired = false;
            NewConnectionTestRequired = false;

            return userDb;
        }

        /// <summary>
        /// First deletes every local user whose hash is NULL, then writes the user. It returns
        /// early, with no role links, when the reply has no role. When the role has no rights, the
        /// role is attached only to the returned object, and RoleId is neither set nor saved.
        /// </summary>
        public static BaseMasterData.Shared.Data.CsUser WsSyncUserWithRoleAndRights(BaseMasterData.Shared.wsStandardInfo.user user)
        {
            DataAccess.SendSqlWithoutResult<CsUser>("DELETE FROM csuser WHERE hash IS NULL");
            var userDb = ConvertFromWsToDbSQLite<BaseMasterData.Shared.Data.CsUser>(user, true);

            if (user.userRole == null)
            {
                return userDb;
            }

            CsUserRole userRoleDb = ConvertFromWsToDbSQLite<CsUserRole>(user.userRole, true);

            userDb.UserRole = userRoleDb;

            if (user.userRole.rights == null)
            {
                return userDb;
            }

            userDb.RoleId = userRoleDb.Id;
            DataAccess.Update(userDb);

            // Only rights with isMdeRight true and isMdeRightSpecified true are kept; all others
            // are ignored for the links and the returned Rights list.
            List<BaseMasterData.Shared.wsStandardInfo.userRight> userRights = user.userRole.rights.Where(x => x.isMdeRight && x.isMdeRightSpecified).ToList();

            // Deletes this role's link rows, matched by role WsId, whose right WsId is no longer
            // among the kept rights. Single quotes are doubled so the WsId stays inside the SQL
            // string literal.
            var userRoleItemsDb = DataAccess.GetAll<CsUserRoleItems>("UserRoleWsId = '" + (userRoleDb.WsId ?? string.Empty).Replace("'", "''") + "'", null);
            foreach (CsUserRoleItems userRoleItemDb in userRoleItemsDb.Where(x => userRights.Exists(y => y.id == x.UserRightWsId) == false))
            {
                DataAccess.Delete(userRoleItemDb);
            }

            var userRightsDb = new List<CsUserRight>();
            foreach (BaseMasterData.Shared.wsStandardInfo.userRight userRight in userRights)
            {
                // Each right is written locally first; its local Id is then used to find the
                // role-right link, which is inserted only when missing, so repeated logins add no
                // duplicate links.
                var userRightDb = ConvertFromWsToDbSQLite<CsUserRight>(userRight, true);

                userRightsDb.Add(userRightDb);

                var userRoleItemDb = DataAccess.Get<CsUserRoleItems>(string.Format("UserRoleId = {0} AND UserRightId = {1}", userRoleDb.Id, userRightDb.Id));
                if (userRoleItemDb == null)
                {
                    userRoleItemDb = new CsUserRoleItems()
                    {
                        UserRoleId = (int)userRoleDb.Id,
                        UserRoleWsId = userRoleDb.WsId,
                        UserRightId = (int)userRightDb.Id,
                        UserRightWsId = userRightDb.WsId
                    };

                    DataAccess.Insert(userRoleItemDb);
                }
            }

            // Holds only the filtered rights from this reply, in the server's order.
            userDb.UserRole.Rights = userRightsDb;

            return userDb;
        }

        /// <summary>
        /// Copies matching properties by name, via reflection, from a local data object into a new
        /// instance of the SOAP type T. T needs a public parameterless constructor; otherwise
        /// GetConstructor returns null and the Invoke call throws before the try block.
        /// </summary>
        public static T ConvertFromObjectToWebserviceObject<T>(SDataClass sourceItem, bool prepareForSending = true, bool setSyncId = true)
        {
            Type typeDest = typeof(T);
            PropertyInfo[] propsDest = typeDest.GetProperties();
            object objectDest = typeDest.GetConstructor(Type.EmptyTypes).Invoke(new object[] { });

            if (prepareForSending && setSyncId)
            {
                // When sending, syncId carries the local Id as a string.
                SmartUtil.SetPropertyValue(objectDest, "syncId", sourceItem.Id.ToString());
            }

            // Set after a number, date or bool value is copied, and consumed by the next property
            // whose name ends in "Specified". This relies on each xSpecified coming after its
            // value property in GetProperties order; a string copy neither sets nor clears it.
            bool setSpecified = false;
            try
            {
                foreach (PropertyInfo propDest in propsDest)
                {
                    PropertyInfo propSource = SmartUtil.GetProperty(sourceItem.GetType(), propDest.Name);
                    // SoapIgnoreSerialize source properties are skipped only when preparing for
                    // sending.
                    if (propSource != null && prepareForSending && Attribute.IsDefined(propSource, typeof(SoapIgnoreSerialize)))
                    {
                        continue;
                    }

                    // Id-like destination properties are never copied here, whatever
                    // prepareForSending says; callers assign them themselves, as
                    // SetCurrentLoginUser does with id.
                    if (propDest.Name.Equals("id", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("orderid", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("orderitemid", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("captureid", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("inventoryRecountId", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("inventoryId", StringComparison.OrdinalIgnoreCase)
                     || propDest.Name.Equals("customerId", StringComparison.OrdinalIgnoreCase)
                    )
                    {
                        continue;
                    }

                    // Destination types not listed here, such as enums, long, nullable or nested
                    // types, match no case and keep their defaults. Inside the switch, continue
                    // and break have the same effect, since nothing follows the switch in the
                    // loop.
                    switch (propDest.PropertyType.Name)
                    {
                        // A null source value leaves the destination string at its default; any
                        // other value is stored via ToString.
                        case "String":
                            {
                                if (propSource != null)
                                {
                                    object value = propSource.GetValue(sourceItem, null);
                                    if (value != null)
                                    {
                                        propDest.SetValue(objectDest, propSource.GetValue(sourceItem, null).ToString(), null);
                                    }
                                }
                                continue;
                            }
                        case "Int32":
                        case "Decimal":
                        case "Double":
                            {
                                if (propSource != null)
                                {
                                    object value = propSource.GetValue(sourceItem, null);

                                    if (value == null) { continue; }

                                    if (value is Decimal && propDest.PropertyType == typeof(Double))
                                    {
                                        Decimal valueDecimal = (Decimal)value;
                                        propDest.SetValue(objectDest, Convert.ToDouble(valueDecimal), null);
                                    }
                                    else if (value is Double && propDest.PropertyType == typeof(Int32))
                                    {
                                        Double valueDouble = (Double)value;
                                        propDest.SetValue(objectDest, Convert.ToInt32(valueDouble), null);
                                    }
                                    else
                                    {
                                        propDest.SetValue(objectDest, value, null);
                                    }
                                    setSpecified = true;
                                }
                                break;
                            }
                        case "DateTime":
                            {
                                if (propSource != null)
                                {
                                    object value = propSource.GetValue(sourceItem, null);

                                    if (value == null) { continue; }

                                    // The value is parsed from its string form and skipped when it
                                    // equals default(DateTime), so an unset date never sets the
                                    // Specified flag. When it differs, the original value, not the
                                    // parsed one, is stored.
                                    DateTime date = DateTime.Parse(value.ToString());
                                    if (date.ToString(CultureInfo.InvariantCulture) != new DateTime().ToString(CultureInfo.InvariantCulture))
                                    {
                                        propDest.SetValue(objectDest, propSource.GetValue(sourceItem, null), null);
                                        setSpecified = true;
                                    }
                                }
                                continue;
                            }
                        // Example: amount (Decimal) is copied, so setSpecified becomes true; then
                        // amountSpecified is set true and setSpecified goes back to false. A
                        // Specified property is also set true when a source property of the same
                        // name has a non-null value.
                        case "Boolean":
                            {
                                // Set *Specified property of the webservice depending on the property
                                if (
                                   ((propSource != null) && (propSource.GetValue(sourceItem, null) != null))
                                || (setSpecified && propDest.Name.EndsWith("Specified"))
                                )
                                {
                                    if (propDest.Name.EndsWith("Specified"))
                                    {
                                        propDest.SetValue(objectDest, true, null);
                                        setSpecified = false;
                                    }
                                    else
                                    {
                                        if (propSource != null)
                                        {
                                            object value = propSource.GetValue(sourceItem, null);
                                            if (value != null)
                                            {
                                                propDest.SetValue(objectDest, value, null);
                                                setSpecified = true;
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any reflection, conversion or parse failure in the loop is rethrown as this
                // exception type, with the original as the inner exception.
                throw new ZalraRixException("Fehler beim Konvertieren!", ex);
            }

            return (T)objectDest;
        }

        /// <summary>
        /// Generic shortcut that passes typeof(T) and all other arguments unchanged to the overload
        /// taking a Type.
        /// </summary>
        public static void ConvertListFromWsToDbSQLite<T>(List<object> wsObjectList, object parent, int orderIdLocal, bool syncWithLocal, ProgressBarBindingAdapter adapter = null, bool runInsertParallel = false)
        {
            ConvertListFromWsToDbSQLite(typeof(T), wsObjectList, parent, orderIdLocal, syncWithLocal, adapter, runInsertParallel);
        }
    }
}
