/*
 * Central webservice helper for local data-capture records. It picks the REST or SOAP helper,
 * treating any value other than REST as SOAP, runs a connection test and a login only when those
 * helpers flag them as needed, and wraps each transfer in a retry loop. That loop sorts failures
 * and shows a wait-for-connection dialog between attempts. Sending follows a fixed order: build a
 * where clause ending in isSended = 0, check that data exists, optionally ask the user, mark rows
 * processed and give them transaction ids inside a DataCapture transaction, then load and send.
 * Reflection copies orders into captures and order items into items, and the delete helpers remove
 * records with their dependent rows and files. State is shared through this class's static fields,
 * the REST and SOAP helpers' flags, the last wait-dialog result, and SmartUtil's current order,
 * capture and item, which several methods update or clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsPrint;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared.Webservice.SOAP;
using static BaseMasterData.Shared.Webservice.WaitForConnection;


namespace BaseMasterData.Shared.Util
{
    public static class SmartUtilWs
    {
        #region Constants and variables

        /// <summary>
        /// The retry loops compare their attempt counter with this limit after a network-type
        /// failure. With 2, the first failure has counter 1, 1 &gt;= 2 is false, so the dialog is
        /// shown and counter becomes 2; the next failure gives 2 &gt;= 2 and the timeout error is
        /// thrown with the count 2.
        /// </summary>
        public const int MaxWebserviceTimeoutAttempts = 2;
        public const int MaxHttpTimeoutAttempts = 2;

        /// <summary>
        /// Port used whenever UseTestConnection is set. SetWebserviceSettings also uses it as the
        /// default for the wsPort preference when no value is stored.
        /// </summary>
        public static int TestConnectionPort = 8280;

        /// <summary>
        /// When true, SetWebserviceSettings and TestHttpConnection take TestConnection.Host and
        /// TestConnectionPort instead of the profile preferences, and TestHttpConnection then skips
        /// the host and port check.
        /// </summary>
        public static bool UseTestConnection;
        /// <summary>
        /// This and the following connection fields are written in this class only by
        /// SetWebserviceSettings, so they keep their values until that method runs again.
        /// </summary>
        public static string WsHost;
        public static string WsCloudName;
        public static int WsPort;
        public static int WsTimeoutReceive;
        public static int WsTimeoutSend;

        /// <summary>
        /// Replaced on every call of TestHttpConnection and left holding the most recent request
        /// after the call returns.
        /// </summary>
        public static HttpWebRequest TestHttpConnectionWebRequest;

        #endregion


        #region Allgemeine Methoden

        /// <summary>
        /// Turns an optional cloud name into a URL path segment, so it can be put straight between
        /// port and path. "tenant" gives "/tenant"; null or empty gives "", which leaves the URL
        /// unchanged.
        /// </summary>
        public static string GetCloudNameForUrl(string cloudName)
        {
            if (String.IsNullOrEmpty(cloudName))
            {
                return "";
            }

            return $"/{cloudName}";
        }

        /// <summary>
        /// Resolves the local host name and returns the first address DNS lists, which may be IPv4
        /// or IPv6 depending on that order. The ?. only covers a null entry; an empty address array
        /// makes the index throw.
        /// </summary>
        public static string GetIpAddress()
        {
            var hostEntries = Dns.GetHostAddresses(Dns.GetHostName());
            string ipAddress = hostEntries[0]?.ToString();
            return ipAddress;
        }

        /// <summary>
        /// Takes the first interface that is up and is not loopback and returns its PhysicalAddress
        /// text, which is hex digits with no separators. It returns null when no such interface
        /// exists.
        /// </summary>
        public static string GetMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(nic => nic.GetPhysicalAddress().ToString())
                .FirstOrDefault();
        }

        /// <summary>
        /// Builds one text from all non-array property values, separated by ';', and hashes it with
        /// MD5. The result is BitConverter's hyphenated upper-case hex, such as "9E-10-…". For an
        /// SDataClass the object passed in is changed: its Id is set to 0 and its Hash to null
        /// before reading, so neither the local id nor a stored hash affects the result.
        /// </summary>
        public static string GetMd5(this object input, bool includeChildObjects = true)
        {
            var sb = new StringBuilder();

            var propertyDict = SmartUtil.GetPropertyDictionary(input.GetType());
            if (input is SDataClass sDataClass)
            {
                sDataClass.Id = 0;
                sDataClass.Hash = null;
            }

            // Array properties are left out entirely and get no separator. The remaining values
            // follow the order of the property dictionary, so two objects hash the same only when
            // every value lines up in the same position.
            var values = propertyDict.Values.Where(x => !x.PropertyType.IsArray).Select(x => x.GetValue(input, null));
            foreach (var value in values)
            {
                if (value != null)
                {
                    // Floating, decimal and date values are always formatted with the de-DE
                    // culture, so the hash does not depend on the device culture. 1.5 contributes
                    // "1,5", and a date contributes German date and time text.
                    if (value is decimal || value is double || value is float || value is DateTime)
                    {
                        sb.AppendFormat(new CultureInfo("de-DE"), "{0}", value);
                    }
                    else if (value is bool || value is char || value is int || value is string)
                    {
                        // These types are appended through ToString, so true contributes "True". A
                        // null string falls under the null check above and adds only the
                        // separator.
                        sb.Append(value);
                    }
                    else if (includeChildObjects)
                    {
                        var valueId = SmartUtil.GetPropertyValue(value, "id")?.ToString();
                        if (!String.IsNullOrEmpty(valueId))
                        {
                            sb.Append(valueId);
                        }
                    }
                }

                // The separator is appended for null values too, which keeps positions aligned.
                // Values (null, "A") give ";A;", while ("A", null) give "A;;".
                sb.Append(';');
            }

            using (var md5 = MD5.Create())
            {
                // The text is turned into bytes with Encoding.Default before hashing, so the same
                // values hash the same only under the same default encoding.
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(sb.ToString())));
            }
        }

        /// <summary>
        /// For each order matching where, loading only id and wsId, this deletes the order items
        /// and, when their types are given, the captures and items linked by orderWsId. It then
        /// deletes image rows and their files linked by the local orderId, and finally the order
        /// itself. A null type skips that table.
        /// </summary>
        public static void DeleteOrResetOrderWithAllCapturesAndItems(Type orderType, Type orderItemType, Type captureType, Type itemType, Type itemImageType, string where)
        {
            foreach (SDataClassOrder sDataClassOrder in DataAccess.GetAll(orderType, where, null, "id, wsId"))
            {
                // Single quotes in the webservice id are doubled so the value stays inside the SQL
                // literal; "A'1" becomes 'A''1'. A null WsId gives orderWsId = ''.
                DataAccess.DeleteAll(orderItemType, "orderWsId = '" + sDataClassOrder.WsId?.Replace("'", "''") + "'");
                if (captureType != null)
                {
                    DataAccess.DeleteAll(captureType, "orderWsId = '" + sDataClassOrder.WsId?.Replace("'", "''") + "'");
                }

                if (itemType != null)
                {
                    DataAccess.DeleteAll(itemType, "orderWsId = '" + sDataClassOrder.WsId?.Replace("'", "''") + "'");
                }

                if (itemImageType != null)
                {
                    // Images are matched by the local order id rather than the webservice id. Each
                    // image file is removed before its row, and a missing or empty path only skips
                    // the file step.
                    foreach (SDataClassImage sDataClassImage in DataAccess.GetAll(itemImageType, string.Format("orderId = {0}", sDataClassOrder.Id), null, "id, imagePath"))
                    {
                        if (!string.IsNullOrEmpty(sDataClassImage.ImagePath) && File.Exists(sDataClassImage.ImagePath))
                        {
                            File.Delete(sDataClassImage.ImagePath);
                        }

                        DataAccess.Delete(sDataClassImage);
                    }
                }

                DataAccess.Delete(sDataClassOrder);
            }
        }

        /// <summary>
        /// Deletes an order item by webservice id together with the items that reference it, unless
        /// deleteItems is false. An archive type is looked up by the fixed name prefix
        /// "BaseMasterData.Shared.Data.Archived" plus the type name, for example
        /// ArchivedCsPurchaseOrderItem. Archived objects are deleted first, and only when the order
        /// item type implements IArchiveable and that archive table exists.
        /// </summary>
        public static void DeleteOrderItemWithAllItemsByWsId(Type orderItemType, Type itemType, string wsId, bool deleteItems = true)
        {
            var archiveOrderItemType = Type.GetType("BaseMasterData.Shared.Data.Archived" + orderItemType.Name);
            if (typeof(IArchiveable).IsAssignableFrom(orderItemType) && DataAccess.TableExists(archiveOrderItemType))
            {
                var orderItemArchive = (IArchiveable)DataAccess.Get(orderItemType, "wsid = '" + wsId?.Replace("'", "''") + "'");
                // Get returns the matching row or null, and the ?. makes a missing row skip the
                // archive cleanup without an error.
                orderItemArchive?.DeleteArchivedObjects();
            }

            DataAccess.DeleteAll(orderItemType, "wsId = '" + wsId?.Replace("'", "''") + "'");

            if (deleteItems && itemType != null)
            {
                DataAccess.DeleteAll(itemType, "orderItemWsId = '" + wsId?.Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// Copies the matching properties from the order into a new capture, then sets the links
        /// back to the order. OrderWsId is set only when the order has one, and OrderId is always
        /// set. One type-specific pairing is added for the first order type that matches; if the
        /// capture is not of the paired type, nothing extra is set.
        /// </summary>
        public static SDataClassCapture ConvertFromOrderToCapture(Type captureType, SDataClassOrder order)
        {
            var capture = (SDataClassCapture)AssumeFromOrderItemWs(order, captureType);

            try
            {
                // A null WsId is not written, so whatever value the new capture instance already
                // holds is kept.
                if (order.WsId != null)
                {
                    capture.OrderWsId = order.WsId;
                }

                capture.OrderId = order.Id;

                if (order is CsDeliveryShiplistOrder csDeliveryShiplistOrder)
                {
                    if (capture is CsDeliveryShiplist csDeliveryShiplist && csDeliveryShiplistOrder.WsId != null)
                    {
                        csDeliveryShiplist.DeliveryShiplistOrderId = csDeliveryShiplistOrder.WsId;
                    }
                }
                else if (order is CsPicklistOrder csPicklistOrder)
                {
                    if (capture is CsPicklist csPicklist)
                    {
                        if (csPicklistOrder.WsId != null)
                        {
                            csPicklist.PicklistOrderId = csPicklistOrder.WsId;
                        }

                        // Order number and picklist type are copied even when the order has no
                        // webservice id yet; only PicklistOrderId depends on it.
                        csPicklist.PicklistOrderNo = csPicklistOrder.OrderNo;
                        csPicklist.PicklistType = csPicklistOrder.PicklistOrderType;
                    }
                }
                else if (order is CsPurchaseOrder csPurchaseOrder)
                {
                    if (capture is CsGoodsReceipt csGoodsReceipt && csPurchaseOrder.WsId != null)
                    {
                        csGoodsReceipt.PurchaseOrderId = csPurchaseOrder.WsId;
                    }
                }
                else if (order is CsSurveyOrder csSurveyOrder)
                {
                    if (capture is CsSurvey csSurvey && csSurveyOrder.WsId != null)
                    {
                        csSurvey.SurveyOrderId = csSurveyOrder.WsId;
                    }
                }
                else if (order is CsTourInstance csTourInstance)
                {
                    if (capture is CsContainerTransfer csContainerTransfer && csTourInstance.WsId != null)
                    {
                        csContainerTransfer.TourInstanceWsId = csTourInstance.WsId;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only failures inside this block are wrapped here; errors from the property copy
                // above are already wrapped by AssumeFromOrderItemWs.
                throw new ZalraRixException("Fehler beim Konvertieren!", ex);
            }

            return capture;
        }

        /// <summary>
        /// Plain property copy with the same exclusions as AssumeFromOrderItemWs; unlike the
        /// opposite direction, no link fields are set.
        /// </summary>
        public static SDataClassOrder ConvertFromCaptureToOrder(Type orderType, SDataClassCapture capture)
        {
            return (SDataClassOrder)AssumeFromOrderItemWs(capture, orderType);
        }

        /// <summary>
        /// Copies the matching properties and then maps the goods receipt fields whose names
        /// differ. ArticleText1 goes to ArticleText, OrderNumber to OrderNo, QuantityUnit to
        /// OpenQuantityUnit and TargetQuantity to OpenQuantity, the reverse of the mapping in
        /// ConvertFromOrderItemToItem.
        /// </summary>
        public static SDataClassOrderItem ConvertFromItemToOrderItem(Type orderItemType, SDataClassItem item)
        {
            SDataClassOrderItem orderItem = (SDataClassOrderItem)AssumeFromOrderItemWs(item, orderItemType);

            if (orderItem is CsPurchaseOrderItem csPurchaseOrderItem)
            {
                if (item is CsGoodsReceiptItem csGoodsReceiptItem)
                {
                    csPurchaseOrderItem.ArticleText = csGoodsReceiptItem.ArticleText1;
                    csPurchaseOrderItem.ArticleText2 = csGoodsReceiptItem.ArticleText2;
                    csPurchaseOrderItem.OrderNo = csGoodsReceiptItem.OrderNumber;
                    csPurchaseOrderItem.OpenQuantityUnit = csGoodsReceiptItem.QuantityUnit;
                    csPurchaseOrderItem.OpenQuantity = csGoodsReceiptItem.TargetQuantity;
                }
            }

            return orderItem;
        }

        /// <summary>
        /// Copies the matching properties from the order item and links the new item back to it. It
        /// then applies one type-specific mapping, chosen by the first order item type that
        /// matches. The optional product supplies fallbacks for price and quantity unit, and a null
        /// product leaves those fallbacks null.
        /// </summary>
        public static SDataClassItem ConvertFromOrderItemToItem(Type itemType, SDataClassOrderItem orderItem, BaseCsProduct product = null, double? quantityDefault = 0)
        {
            SDataClassItem item = (SDataClassItem)AssumeFromOrderItemWs(orderItem, itemType);

            try
            {
                // An Id of 0 marks an order item that is not stored locally, so OrderItemId keeps
                // its default in that case.
                if (orderItem.Id != 0)
                {
                    item.OrderItemId = orderItem.Id;
                }

                if (orderItem.WsId != null)
                {
                    item.OrderItemWsId = orderItem.WsId;
                }

                // The quantity is replaced only when the new item already holds a non-null
                // quantity and a default is given. With the default 0, a copied quantity of 5
                // becomes 0; passing null keeps 5; an item whose quantity is still null stays
                // null.
                if (item.Quantity != null && quantityDefault != null)
                {
                    item.Quantity = quantityDefault;
                }


                if (orderItem is CsInventoryOrderItem csInventoryOrderItem)
                {
                    if (item is CsInventoryItem csInventoryItem)
                    {
                        csInventoryItem.Text1 = csInventoryOrderItem.ArticleText1;
                        csInventoryItem.Text2 = csInventoryOrderItem.ArticleText2;
                    }
                }
                else if (orderItem is CsPurchaseOrderItem csPurchaseOrderItem)
                {
                    if (item is CsGoodsReceiptItem csGoodsReceiptItem)
                    {
                        csGoodsReceiptItem.ArticleText1 = csPurchaseOrderItem.ArticleText;
                        csGoodsReceiptItem.ArticleText2 = csPurchaseOrderItem.ArticleText2;
                        csGoodsReceiptItem.OrderNumber = csPurchaseOrderItem.OrderNo;
                        csGoodsReceiptItem.Price = product?.Price;
                        // The unit from the order item wins. Otherwise it comes from the product's
                        // "QuantityUnit" property, read by name, and it is null when neither is
                        // available.
                        csGoodsReceiptItem.QuantityUnit = csPurchaseOrderItem.OpenQuantityUnit ?? product?.Get<string>("QuantityUnit");
                        csGoodsReceiptItem.TargetQuantity = csPurchaseOrderItem.OpenQuantity;
                        csGoodsReceiptItem.OrderPosition = csPurchaseOrderItem.PurchaseOrderPosition;
                    }
                }
                else if (orderItem is CsPicklistOrderItem csPicklistOrderItem)
                {
                    if (item is CsPicklistItem csPicklistItem)
                    {
                        csPicklistItem.PicklistOrderItemId = csPicklistOrderItem.WsId;
                        // The order item's sales price takes precedence over the product price,
                        // and the order item's target unit over the product unit.
                        csPicklistItem.Price = csPicklistOrderItem.SalesPrice ?? product?.Price;
                        csPicklistItem.QuantityUnit = csPicklistOrderItem.TargetQuantityUnit ?? product?.Get<string>("QuantityUnit");
                        csPicklistItem.PicklistOrderPositionNo = csPicklistOrderItem.PicklistOrderPosition;
                        csPicklistItem.StorageLocationId = csPicklistOrderItem.StorageLocationWsId;
                    }
                }
                else if (orderItem is CsSurveyOrderItem csSurveyOrderItem)
                {
                    if (item is CsSurveyItem csSurveyItem)
                    {
                        csSurveyItem.SurveyOrderId = csSurveyOrderItem.OrderWsId;
                        csSurveyItem.SurveyOrderItemId = csSurveyOrderItem.WsId;
                    }
                }
                else if (orderItem is CsTransferOrderItem csTransferOrderItem)
                {
                    if (item is CsTransferItem csTransferItem)
                    {
                        csTransferItem.TransferOrderWsId = csTransferOrderItem.OrderWsId;
                        csTransferItem.TransferOrderItemWsId = csTransferOrderItem.WsId;
                    }
                }
                else if (orderItem is CsPurchaseOrderProposalOrderItem csPurchaseOrderProposalOrderItem)
                {
                    if (item is CsPurchaseOrderProposalItem csPurchaseOrderProposalItem)
                    {
                        csPurchaseOrderProposalItem.QuantityUnit = csPurchaseOrderProposalOrderItem.TargetQuantityUnit;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ZalraRixException("Fehler beim Konvertieren!", ex);
            }

            return item;
        }

        /// <summary>
        /// Generic wrapper; the cast fails when the created instance is not assignable to T.
        /// </summary>
        public static T AssumeFromOrderItemWs<T>(object sourceObject)
        {
            return (T)AssumeFromOrderItemWs(sourceObject, typeof(T));
        }

        /// <summary>
        /// Creates a new instance of targetType and fills it from same-named source properties.
        /// Each target property is copied only when it is not excluded by name, when its source
        /// "Specified" flag is absent or true, and when the source type equals the target type or
        /// the target's nullable underlying type. Null values are never copied. A source int copies
        /// into a target int?, but a source int? does not copy into a target int.
        /// </summary>
        public static object AssumeFromOrderItemWs(this object sourceObject, Type targetType)
        {
            object targetItem = SmartHelper.GetNewInstanceOfType(targetType);

            PropertyInfo[] sourceItemProps = sourceObject.GetType().GetProperties();
            PropertyInfo[] targetItemProps = targetType.GetProperties();
            var sourceItemType = sourceObject.GetType();

            try
            {
                foreach (PropertyInfo targetItemProp in targetItemProps)
                {
                    // These names are never copied. They cover every property ending in
                    // "Specified" (a case-sensitive check), the child collections, and the
                    // processed, in-progress, sent, hash and transaction-id fields, so the new
                    // object starts with its own status and a fresh transaction. All names other
                    // than the suffix are compared case-insensitively.
                    if (targetItemProp.Name.EndsWith("Specified") || targetItemProp.Name.Equals("items", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("csSurveyOrderItems", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("processed", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("inprogress", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("issended", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("hash", StringComparison.InvariantCultureIgnoreCase) || targetItemProp.Name.Equals("transactionid", StringComparison.InvariantCultureIgnoreCase))
                        continue; //Falls Properties existieren, die nicht behandelt werden sollen

                    // The flag is looked up case-insensitively as the target name plus
                    // "specified", so "FreightCarrier" finds "FreightCarrierSpecified". Its value
                    // is cast to bool; a non-bool flag throws, and that error is wrapped below.
                    PropertyInfo specifiedProperty = sourceItemProps.FirstOrDefault(x => x.Name.Equals(targetItemProp.Name + "specified", StringComparison.InvariantCultureIgnoreCase));

                    //Falls z.B. "FreightCarrierSpecified" als false angegeben, wird der Wert ansonsten von den Webservices falsch befüllt.
                    if (specifiedProperty == null || (bool)specifiedProperty.GetValue(sourceObject))
                    {
                        PropertyInfo sourceItem = SmartUtil.GetProperty(sourceItemType, targetItemProp.Name);

                        if (sourceItem != null && (sourceItem.PropertyType == targetItemProp.PropertyType || sourceItem.PropertyType == Nullable.GetUnderlyingType(targetItemProp.PropertyType)))
                        {
                            // Local and webservice identity fields are never copied, so the new
                            // record does not take over the id or wsId of its source; the callers
                            // set the link fields explicitly.
                            if (!sourceItem.Name.Equals("id", StringComparison.InvariantCultureIgnoreCase) && !sourceItem.Name.Equals("wsid", StringComparison.InvariantCultureIgnoreCase))
                            {
                                object value = sourceItem.GetValue(sourceObject);

                                // Null source values leave the target at the value its constructor
                                // gave it, rather than overwriting it with null.
                                if (value != null)
                                {
                                    targetItemProp.SetValue(targetItem, value);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any reflection or cast failure while copying is reported as the same conversion
                // error, with the original exception kept as the inner exception.
                throw new ZalraRixException("Fehler beim Konvertieren!", ex);
            }

            return targetItem;
        }

        /// <summary>
        /// Resets both helpers, REST first, regardless of which webservice is configured.
        /// </summary>
        public static void ResetAllWebservices()
        {
            SmartUtilWsREST.ResetAllWebservices();
            SmartUtilWsSOAP.ResetAllWebservices();
        }

        /// <summary>
        /// Any value other than REST reads the SOAP flag; the same mapping is used by the following
        /// helpers.
        /// </summary>
        static public bool IsNewLoginRequired(EWebservice webservice)
        {
            return webservice == EWebservice.REST ? SmartUtilWsREST.NewLoginRequired : SmartUtilWsSOAP.NewLoginRequired;
        }

        static public bool IsNewConnectionTestRequired(EWebservice webservice)
        {
            return webservice == EWebservice.REST ? SmartUtilWsREST.NewConnectionTestRequired : SmartUtilWsSOAP.NewConnectionTestRequired;
        }

        /// <summary>
        /// Uses the webservice selected in the project configuration.
        /// </summary>
        public static CsUser WsLoginUser(CsUser user)
        {
            return WsLoginUser(SmartUtil.ProjectConfig.Webservice, user);
        }

        public static CsUser WsLoginUser(EWebservice webservice, CsUser user)
        {
            return webservice == EWebservice.REST ? SmartUtilWsREST.WsLoginUser(user) : SmartUtilWsSOAP.WsLoginUser(user);
        }

        /// <summary>
        /// Deletes a capture's items and the capture row, optionally its order items and order, and
        /// its shipments, all inside a DataCapture transaction. It then clears
        /// SmartUtil.CurrentCapture when that is this capture. Image files are deleted only after
        /// the commit, so a failed delete leaves the files in place.
        /// </summary>
        public static void DeleteAllForCaptureAndResetCurrentCapture(Type captureType, Type itemType, Type orderType, Type orderItemType, SDataClassCapture capture, bool deleteOrder = false, string modulePath = null, List<string> imageFileNames = null)
        {
            // When a caller already holds a transaction, this method joins it and neither commits
            // nor rolls back. When it opened the transaction itself, it is responsible for both.
            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!inTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // Each table is touched only when its type is given and the table exists, so
                // plugins without that table skip the step.
                if (itemType != null && DataAccess.TableExists(itemType))
                {
                    DataAccess.DeleteAll(itemType, "captureId = " + capture.Id);
                }

                if (captureType != null && DataAccess.TableExists(captureType))
                {
                    DataAccess.DeleteAll(captureType, "id = " + capture.Id);
                }

                if (deleteOrder && orderItemType != null && DataAccess.TableExists(orderItemType))
                {
                    // Without an OrderId, the order and its order items are left untouched even
                    // when deleteOrder is set.
                    if (capture.OrderId.HasValue)
                    {
                        // The plugin configuration is found by capture table type. With no
                        // configuration, or with DeleteAllOrderItemsAndOrderAfterSending set,
                        // every order item of the order is removed; otherwise only the order items
                        // linked to this capture through captureId.
                        var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.CaptureTableType == captureType);
                        if (pluginConfig == null || pluginConfig.DeleteAllOrderItemsAndOrderAfterSending)
                        {
                            DataAccess.DeleteAll(orderItemType, "orderId = " + capture.OrderId);
                        }
                        else
                        {
                            DataAccess.DeleteAll(orderItemType, "captureId = " + capture.Id);
                        }

                        if (orderType != null && DataAccess.TableExists(orderType))
                        {
                            //Falls noch weitere Erfassungen existieren, die noch nicht abgeschlossen sind.
                            if (!DataAccess.Exists(orderItemType, "orderId = " + capture.OrderId))
                            {
                                // The order row is removed only when no order item for it remains.
                                // An order still shared by another capture, whose order items were
                                // kept above, therefore survives.
                                DataAccess.DeleteAll(orderType, "id = " + capture.OrderId);
                            }
                        }
                    }
                }

                // Shipments löschen
                if (DataAccess.TableExists(typeof(CsShipment)))
                {
                    // Shipments are removed by captureId whenever the CsShipment table exists,
                    // independent of deleteOrder.
                    DataAccess.DeleteAll(typeof(CsShipment), "captureId = " + capture.Id);
                }

                // The type is compared as well as the Id, because ids come from separate tables
                // and a capture of another type can have the same number.
                if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.GetType() == capture.GetType() && SmartUtil.CurrentCapture.Id == capture.Id)
                {
                    SmartUtil.CurrentCapture = null;
                }
            }
            catch (Exception exception)
            {
                // Rolls back only a transaction opened here; the bare throw keeps the original
                // exception and stack for the caller.
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!inTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            // File paths are built as modulePath + "/images/" + name; "mod" and "a.jpg" give
            // "mod/images/a.jpg". Names whose file does not exist are skipped without an error.
            if (!String.IsNullOrEmpty(modulePath) && imageFileNames != null && imageFileNames.Count > 0)
            {
                foreach (var imageFileName in imageFileNames)
                {
                    var imgPath = modulePath + "/images/" + imageFileName;
                    if (File.Exists(imgPath))
                    {
                        File.Delete(imgPath);
                    }
                }
            }
        }

        /// <summary>
        /// Same transaction pattern as DeleteAllForCaptureAndResetCurrentCapture: order items by
        /// orderId, then the order row, each only when its table exists. SmartUtil.CurrentOrder is
        /// cleared when its Id matches, with no type comparison.
        /// </summary>
        public static void DeleteAllForOrderAndResetCurrentOrder(Type orderType, Type orderItemType, SDataClassOrder order)
        {
            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!inTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                if (orderItemType != null && DataAccess.TableExists(orderItemType))
                {
                    DataAccess.DeleteAll(orderItemType, "orderId = " + order.Id);
                }

                if (orderType != null && DataAccess.TableExists(orderType))
                {
                    DataAccess.DeleteAll(orderType, "id = " + order.Id);
                }

                if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == order.Id)
                {
                    SmartUtil.CurrentOrder = null;
                }
            }
            catch (Exception exception)
            {
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!inTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }
        }

        //Bessere Prüfung ob der Fehler aufgrund nicht vorhandener Verbindung entstanden ist
        public static bool IsStatusPageWebException(Exception ex)
        {
            // Decides whether a failure counts as a lost connection, which lets the retry loops
            // try again, or as a real error. A cancelled or timed-out task counts as a connection
            // problem.
            if (ex is TaskCanceledException)
            {
                return true;
            }

            if (!(ex is WebException))
            {
                return false;
            }

            // Only these transport-level statuses return true. ProtocolError, which is raised when
            // the server answers with an HTTP error status, and every other status return false,
            // so the callers stop retrying and report a failed transfer.
            switch (((WebException)ex).Status)
            {
                case WebExceptionStatus.ConnectFailure:
                case WebExceptionStatus.KeepAliveFailure:
                case WebExceptionStatus.NameResolutionFailure:
                case WebExceptionStatus.ReceiveFailure:
                case WebExceptionStatus.RequestCanceled:
                case WebExceptionStatus.SecureChannelFailure:
                case WebExceptionStatus.Timeout:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Interrupts a running timestamp request. For REST the shared cancellation source is
        /// cancelled; for SOAP the fast StandardInfo proxy is aborted. Any other configured value
        /// does nothing.
        /// </summary>
        public static void CancelWsGetCurrentTimestamp()
        {
            switch (SmartUtil.ProjectConfig.Webservice)
            {
                case EWebservice.REST:
                    SmartUtilWsREST.WsGetCurrentTimestampCancellation.Cancel();
                    break;
                case EWebservice.SOAP:
                    SmartUtilWsSOAP.GetFastWsStandardInfo().Abort();
                    break;
            }
        }

        public static DateTime WsGetCurrentTimestamp()
        {
            return WsGetCurrentTimestamp(SmartUtil.ProjectConfig.Webservice);
        }

        public static DateTime WsGetCurrentTimestamp(EWebservice webservice)
        {
            return webservice == EWebservice.REST ? SmartUtilWsREST.WsGetCurrentTimestamp() : SmartUtilWsSOAP.WsGetCurrentTimestamp();
        }

        //Fragt den Server nach der aktuellen TimeStamp-Zeit - damit wird die AUsgehende-Webservice-Verbindung getestet.
        public static void TestWsConnection(EWebservice webservice)
        {
            // The timestamp is discarded; only whether the call throws matters to the callers.
            WsGetCurrentTimestamp(webservice);
        }

        /// <summary>
        /// Stores the outcome in the preference variable "lastIsWsConnectionEstablished" as "True"
        /// or "False". Any exception from the test gives false instead of being passed on, but a
        /// failure while storing the value still propagates.
        /// </summary>
        public static bool IsWsConnectionEstablished(EWebservice webservice)
        {
            try
            {
                TestWsConnection(webservice);
                new SetPreferenceVariable { Key = "lastIsWsConnectionEstablished", Type = EVariableType.Bool, Value = "True" }.Perform(); ;

                return true;
            }
            catch (Exception e)
            {
                new SetPreferenceVariable { Key = "lastIsWsConnectionEstablished", Type = EVariableType.Bool, Value = "False" }.Perform(); ;

                return false;
            }
        }

        //Weberverbindung - wird auf dem Status-Bildschirm angezeigt
        public static void TestHttpConnection()
        {
            // Checks that the HTTP server used for database downloads answers. It builds
            // host:port, the optional cloud segment and the download path with the archive name
            // replaced by index.html, then sends a GET with the httpTimeout preference. A response
            // or a 404 counts as reachable, and every other failure is rethrown.
            string httpIpAddress;
            string httpPort;
            // The profile value is appended to each key, so profile "2" reads "httpIpAddress2" and
            // "httpPort2", while an empty profile reads the unsuffixed keys.
            var backendSystemProfile = SmartUtil.CurrentSmartForm.GetPrefValue("backendSystemProfile", "");
            if (UseTestConnection)
            {
                httpIpAddress = TestConnection.Host;
                httpPort = TestConnectionPort.ToString();
            }
            else
            {
                httpIpAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpIpAddress" + backendSystemProfile);
                httpPort = SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpPort" + backendSystemProfile);

                //Eingaben prüfen
                int.TryParse(httpPort, out int port);
                // TryParse leaves port at 0 when the stored port is not a number, and that 0 is
                // what gets checked.
                SmartUtil.CheckHostAndPort(httpIpAddress, port);
            }

            // The cloud name is read without the profile suffix, unlike host, port and path.
            string httpCloudName = SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpCloudName");
            string checkFilePath = SmartUtil.CurrentSmartForm.GetPrefValue<string>("httpMasterdataDatabasePath" + backendSystemProfile);

            // Only the two archive names are swapped; "/data/masterdata.tar.gz" becomes
            // "/data/index.html". Since a 404 is accepted below, that page does not have to exist.
            checkFilePath = checkFilePath.Replace("masterdata.tar.gz", "index.html");
            checkFilePath = checkFilePath.Replace("datacapture.tar.gz", "index.html");

            string hostDB = httpIpAddress + ":" + httpPort + GetCloudNameForUrl(httpCloudName) + checkFilePath;

            //Timeout wird verlängert, damit eventuelle Firewalls geöffnet werden können
            int timeout = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue("httpTimeout", "5000"));

            // The timeout comes from httpTimeout, default "5000", without the profile suffix;
            // int.Parse throws before any request when the value is not a number. A non-HTTP URL
            // makes this cast fail.
            TestHttpConnectionWebRequest = (HttpWebRequest)WebRequest.Create(hostDB);
            TestHttpConnectionWebRequest.Method = "GET";
            TestHttpConnectionWebRequest.Timeout = timeout;

            try
            {
                TestHttpConnectionWebRequest.GetResponse();
            }
            catch (Exception exc)
            {
                //Testen, ob die Verbindung zumindest vorhanden ist (404 - Not Found ist gut, 502 - Bad Gateway ist schlecht)
                if (exc.Message.Contains("The remote server returned an error: (404) Not Found"))
                {
                    // A 404 is recognised only by this exact English message text. It shows that
                    // the server itself answered, so the connection counts as working.
                    return;
                }

                throw;
            }
        }

        /// <summary>
        /// Chooses the credentials and logs in through the given webservice with a new CsUser that
        /// carries only WsId and one credential. In preference mode the customer number and send
        /// password come from the preferences, and either one missing throws before any network
        /// call. Otherwise the current user is used.
        /// </summary>
        public static void PrepareWsLoginUser(EWebservice webservice)
        {
            string name;
            string password = null;
            string passwordHash2 = null;

            if (SmartUtil.ProjectConfig.WsLoginAuth == EWsLoginAuth.SendingNamePasswordInPrefs)
            {
                name = SmartUtil.CurrentSmartForm.GetPrefValue("sendingName", "");
                if (String.IsNullOrEmpty(name))
                {
                    throw new ZalraRixException("Keine Kunden-Nr. hinterlegt!");
                }

                password = SmartUtil.CurrentSmartForm.GetPrefValue("sendingPassword", "");
                if (String.IsNullOrEmpty(password))
                {
                    throw new ZalraRixException("Kein Sendekennwort hinterlegt!");
                }
            }
            else
            {
                // The user's webservice id is preferred over the name. The second password hash is
                // preferred over the plain password, so only one of the two is sent and the other
                // stays null.
                name = !String.IsNullOrEmpty(SmartUtil.CurrentUser.WsId) ? SmartUtil.CurrentUser.WsId : SmartUtil.CurrentUser.Name;

                if (!String.IsNullOrEmpty(SmartUtil.CurrentUser.PasswordHash2))
                {
                    passwordHash2 = SmartUtil.CurrentUser.PasswordHash2;
                }
                else
                {
                    password = SmartUtil.CurrentUser.Password;
                }
            }

            WsLoginUser(webservice, new CsUser { WsId = name, Password = password, PasswordHash2 = passwordHash2 });
        }

        /// <summary>
        /// Needs SmartUtil.CurrentOrder and CurrentPluginConfig. It first throws when no item of
        /// the order is in progress or processed. It then looks for open order items, meaning
        /// neither in progress nor processed. When any exist, deny throws, or ask shows a question
        /// where No returns false and Yes sets userAsked so the caller does not ask again. With
        /// neither flag, open order items are ignored and true is returned.
        /// </summary>
        public static bool CheckIfItemsCapturedForCurrentOrder(bool askForNotProcessedOrderItems, bool denyIfNotProcessedOrderItemsExist, ref bool userAsked)
        {
            if (!DataAccess.Exists(SmartUtil.CurrentPluginConfig.ItemTableType, $"orderId = {SmartUtil.CurrentOrder.Id} AND (inProgress = 1 OR processed = 1)"))
            {
                throw new ZalraRixException("lang:errorNoItemsAdded");
            }

            MappingTable orderItemMapping = SmartUtil.GetMappingTable(SmartUtil.CurrentPluginConfig.OrderItemTable);
            string where = $"orderId = {SmartUtil.CurrentOrder.Id} AND inProgress = 0 AND processed = 0";
            // The quantity column name comes from the mapping table and is used only when the
            // order item type has that property. A column named targetQuantity adds " AND
            // targetQuantity != 0", so positions with a zero target never count as open.
            if (SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, orderItemMapping.TargetQuantity))
            {
                where += " AND " + orderItemMapping.TargetQuantity + " != 0";
            }

            if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, where))
            {
                if (denyIfNotProcessedOrderItemsExist)
                {
                    throw new ZalraRixException("lang:errorBookingOpenOrderItems");
                }

                if (askForNotProcessedOrderItems)
                {
                    // .Result waits synchronously for the dialog task to finish.
                    EMessageBoxResult questionResult = SmartUtil.CurrentSmartForm.ShowQuestionDialog("lang:questionSaveBookingWithOpenOrderItems", "lang:question", EBeep.NeutralBeep).Result;
                    if (questionResult == EMessageBoxResult.No)
                    {
                        return false;
                    }

                    userAsked = true;
                }
            }

            return true;
        }

        /// <summary>
        /// Asks for confirmation when requested; No returns false, and that is the only false
        /// result. When prepareDataForSending is set, it marks matching orders processed (unless
        /// ignoreProcessed), gives each a transaction id and saves them, and marks their order
        /// items by SQL, all in one DataCapture transaction. Without an order type it marks order
        /// items from orderItemWhere one by one instead.
        /// </summary>
        public static bool PrepareOrdersForSending(bool prepareDataForSending, Type orderTableType, Type orderItemTableType, string orderWhere, string orderItemWhere, bool askUserBeforeSending, bool ignoreProcessed)
        {
            if (askUserBeforeSending)
            {
                EMessageBoxResult questionResult = SmartUtil.CurrentSmartForm.ShowQuestionDialog("lang:questionSaveBooking", "lang:question", EBeep.NeutralBeep).Result;
                if (questionResult == EMessageBoxResult.No)
                {
                    return false;
                }
            }

            if (!prepareDataForSending)
            {
                return true;
            }

            // On an error before the commit, a transaction opened here is rolled back.
            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!inTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
            if (orderTableType != null)
            {
                foreach (var order in DataAccess.GetAll(orderTableType, orderWhere).Cast<SDataClassOrder>())
                {
                    if (!ignoreProcessed)
                    {
                        order.Processed = true;
                    }

                    // An order that already has a transaction id keeps it, so an order prepared in
                    // an earlier run is sent under the same id. Each order without one gets its
                    // own new GUID.
                    if (String.IsNullOrEmpty(order.TransactionId))
                    {
                        order.TransactionId = Guid.NewGuid().ToString();
                    }

                    DataAccess.Update(order);

                    // The in-memory current order is flagged processed when its Id matches, even
                    // when ignoreProcessed left the stored order unchanged.
                    if (SmartUtil.CurrentOrder != null && order.Id == SmartUtil.CurrentOrder.Id)
                    {
                        SmartUtil.CurrentOrder.Processed = true;
                    }

                    if (!ignoreProcessed)
                    {
                        // One UPDATE per order marks all its order items. The table name is taken
                        // from the type name, so it must match the table's name.
                        DataAccess.SendSqlWithoutResult(orderItemTableType, $"UPDATE {orderItemTableType.Name} SET processed = 1 WHERE orderId = {order.Id}");
                    }
                }
            }
            else if (orderItemTableType != null)
            {
                foreach (var item in DataAccess.GetAll(orderItemTableType, orderItemWhere))
                {
                    item.Processed = true;
                    DataAccess.Update(item);

                    if (SmartUtil.CurrentOrderItem != null && item.Id == SmartUtil.CurrentOrderItem.Id)
                    {
                        SmartUtil.CurrentOrderItem.Processed = true;
                    }
                }
            }
            }
            catch (Exception)
            {
                // Rolls back only a transaction opened here; a caller's transaction stays open for
                // the caller to handle.
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!inTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }

        /// <summary>
        /// Capture counterpart of PrepareOrdersForSending. It can first check the current order's
        /// positions, then asks once, and returns false only when the user declines. Preparing
        /// marks captures processed, can set concurrentFinished, assigns a missing transaction id,
        /// and marks items and images by SQL. It also saves SmartUtil.CurrentOrder as processed
        /// when a capture belongs to it.
        /// </summary>
        public static bool PrepareCapturesForSending(bool prepareDataForSending, SPluginTables pluginTables, string captureWhere, string itemWhere, bool askUserBeforeSending, bool askForNotProcessedOrderItems = false, bool denyIfNotProcessedOrderItemsExist = false, bool checkIfItemsCapturedForCurrentOrder = false, bool ignoreProcessed = false, bool setConcurrentFinished = false, string questionSaveBooking = null)
        {
            Type captureTableType = pluginTables.CaptureTableType;
            Type itemTableType = pluginTables.ItemTableType;
            Type itemImageTableType = pluginTables.ItemImageTableType;

            if (askUserBeforeSending)
            {
                // Passed by ref so that, once CheckIfItemsCapturedForCurrentOrder has asked its
                // own question, the general confirmation below is not shown as well.
                bool userAsked = false;

                //Prüfen, ob mindestens ein Artikel gescannt wurde und sich nicht noch im Bearbeitungsmodus befindet.
                if (checkIfItemsCapturedForCurrentOrder && SmartUtil.CurrentOrder != null)
                {
                    if (!CheckIfItemsCapturedForCurrentOrder(askForNotProcessedOrderItems, denyIfNotProcessedOrderItemsExist, ref userAsked))
                    {
                        return false;
                    }
                }

                if (!userAsked)
                {
                    // The question text is the caller's questionSaveBooking, which defaults to
                    // null.
                    EMessageBoxResult questionResult = SmartUtil.CurrentSmartForm.ShowQuestionDialog(questionSaveBooking, "lang:question", EBeep.NeutralBeep).Result;
                    if (questionResult == EMessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }

            if (!prepareDataForSending)
            {
                return true;
            }

            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

            if (!inTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
            if (captureTableType != null)
            {
                foreach (var capture in DataAccess.GetAll(captureTableType, captureWhere).Cast<SDataClassCapture>())
                {
                    if (!ignoreProcessed)
                    {
                        capture.Processed = true;
                    }

                    if (setConcurrentFinished)
                    {
                        // The flag is set by property name, so it applies to capture types that
                        // have a "concurrentFinished" property.
                        capture.Set("concurrentFinished", true);
                    }

                    // As for orders, an existing transaction id is kept and only an empty one gets
                    // a new GUID.
                    if (String.IsNullOrEmpty(capture.TransactionId))
                    {
                        capture.TransactionId = Guid.NewGuid().ToString();
                    }

                    DataAccess.Update(capture);

                    if (SmartUtil.CurrentCapture != null && capture.Id == SmartUtil.CurrentCapture.Id)
                    {
                        SmartUtil.CurrentCapture.Processed = true;
                    }

                    if (!ignoreProcessed)
                    {
                        DataAccess.SendSqlWithoutResult(itemTableType, $"UPDATE {itemTableType.Name} SET processed = 1 WHERE captureId = {capture.Id}");

                        // Image rows are updated only when the plugin has an image table and it
                        // exists; one UPDATE covers all images of the capture.
                        if (itemImageTableType != null && DataAccess.TableExists(itemImageTableType))
                        {
                            DataAccess.SendSqlWithoutResult(itemImageTableType, $"UPDATE {itemImageTableType.Name} SET processed = 1 WHERE captureId = {capture.Id}");
                        }

                        // The current order is both flagged and saved when this capture belongs to
                        // it, so the order is stored as processed together with its capture.
                        if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == capture.OrderId)
                        {
                            SmartUtil.CurrentOrder.Processed = true;
                            DataAccess.Update(SmartUtil.CurrentOrder);
                        }
                    }
                }
            }
            else if (itemTableType != null)
            {
                // Item branch, used when no capture type is given: each item from itemWhere is
                // marked and saved, and its images are matched by itemId.
                foreach (var item in DataAccess.GetAll(itemTableType, itemWhere))
                {
                    item.Processed = true;
                    DataAccess.Update(item);

                    if (SmartUtil.CurrentItem != null && item.Id == SmartUtil.CurrentItem.Id)
                    {
                        SmartUtil.CurrentItem.Processed = true;
                    }

                    if (itemImageTableType != null && DataAccess.TableExists(itemImageTableType))
                    {
                        DataAccess.SendSqlWithoutResult(itemImageTableType, $"UPDATE {itemImageTableType.Name} SET processed = 1 WHERE itemId = {item.Id}");
                    }
                }
            }
            else if (itemImageTableType != null && DataAccess.TableExists(itemImageTableType))
            {
                // Images-only branch: captureWhere is applied directly to the image table, so
                // every column it names must also exist there.
                DataAccess.SendSqlWithoutResult(itemImageTableType, "UPDATE " + itemImageTableType.Name + " SET processed = 1 WHERE " + captureWhere);
            }
            }
            catch (Exception)
            {
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!inTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }

        public static bool WsBaseGet(WsAction action, Func<bool> wsFunc, bool dataExists, bool cancelable)
        {
            return WsBaseGet(action, wsFunc, dataExists, cancelable, "Die Übertragung war nicht erfolgreich!");
        }

        /// <summary>
        /// Runs wsFunc with a connection test and login first, returning its result. Application
        /// exceptions pass through unchanged, and failures that are not network failures become
        /// errorWsUpdateFailed. Network failures are retried up to MaxWebserviceTimeoutAttempts
        /// with the wait dialog in between. The loop checks the shared last dialog result, so while
        /// that is still Cancel from an earlier dialog, the body never runs and false is returned.
        /// </summary>
        public static bool WsBaseGet(WsAction action, Func<bool> wsFunc, bool dataExists, bool cancelable, string errorWsUpdateFailed)
        {
            int counter = 1;
            var webservice = action.GetWebservice();

            while (WaitForConnection.LastWaitForConnectionResult != WaitForConnectionResult.Cancel)
            {
                try
                {
                    if (IsNewConnectionTestRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich keine Webservice-Verbindung aufgebaut ist.
                    {
                        TestWsConnection(webservice);
                    }

                    if (!(action is WsChangePassword) /*Falls die Login-Attribute bei der Webservice-Methode "ChangePassword" mit übergeben werden, würden diese immer schon trotz falschem Altpasswort das Neupasswort ändern*/ &&
                        IsNewLoginRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich noch nicht angemeldet.
                    {
                        PrepareWsLoginUser(webservice);
                    }

                    return wsFunc.Invoke();
                }
                catch (Exception ex)
                {
                    // That text is the standard message of an AggregateException, as thrown by a
                    // faulted task. Its inner exception is examined instead, so an aggregate
                    // wrapping a WebException with Timeout status is still retried rather than
                    // reported as a failed transfer.
                    if (ex.Message.StartsWith("One or more errors occurred.") && ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }

                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    //Eventuell Webservice "Überlastung" versuchen zu unterscheiden (WebExceptionStatus.TrustFailure oder Timeout?)
                    if (!IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException(errorWsUpdateFailed, ex);
                    }

                    //Falls bereits der Maximale Versuch ausgeführt wurde und immernoch kein Ergebnis vorliegt, Fehlermeldung ausgeben.
                    if (counter >= MaxWebserviceTimeoutAttempts)
                    {
                        // The translated message is formatted with the attempt count, for example
                        // 2 after the second failure.
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), counter), ex);
                    }
                }

                // Reached only after a retryable failure. Cancel returns false and Ignore returns
                // true without data. Any other result falls through, the counter goes up, and the
                // loop tries again.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(action.ConnectionMode, EConnectionType.WsConnection, dataExists, cancelable))
                {
                    case WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnectionResult.Ignore:
                        return true;
                }

                counter++;
            }

            return false;
        }

        public static bool WsUpdateLocal(WsUpdateLocal action, Func<bool> wsFunc, Type dataExistsType, string dataExistsWhere, string errorNoDataExists, string errorWsUpdateFailed, params object[] dataExistsArgs)
        {
            // The existence check counts as satisfied when no type is given, when the action does
            // not demand a result, or when the connection mode's name ends in "AllowNoData". Only
            // when none of these holds is a matching row looked for. The || short-circuits, so the
            // database is queried only in that last case.
            return WsUpdateLocal(action, wsFunc, () => dataExistsType == null || !action.ThrowExceptionOnEmptyResult || action.ConnectionMode.ToString().EndsWith("AllowNoData") || DataAccess.Exists(dataExistsType, dataExistsWhere, dataExistsArgs), errorNoDataExists, errorWsUpdateFailed);
        }

        /// <summary>
        /// Without a connection, only local data is checked: it returns true when data exists and
        /// throws errorNoDataExists otherwise. With a connection it runs the same retry loop as
        /// WsBaseGet, but SOAP faults are translated, the progress bar is hidden before the dialog,
        /// and the login is always prepared when flagged. dataExists is evaluated again for each
        /// dialog, so data stored meanwhile is taken into account.
        /// </summary>
        public static bool WsUpdateLocal(WsUpdateLocal action, Func<bool> wsFunc, Func<bool> dataExists, string errorNoDataExists, string errorWsUpdateFailed)
        {
            if (action.ConnectionMode == EConnectionMode.NoConnection)
            {
                if (dataExists())
                {
                    return true;
                }

                throw new ZalraRixException(errorNoDataExists);
            }

            int counter = 1;
            var webservice = action.GetWebservice();

            while (WaitForConnection.LastWaitForConnectionResult != WaitForConnectionResult.Cancel)
            {
                try
                {
                    if (IsNewConnectionTestRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich keine Webservice-Verbindung aufgebaut ist.
                    {
                        TestWsConnection(webservice);
                    }

                    if (IsNewLoginRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich noch nicht angemeldet.
                    {
                        PrepareWsLoginUser(webservice);
                    }

                    return wsFunc.Invoke();
                }
                catch (Exception ex)
                {
                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    if (ex is SoapException exSoap)
                    {
                        // A recognised SOAP fault becomes an application error with the server's
                        // message and code appended in parentheses. An unrecognised fault goes on
                        // to the network check and, not being a transport failure, ends as
                        // errorWsUpdateFailed.
                        var soapResp = SmartUtilWsSOAP.EvaluateWebserviceSoapException(exSoap);
                        if (soapResp != null)
                        {
                            throw new ZalraRixException(soapResp.Message, soapResp.WsMessage + " (" + soapResp.Code + ")");
                        }
                    }

                    //Eventuell Webservice "Überlastung" versuchen zu unterscheiden (WebExceptionStatus.TrustFailure oder Timeout?)
                    if (!IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException(errorWsUpdateFailed, ex);
                    }

                    //Falls bereits der Maximale Versuch ausgeführt wurde und immernoch kein Ergebnis vorliegt, Fehlermeldung ausgeben.
                    if (counter >= MaxWebserviceTimeoutAttempts)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), counter), ex);
                    }

                    // The progress bar is hidden only on the retry path, just before the wait
                    // dialog would cover it.
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }

                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(action.ConnectionMode, EConnectionType.WsConnection, dataExists(), true))
                {
                    case WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnectionResult.Ignore:
                        return true;
                }

                counter++;
            }

            return false;
        }

        /// <summary>
        /// Fills the static connection fields from the preferences of the selected backend profile,
        /// or from the test connection for host and port. With UseNewPreferences, values are read
        /// as typed ints; otherwise they are read as strings and converted, which throws on
        /// non-numeric text. The defaults are TestConnectionPort for the port, 15000 for receive
        /// and 5000 for send.
        /// </summary>
        public static void SetWebserviceSettings()
        {
            var backendSystemProfile = SmartUtil.CurrentSmartForm.GetPrefValue("backendSystemProfile", "");
            if (UseTestConnection)
            {
                WsHost = TestConnection.Host;
                WsPort = TestConnectionPort;
            }
            else
            {
                WsHost = SmartUtil.CurrentSmartForm.GetPrefValue<string>("wsIpAddress" + backendSystemProfile);
                WsPort = SmartUtil.UseNewPreferences ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("wsPort" + backendSystemProfile, TestConnectionPort) : Convert.ToInt32(SmartUtil.CurrentSmartForm.GetPrefValue("wsPort" + backendSystemProfile, TestConnectionPort.ToString()));
            }

            // The cloud name and timeouts are read from the profile even in test-connection mode;
            // only host and port are replaced.
            WsCloudName = SmartUtil.CurrentSmartForm.GetPrefValue<string>("wsCloudName" + backendSystemProfile);
            WsTimeoutReceive = SmartUtil.UseNewPreferences ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("wsTimeoutReceive" + backendSystemProfile, 15000) : Convert.ToInt32(SmartUtil.CurrentSmartForm.GetPrefValue("wsTimeoutReceive" + backendSystemProfile, "15000"));
            WsTimeoutSend = SmartUtil.UseNewPreferences ? SmartUtil.CurrentSmartForm.GetPrefValue<int>("wsTimeoutSend" + backendSystemProfile, 5000) : Convert.ToInt32(SmartUtil.CurrentSmartForm.GetPrefValue("wsTimeoutSend" + backendSystemProfile, "5000"));

            // The SOAP service paths are fixed values, the same for every profile and for the test
            // connection.
            SmartUtilWsSOAP.WsStandardInfoContext = "/SELDANIXSolutionsEE/StandardInfo";
            SmartUtilWsSOAP.WsInventoryContext = "/SELDANIXSolutionsEE/InventoryService";
            SmartUtilWsSOAP.WsPickingContext = "/SELDANIXSolutionsEE/Picking";
            SmartUtilWsSOAP.WsGoodsReceiptContext = "/SELDANIXSolutionsEE/GoodsReceipt";
            SmartUtilWsSOAP.WsFieldForceContext = "/SELDANIXSolutionsEE/FieldForce";
            SmartUtilWsSOAP.WsProductionManagementContext = "/SELDANIXSolutionsEE/ProductionManagement";
            SmartUtilWsSOAP.WsTransportManagementContext = "/SELDANIXSolutionsEE/TransportManagement";
            SmartUtilWsSOAP.WsSurveyContext = "/SELDANIXSolutionsEE/SurveyService";
            SmartUtilWsSOAP.WsPaymentContext = "/SELDANIXSolutionsEE/PaymentService";
        }

        /// <summary>
        /// Resolves the printer from PrinterWhere after placeholder substitution and throws when
        /// that is empty or matches no printer. It then builds the item filter from checked grid
        /// rows or from ItemWhere, parses type and count, and runs the print call through
        /// WsBaseGet. No local data is reported to the dialog, and cancelability comes from the
        /// action.
        /// </summary>
        public static bool WsPrintLocalItems(WsPrintLocalItems action)
        {
            string whereStore = SmartUtil.ReplacePlaceholdersWithValues(action.PrinterWhere);

            CsPrinter printer = null;
            if (!String.IsNullOrEmpty(whereStore))
            {
                printer = DataAccess.Get<CsPrinter>(whereStore);
            }

            if (printer == null)
            {
                throw new ZalraRixException("Kein Drucker ausgewählt!");
            }

            string whereItem = "";
            // For each checked row the condition columns are joined with AND, and the rows are
            // joined with OR. Columns [wsId, lot] with two checked rows give "wsId = 'A' AND lot =
            // '1' OR wsId = 'B' AND lot = '2'". Since SQL binds AND before OR, each row's
            // conditions stay together.
            if (action.UseCheckedColumnInDataGrid && action.CheckedConditionColumns.Count > 0)
            {
                var itemArray = SmartUtil.CurrentScm.ListItems;
                // At least one row must be checked; only the checked rows are then added to the
                // filter.
                if (!itemArray.ToList().Exists(x => x.IsChecked == true))
                {
                    throw new ZalraRixException("Es wurde nichts ausgewählt!");
                }

                foreach (var item in itemArray.Where(x => x.IsChecked == true))
                {
                    string tempWhere = "";
                    foreach (var conditionColumn in action.CheckedConditionColumns)
                    {
                        if (tempWhere != "")
                        {
                            tempWhere += " AND ";
                        }

                        // Each value is quoted with single quotes doubled; a null value becomes
                        // ''.
                        tempWhere += conditionColumn + " = '" + item.Get(conditionColumn)?.ToString()?.Replace("'", "''") + "'";
                    }

                    if (whereItem != "")
                    {
                        whereItem += " OR ";
                    }

                    whereItem += tempWhere;
                }
            }
            else
            {
                // Without checked rows, ItemWhere is used after placeholder substitution and may
                // be empty.
                whereItem = SmartUtil.ReplacePlaceholdersWithValues(action.ItemWhere);
            }

            // Both values must be integers after placeholder substitution; otherwise int.Parse
            // throws before any webservice call.
            int replacedPrintType = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(action.PrintType));
            int replacedPrintCount = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(action.PrintCount));

            return WsBaseGet(action, () =>
            {
                switch (action)
                {
                    case WsPrintGoodsReceiptItems _:
                        // REST loads only the wsId column of each item, while SOAP loads all
                        // columns.
                        var goodsReceiptItemList = DataAccess.GetAll<CsGoodsReceiptItem>(whereItem, null, SmartUtil.ProjectConfig.Webservice == EWebservice.REST ? "wsId" : "*");
                        if (goodsReceiptItemList.Count == 0)
                        {
                            throw new ZalraRixException("Keine Artikel zum Drucken vorhanden!");
                        }

                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                        {
                            SmartUtilWsREST.WsPrintGoodsReceiptItems(goodsReceiptItemList, printer, replacedPrintType, replacedPrintCount);
                        }
                        else
                        {
                            SmartUtilWsSOAP.WsPrintGoodsReceiptItems(goodsReceiptItemList, printer, replacedPrintType, replacedPrintCount);
                        }

                        break;
                    case WsPrintInventoryItems _:
                        var inventoryItemList = DataAccess.GetAll<CsInventoryItem>(whereItem);
                        if (inventoryItemList.Count == 0)
                        {
                            throw new ZalraRixException("Keine Artikel zum Drucken vorhanden!");
                        }

                        // Inventory and picklist printing always call the SOAP helper, whatever
                        // webservice is configured.
                        SmartUtilWsSOAP.WsPrintInventoryItems(inventoryItemList, printer, replacedPrintType, replacedPrintCount);
                        break;
                    case WsPrintPicklistItems _:
                        var picklistItemList = DataAccess.GetAll<CsPicklistItem>(whereItem);
                        if (picklistItemList.Count == 0)
                        {
                            throw new ZalraRixException("Keine Artikel zum Drucken vorhanden!");
                        }

                        SmartUtilWsSOAP.WsPrintPicklistItems(picklistItemList, printer, replacedPrintType, replacedPrintCount);
                        break;
                }

                // Action types that match no case send nothing and still report success.
                return true;
            }, false, action.Cancelable);
        }

        /// <summary>
        /// Sends one kind of standalone record chosen by the action's type. It builds the filter,
        /// checks for unsent rows, asks when configured, and marks rows processed and assigns a
        /// transaction id when preparing. It then loads the rows, and with no connection it stops
        /// after that preparation. Otherwise it sends every row in a retry loop that ends in
        /// success, cancel, ignore or an exception.
        /// </summary>
        public static async Task<bool> WsSendLocal(WsSendLocalNonItems action)
        {
            var webservice = action.GetWebservice();

            Type nonItemTableType;
            switch (action)
            {
                case WsSendLocalAttachments _:
                    nonItemTableType = typeof(CsAttachment);
                    break;
                case WsSendLocalBookingTransactions _:
                    nonItemTableType = typeof(CsBookingTransaction);
                    break;
                case WsSendLocalCustomers _:
                    nonItemTableType = typeof(CsCustomer);
                    break;
                case WsSendLocalFreightCarriers _:
                    nonItemTableType = typeof(CsFreightCarrier);
                    break;
                case WsSendLocalOrderSpec _:
                    nonItemTableType = typeof(CsOrderSpec);
                    break;
                case WsSendLocalPrints _:
                    nonItemTableType = typeof(CsPrint);
                    break;
                case WsSendLocalProducts _:
                    nonItemTableType = typeof(CsProduct);
                    break;
                case WsSendLocalReminders _:
                    nonItemTableType = typeof(CsReminder);
                    break;
                case WsSendLocalSenders _:
                    nonItemTableType = typeof(CsSender);
                    break;
                case WsSendLocalStorageLocations _:
                    nonItemTableType = typeof(CsStorageLocation);
                    break;
                case WsSendLocalStores _:
                    nonItemTableType = typeof(CsStore);
                    break;
                case WsSendLocalTimeTrackings _:
                    nonItemTableType = typeof(CsTimeTracking);
                    break;
                default:
                    // Action types with no table mapping leave the type null.
                    nonItemTableType = null;
                    break;
            }

            string nonItemWhere = null;
            if (!String.IsNullOrEmpty(action.NonItemWhere))
            {
                nonItemWhere = SmartUtil.ReplacePlaceholdersWithValues(action.NonItemWhere);
            }

            // The unsent condition is always appended. "storeId = 5" becomes "storeId = 5 AND
            // isSended = 0", and an empty filter becomes just "isSended = 0".
            if (!String.IsNullOrEmpty(nonItemWhere))
            {
                nonItemWhere += " AND ";
            }

            nonItemWhere += "isSended = 0";

            bool datasToSend = DataAccess.Exists(nonItemTableType, nonItemWhere);

            // With no unsent rows, the method returns true silently unless the action requires
            // data, in which case it throws lang:errorNoDataToSend.
            if (!datasToSend)
            {
                if (!action.CheckForDataBeforeSending)
                {
                    return true;
                }

                throw new ZalraRixException("lang:errorNoDataToSend");
            }

            if (action.AskUserBeforeSending)
            {
                EMessageBoxResult questionResult = SmartUtil.CurrentSmartForm.ShowQuestionDialog(action.QuestionSaveBooking, "lang:question", EBeep.NeutralBeep).Result;
                if (questionResult == EMessageBoxResult.No)
                {
                    return false;
                }
            }

            if (action.PrepareDataForSending)
            {
                // Every matching row is marked processed in one statement. The next statement
                // gives a single shared GUID to all rows in this run that have no transaction id
                // yet, and rows that already have one keep it.
                DataAccess.SendSqlWithoutResult(nonItemTableType, "UPDATE " + nonItemTableType.Name + " SET processed = 1 WHERE " + nonItemWhere);

                DataAccess.SendSqlWithoutResult(nonItemTableType, $"UPDATE {nonItemTableType.Name} SET transactionId = '{Guid.NewGuid()}' WHERE {nonItemWhere} AND transactionId IS NULL");
            }

            //Inhalt kann erst hier geladen werden, da sich die Items seit letztem Lauf in dieser Methode verändert haben können
            var nonItems = DataAccess.GetAll(nonItemTableType, nonItemWhere);

            // The rows are already loaded and prepared at this point, so in offline mode the
            // prepared state stays in the database for a later send.
            if (action.ConnectionMode == EConnectionMode.NoConnection)
            {
                return true;
            }

            int counter = 1;
            bool result = false;
            // The loop has no condition. It ends by break on success or with
            // ContinueOnSendingError, by return from the wait dialog, or by an exception.
            while (true)
            {
                try
                {
                    if (IsNewConnectionTestRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich keine Webservice-Verbindung aufgebaut ist.
                    {
                        TestWsConnection(webservice);
                    }

                    if (IsNewLoginRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich noch nicht angemeldet.
                    {
                        PrepareWsLoginUser(webservice);
                    }

                    // The counter is set back to 1 after the test and login succeed, and after
                    // each record sent, so the attempt limit counts failures since the last
                    // webservice step that succeeded.
                    counter = 1;
                    switch (action)
                    {
                        case WsSendLocalAttachments sendLocalAttachments:
                            // Records are sent one by one from the list loaded before the loop. A
                            // retry walks the same list again from its first entry.
                            foreach (CsAttachment attachment in nonItems.Cast<CsAttachment>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                                {
                                    SmartUtilWsREST.WsSendAttachment(attachment, attachment.TargetType, attachment.TargetWsId, action.DeleteAttachmentFilesAfterSending);
                                }
                                else
                                {
                                    SmartUtilWsSOAP.WsSendAttachment(sendLocalAttachments, attachment);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalBookingTransactions sendLocalBookingTransactions:
                            foreach (CsBookingTransaction bookingTransaction in nonItems.Cast<CsBookingTransaction>())
                            {
                                // These record types are implemented for one webservice only. When
                                // the project sets ThrowExceptionIfWebserviceTypeNotAvailable and
                                // the other webservice is configured, a
                                // WebserviceNotImplementedException stops the send; without that
                                // flag, the available helper is called anyway.
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendBookingTransaction(sendLocalBookingTransactions, bookingTransaction);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalCustomers sendLocalCustomers:
                            foreach (CsCustomer customer in nonItems.Cast<CsCustomer>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                                {
                                    SmartUtilWsREST.WsSendCustomer(sendLocalCustomers, customer);
                                }
                                else
                                {
                                    SmartUtilWsSOAP.WsSendCustomer(sendLocalCustomers, customer);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalFreightCarriers sendLocalFreightCarriers:
                            foreach (CsFreightCarrier freightCarrier in nonItems.Cast<CsFreightCarrier>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendFreightCarrier(sendLocalFreightCarriers, freightCarrier);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalOrderSpec sendLocalOrderSpec:
                            foreach (CsOrderSpec orderSpec in nonItems.Cast<CsOrderSpec>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendOrderSpec(sendLocalOrderSpec, orderSpec);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalPrints sendLocalPrints:
                            foreach (CsPrint print in nonItems.Cast<CsPrint>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendPrint(sendLocalPrints, print);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalProducts sendLocalProducts:
                            foreach (CsProduct product in nonItems.Cast<CsProduct>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                                {
                                    SmartUtilWsREST.WsSendProduct(sendLocalProducts, product);
                                }
                                else
                                {
                                    SmartUtilWsSOAP.WsSendProduct(sendLocalProducts, product);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalReminders sendLocalReminders:
                            foreach (CsReminder reminder in nonItems.Cast<CsReminder>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendReminder(sendLocalReminders, reminder);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalSenders sendLocalSenders:
                            foreach (CsSender sender in nonItems.Cast<CsSender>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendSender(sendLocalSenders, sender);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalStorageLocations sendLocalStorageLocations:
                            foreach (CsStorageLocation storage in nonItems.Cast<CsStorageLocation>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendStorageLocation(sendLocalStorageLocations, storage);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalStores sendLocalStores:
                            foreach (CsStore store in nonItems.Cast<CsStore>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendStore(sendLocalStores, store);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalTimeTrackings sendLocalTimeTrackings:
                            foreach (CsTimeTracking timeTracking in nonItems.Cast<CsTimeTracking>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendTimeTracking(sendLocalTimeTrackings, timeTracking);
                                counter = 1;
                            }

                            break;
                    }

                    // The success message appears once, after all records of the selected kind
                    // were sent.
                    if (action.ShowMessageIfSendingSuccessful)
                    {
                        await SmartUtil.CurrentSmartForm.ShowInfoDialog("Die Übertragung war erfolgreich.", "lang:info", EBeep.GoodBeep);
                    }

                    result = true;
                    break;
                }
                catch (Exception ex)
                {
                    // With ContinueOnSendingError, any failure, application errors included, ends
                    // the method with true, without retry, message or dialog.
                    if (action.ContinueOnSendingError)
                    {
                        result = true;
                        break;
                    }

                    // RestException is excluded so REST errors go through the network-failure
                    // check below, even when their type derives from ZalraRixException.
                    if (!(ex is RestException) && ex is ZalraRixException)
                    {
                        throw;
                    }

                    // Only non-REST SOAP faults are translated; a recognised fault is rethrown
                    // with the server message and its code in parentheses.
                    if (!(ex is RestException) && ex is SoapException exSoap)
                    {
                        var soapResp = SmartUtilWsSOAP.EvaluateWebserviceSoapException(exSoap);
                        if (soapResp != null)
                        {
                            throw new ZalraRixException(soapResp.Message, soapResp.WsMessage + " (" + soapResp.Code + ")");
                        }
                    }

                    // Failures that are not connection failures end the send with the generic
                    // not-sent error and the original as inner exception.
                    if (!IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException("lang:errorDataCouldNotBeSent", ex);
                    }

                    // After the limit is reached, the timeout message is formatted with the
                    // current count.
                    if (counter >= MaxWebserviceTimeoutAttempts)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), counter), ex);
                    }
                }

                // Cancel returns false. Ignore returns true after an optional notice that sending
                // will be repeated later. Any other result increments the counter and retries.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(action.ConnectionMode, EConnectionType.WsConnection, action.Cancelable, true))
                {
                    case WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnectionResult.Ignore:
                        if (action.ShowMessageIfSendingFailed)
                        {
                            await SmartUtil.CurrentSmartForm.ShowInfoDialog("Es besteht keine Verbindung. Die Übertragung wird später wiederholt.", "lang:info", EBeep.GoodBeep);
                        }

                        return true;
                }

                counter++;
            }

            return result;
        }

        /// <summary>
        /// Sends sales or transfer orders with their order items. The filter comes from OrderWhere,
        /// or from the current module id when that is enabled and OrderWhere is empty, and always
        /// ends with isSended = 0. Orders are prepared through PrepareOrdersForSending, and with no
        /// connection the method returns after preparing. The send loop then reloads the orders
        /// with their items on each pass.
        /// </summary>
        public static async Task<bool> WsSendLocal(WsSendLocalOrders action)
        {
            var webservice = action.GetWebservice();

            Type orderType = null;
            Type orderItemType = null;

            switch (action)
            {
                case WsSendLocalSalesOrders _:
                    orderType = typeof(CsSalesOrder);
                    orderItemType = typeof(CsSalesOrderItem);
                    break;
                case WsSendLocalTransferOrders _:
                    orderType = typeof(CsTransferOrder);
                    orderItemType = typeof(CsTransferOrderItem);
                    break;
            }

            string orderWhere = null;
            if (!String.IsNullOrEmpty(action.OrderWhere))
            {
                orderWhere = SmartUtil.ReplacePlaceholdersWithValues(action.OrderWhere);
            }
            else if (action.UseModuleIdIfOrderWhereIsEmpty)
            {
                // The module filter is used only when a current module exists and its id is above
                // 0; with no module the comparison is false and no module filter is added.
                if (SmartUtil.CurrentScm?.ModuleId > 0)
                {
                    orderWhere = "moduleId = " + SmartUtil.CurrentScm.ModuleId;
                }
            }

            if (!String.IsNullOrEmpty(orderWhere))
            {
                orderWhere += " AND ";
            }

            orderWhere += "isSended = 0";

            // Data counts as present only when unsent orders exist and, unless OrderCanBeEmpty is
            // set, every one of them has at least one unsent order item. With two orders where one
            // has no unsent items, nothing is sent, and an error follows if
            // CheckForDataBeforeSending is set.
            bool datasToSend = DataAccess.Exists(orderType, orderWhere) &&
                               (action.OrderCanBeEmpty || DataAccess.GetAll(orderType, orderWhere, null, "id").All(x => DataAccess.Exists(orderItemType, "orderId = " + x.Id + " AND isSended = 0")));

            if (!datasToSend)
            {
                if (!action.CheckForDataBeforeSending)
                {
                    return true;
                }

                throw new ZalraRixException("lang:errorNoDataToSend");
            }

            // The orders are prepared with the same filter; a decline of the confirmation question
            // ends the send with false.
            if (!PrepareOrdersForSending(action.PrepareDataForSending, orderType, orderItemType, orderWhere, null, action.AskUserBeforeSending, action.IgnoreProcessedAttribute))
            {
                return false;
            }

            if (action.ConnectionMode == EConnectionMode.NoConnection)
            {
                return true;
            }

            int counter = 1;
            bool result = false;
            while (true)
            {
                try
                {
                    if (IsNewConnectionTestRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich keine Webservice-Verbindung aufgebaut ist.
                    {
                        TestWsConnection(webservice);
                    }

                    if (IsNewLoginRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich noch nicht angemeldet.
                    {
                        PrepareWsLoginUser(webservice);
                    }

                    if (action.SendOnlyProcessedOrders)
                    {
                        // Restricts the send to orders already marked processed, for example by
                        // the preparation step above.
                        orderWhere += " AND processed = 1";
                    }

                    //Inhalt kann erst hier geladen werden, da sich die Items seit letztem Lauf in dieser Methode verändert haben können
                    var orders = DataAccess.GetAllOrdersWithItems(orderType, orderItemType, orderWhere);
                    // No orders left to send counts as success; the test and login above have
                    // already run.
                    if (orders.Count == 0)
                    {
                        result = true;
                        break;
                    }

                    switch (action)
                    {
                        case WsSendLocalSalesOrders sendLocalSalesOrders:
                            foreach (CsSalesOrder salesOrder in orders.Cast<CsSalesOrder>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendSalesOrders(sendLocalSalesOrders, salesOrder);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalTransferOrders sendLocalTransferOrders:
                            foreach (CsTransferOrder transferOrder in orders.Cast<CsTransferOrder>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendTransferOrder(sendLocalTransferOrders, transferOrder);
                                counter = 1;
                            }

                            break;
                    }

                    if (action.ShowMessageIfSendingSuccessful)
                    {
                        await SmartUtil.CurrentSmartForm.ShowInfoDialog("lang:infoDataSendingSuccessful", "lang:infoDataSendingSuccessfulCaption", EBeep.GoodBeep);
                    }

                    result = true;
                    break;
                }
                catch (Exception ex)
                {
                    if (action.ContinueOnSendingError)
                    {
                        result = true;
                        break;
                    }

                    // Application errors, including WebserviceNotImplementedException when it
                    // derives from the application exception, are passed on unchanged instead of
                    // being retried.
                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    if (ex is SoapException exSoap)
                    {
                        var soapResp = SmartUtilWsSOAP.EvaluateWebserviceSoapException(exSoap);
                        if (soapResp != null)
                        {
                            throw new ZalraRixException(soapResp.Message, soapResp.WsMessage + " (" + soapResp.Code + ")");
                        }
                    }

                    if (!IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException("lang:errorDataCouldNotBeSent", ex);
                    }

                    if (counter >= MaxWebserviceTimeoutAttempts)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), counter), ex);
                    }
                }

                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(action.ConnectionMode, EConnectionType.WsConnection, action.Cancelable, true))
                {
                    case WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnectionResult.Ignore:
                        if (action.ShowMessageIfSendingFailed)
                        {
                            await SmartUtil.CurrentSmartForm.ShowInfoDialog("Es besteht keine Verbindung. Die Übertragung wird später wiederholt.", "lang:info", EBeep.GoodBeep);
                        }

                        return true;
                }

                counter++;
            }

            return result;
        }

        public static async Task<bool> WsSendLocal(WsSendLocalCaptures action)
        {
            SPluginTables pluginTables;
            // The action type selects the plugin's table set: capture, item and image tables. Both
            // product-tracking actions share one template, and an unknown action throws before the
            // database is touched.
            switch (action)
            {
                //Capture-Plugins mit den eigenen Methoden (WsSendSearchCapture oder WsSendItemCapture)
                case WsSendLocalCartLogBooks _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.CartLogBook);
                    break;
                case WsSendLocalContainerTransfers _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.ContainerTransfer);
                    break;
                case WsSendLocalDeliveryShiplists _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.DeliveryShiplist);
                    break;
                case WsSendLocalDeliveryTransports _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.DeliveryTransport);
                    break;
                case WsSendLocalGoodsReceipts _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.GoodsReceipt);
                    break;
                case WsSendLocalGoodsReturns _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.GoodsReturn);
                    break;
                case WsSendLocalInventories _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Inventory);
                    break;
                case WsSendLocalInventoryRecounts _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.InventoryRecounts);
                    break;
                case WsSendLocalPayments _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Payment);
                    break;
                case WsSendLocalPicklists _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Picking);
                    break;
                case WsSendLocalPriceChanges _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.PriceChange);
                    break;
                case WsSendLocalProductions _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Production);
                    break;
                case WsSendLocalProductTrackings _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.ProductTracking);
                    break;
                case WsSendLocalProductTrackingsInList _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.ProductTracking);
                    break;
                case WsSendLocalPurchaseOrderProposals _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.PurchaseOrderProposal);
                    break;
                case WsSendLocalSales _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Sales);
                    break;
                case WsSendLocalStockCorrections _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.StockCorrection);
                    break;
                case WsSendLocalStockTransfers _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.StockTransfer);
                    break;
                case WsSendLocalSurveys _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Survey);
                    break;
                case WsSendLocalTransfers _:
                    pluginTables = new SPluginTables(EPluginTablesTemplate.Transfer);
                    break;
                default:
                    throw new ZalraRixException("Plugin unbekannt!");
            }

            string captureWhere = null;
            if (!String.IsNullOrEmpty(action.CaptureWhere))
            {
                captureWhere = SmartUtil.ReplacePlaceholdersWithValues(action.CaptureWhere);
            }
            else if (action.UseModuleIdIfCaptureWhereIsEmpty)
            {
                if (SmartUtil.CurrentScm?.ModuleId > 0)
                {
                    captureWhere = "moduleId = " + SmartUtil.CurrentScm.ModuleId;
                }
            }

            if (!String.IsNullOrEmpty(captureWhere))
            {
                captureWhere += " AND ";
            }

            captureWhere += "isSended = 0";

            // Counts unsent images whose capture already carries a webservice id. When such images
            // exist, the method goes on to the send even when no capture itself is pending; a
            // plugin without an image table counts 0.
            int asyncImagesCount = pluginTables.ItemImageTableType != null && DataAccess.TableExists(pluginTables.ItemImageTableType) ? DataAccess.Count(pluginTables.ItemImageTableType, "captureWsId IS NOT NULL AND isSended = 0") : 0;

            // As with orders, each unsent capture must have at least one unsent item, unless
            // CaptureCanBeEmpty allows empty captures.
            bool datasToSend = DataAccess.Exists(pluginTables.CaptureTableType, captureWhere) &&
                               (action.CaptureCanBeEmpty || DataAccess.GetAll(pluginTables.CaptureTableType, captureWhere, null, "id").All(x => DataAccess.Exists(pluginTables.ItemTableType, $"captureId = {x.Id} AND isSended = 0")));

            if (!datasToSend && asyncImagesCount == 0)
            {
                if (!action.CheckForDataBeforeSending)
                {
                    return true;
                }

                throw new ZalraRixException("lang:errorNoDataToSend");
            }

            // concurrentFinished is set only for picklists, goods receipts and stock transfers
            // whose matching flag is true. For any other action the as-casts give null, and null
            // == true is false.
            bool setConcurrentFinished = (action as WsSendLocalPicklists)?.SetPicklistConcurrentFinishedTrue == true || (action as WsSendLocalGoodsReceipts)?.SetGoodsReceiptConcurrentFinishedTrue == true || (action as WsSendLocalStockTransfers)?.SetStockTransferConcurrentFinishedTrue == true;

            // No item filter is passed, so preparation always takes the capture branch: the
            // template gives a capture table type.
            if (!PrepareCapturesForSending(action.PrepareDataForSending, pluginTables, captureWhere, null, action.AskUserBeforeSending, action.AskForNotProcessedOrderItems, action.DenyIfNotProcessedOrderItemsExist, action.CheckIfItemsCapturedForCurrentOrder, action.IgnoreProcessedAttribute, setConcurrentFinished, action.QuestionSaveBooking))
            {
                return false;
            }

            if (action.ConnectionMode == EConnectionMode.NoConnection)
            {
                return true;
            }

            int counter = 1;
            bool result = false;
            var webservice = action.GetWebservice();
            while (true)
            {
                try
                {
                    if (action.SendOnlyProcessedCaptures)
                    {
                        // Limits the send to captures already marked processed, as the preparation
                        // step does unless told to ignore that flag.
                        captureWhere += " AND processed = 1";
                    }

                    //Inhalt kann erst hier geladen werden, da sich die Items seit letztem Lauf in dieser Methode verändert haben können
                    var captures = DataAccess.GetAllCapturesWithItems(pluginTables.CaptureTableType, pluginTables.ItemTableType, captureWhere, false);

                    // This check comes before the connection test and login, so a run with nothing
                    // left to send never contacts the server.
                    if (captures.Count == 0 && asyncImagesCount == 0)
                    {
                        result = true;
                        break;
                    }

                    if (IsNewConnectionTestRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich keine Webservice-Verbindung aufgebaut ist.
                    {
                        TestWsConnection(webservice);
                    }

                    if (IsNewLoginRequired(webservice)) //Nur den Test durchlaufen lassen, wenn wirklich noch nicht angemeldet.
                    {
                        PrepareWsLoginUser(webservice);
                    }

                    //Fortschritt
                    ProgressBarBindingAdapter adapter = null;
                    // A progress bar is shown only when the action sends asynchronously and the
                    // waiting cursor is showing. Otherwise the adapter stays null, and the ?.
                    // calls below do nothing.
                    if (action.SendCapturesAsync && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
                    {
                        adapter = new ProgressBarBindingAdapter(100);
                        SmartUtil.CurrentSmartForm.ShowProgressBar("Senden", "", adapter);
                    }

                    //Capture-Transaktionen zurücksetzen
                    foreach (SDataClassCapture capture in captures)
                    {
                        foreach (SDataClassItem item in capture.GetItems())
                            item.TransactionId = null;
                    }

                    switch (action)
                    {
                        //Capture-Plugins mit den eigenen Methoden (SendDataClassCaptureWs oder SendDataClassItemCaptureWs)
                        case WsSendLocalCartLogBooks sendLocalCartLogBooks:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                // For cart log books, SOAP sends all of them with one helper call
                                // rather than walking the loaded list.
                                SmartUtilWsSOAP.WsSendAllCartLogBooks(sendLocalCartLogBooks.DeleteCaptureAfterSending);
                            }
                            else
                            {
                                foreach (CsCartLogBook cartLogBook in captures.Cast<CsCartLogBook>())
                                {
                                    SmartUtilWsREST.WsSendCartLogBook(sendLocalCartLogBooks, cartLogBook);
                                    counter = 1;
                                }
                            }

                            break;
                        case WsSendLocalContainerTransfers sendLocalContainerTransfers:
                            foreach (CsContainerTransfer containerTransfer in captures.Cast<CsContainerTransfer>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendContainerTransfer(sendLocalContainerTransfers, containerTransfer);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendContainerTransfer(sendLocalContainerTransfers, containerTransfer);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalDeliveryShiplists sendLocalDeliveryShiplists:
                            foreach (CsDeliveryShiplist deliveryShiplist in captures.Cast<CsDeliveryShiplist>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendDeliveryShiplist(sendLocalDeliveryShiplists, deliveryShiplist);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalDeliveryTransports sendLocalDeliveryTransports:
                            // With SOAP, the delivery transport images are sent before the
                            // transports themselves; goods receipts, stock transfers and surveys
                            // do the same below.
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                SmartUtilWsSOAP.WsSendAllDeliveryTransportImages();
                            }

                            foreach (CsDeliveryTransport deliveryTransport in captures.Cast<CsDeliveryTransport>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                await SmartUtilWsSOAP.WsSendDeliveryTransport(sendLocalDeliveryTransports, deliveryTransport);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalGoodsReceipts sendLocalGoodsReceipts:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                SmartUtilWsSOAP.WsSendAllGoodsReceiptItemImages();
                            }

                            for (int i = 0; i < captures.Count; i++)
                            {
                                // The title counts captures from 1. Three captures give "Sende 1
                                // von 3", "Sende 2 von 3" and "Sende 3 von 3", and a single
                                // capture gives "Sende Daten".
                                string title = (captures.Count == 1 ? "Sende Daten" : $"Sende {i + 1} von {captures.Count}");

                                adapter?.InvokeTitleChangedEvent(title);
                                adapter?.InvokeStatusChangedEvent("Bereite die Daten zum Senden vor");
                                // Progress is reset to 0 of 1 for each capture, so the bar
                                // restarts for every record.
                                adapter?.InvokeProgressChangedEvent(0, 1);

                                CsGoodsReceipt goodsReceipt = (CsGoodsReceipt)captures[i];
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    await SmartUtilWsSOAP.WsSendGoodsReceipt(sendLocalGoodsReceipts, goodsReceipt, adapter);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendGoodsReceipt(sendLocalGoodsReceipts, goodsReceipt);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalGoodsReturns sendLocalGoodsReturns:
                            foreach (CsGoodsReturn goodsReturn in captures.Cast<CsGoodsReturn>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendGoodsReturn(sendLocalGoodsReturns, goodsReturn);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendGoodsReturn(sendLocalGoodsReturns, goodsReturn);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalInventories sendLocalInventories:
                            for (int i = 0; i < captures.Count; i++)
                            {
                                string title = (captures.Count == 1 ? "Sende Daten" : $"Sende {i + 1} von {captures.Count}");

                                adapter?.InvokeTitleChangedEvent(title);
                                adapter?.InvokeStatusChangedEvent("Bereite die Daten zum Senden vor");
                                adapter?.InvokeProgressChangedEvent(0, 1);

                                CsInventory inventory = (CsInventory)captures[i];
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendInventory(sendLocalInventories, inventory, adapter);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendInventory(sendLocalInventories, inventory);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalInventoryRecounts sendLocalInventoryRecounts:
                            foreach (CsInventoryRecount inventoryRecounts in captures.Cast<CsInventoryRecount>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendInventoryRecount(sendLocalInventoryRecounts, inventoryRecounts);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalPayments sendLocalPayments:
                            foreach (CsPayment payment in captures.Cast<CsPayment>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendPayment(sendLocalPayments, payment);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalPicklists sendLocalPicklists:
                            for (int i = 0; i < captures.Count; i++)
                            {
                                string title = (captures.Count == 1 ? "Sende Daten" : $"Sende {i + 1} von {captures.Count}");

                                adapter?.InvokeTitleChangedEvent(title);
                                adapter?.InvokeStatusChangedEvent("Bereite die Daten zum Senden vor");
                                adapter?.InvokeProgressChangedEvent(0, 1);

                                CsPicklist picklist = (CsPicklist)captures[i];
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendPicklist(sendLocalPicklists, picklist, adapter);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendPicklist(sendLocalPicklists, picklist);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalPriceChanges sendLocalPriceChanges:
                            foreach (CsPriceChange priceChange in captures.Cast<CsPriceChange>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                                {
                                    SmartUtilWsREST.WsSendPriceChange(sendLocalPriceChanges, priceChange);
                                }
                                else
                                {
                                    SmartUtilWsSOAP.WsSendPriceChange(sendLocalPriceChanges, priceChange);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalProductTrackings sendLocalProductTrackings:
                            // When enabled, one target per local store is built, carrying only the
                            // store's webservice id. That same list replaces the targets of every
                            // capture before sending.
                            if (sendLocalProductTrackings.GenerateProductTrackingTargetsFromStores)
                            {
                                var stores = DataAccess.GetAll<CsStore>(null, null, "*");
                                var targets = stores.Select(x => new CsProductTrackingTarget { TargetStore = new CsStore { WsId = x.WsId } }).ToList();

                                foreach (CsProductTracking capture in captures.Cast<CsProductTracking>())
                                {
                                    capture.Targets = targets;
                                }
                            }

                            foreach (CsProductTracking productTracking in captures.Cast<CsProductTracking>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendProductTracking(sendLocalProductTrackings, productTracking);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalProductions sendLocalProductions:
                            foreach (CsProduction production in captures.Cast<CsProduction>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsSOAP.WsSendProduction(sendLocalProductions, production);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalProductTrackingsInList sendLocalProductTrackingsInList:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            {
                                throw new WebserviceNotImplementedException();
                            }

                            // Sends all loaded product trackings in one call, so the counter is
                            // reset once instead of per record.
                            SmartUtilWsREST.WsSendProductTrackingsInList(sendLocalProductTrackingsInList, captures.Cast<CsProductTracking>().ToList());
                            counter = 1;
                            break;
                        case WsSendLocalPurchaseOrderProposals sendLocalPurchaseOrderProposals:
                            foreach (CsPurchaseOrderProposal purchaseOrderProposal in captures.Cast<CsPurchaseOrderProposal>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                                {
                                    SmartUtilWsREST.WsSendPurchaseOrderProposal(sendLocalPurchaseOrderProposals, purchaseOrderProposal);
                                }
                                else
                                {
                                    SmartUtilWsSOAP.WsSendPurchaseOrderProposal(sendLocalPurchaseOrderProposals, purchaseOrderProposal);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalSales sendLocalSales:
                            foreach (CsSales sales in captures.Cast<CsSales>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendSales(sendLocalSales, sales);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendSales(sendLocalSales, sales);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalStockCorrections sendLocalStockCorrections:
                            foreach (CsStockCorrection stockCorrection in captures.Cast<CsStockCorrection>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    SmartUtilWsSOAP.WsSendStockCorrection(sendLocalStockCorrections, stockCorrection);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendStockCorrection(sendLocalStockCorrections, stockCorrection);
                                }

                                counter = 1;
                            }

                            break;
                        case WsSendLocalStockTransfers sendLocalStockTransfers:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                SmartUtilWsSOAP.WsSendAllStockTransferItemImages();
                            }

                            for (int i = 0; i < captures.Count; i++)
                            {
                                string title = (captures.Count == 1 ? "Sende Daten" : $"Sende {i + 1} von {captures.Count}");

                                adapter?.InvokeTitleChangedEvent(title);
                                adapter?.InvokeStatusChangedEvent("Bereite die Daten zum Senden vor");
                                adapter?.InvokeProgressChangedEvent(0, 1);

                                CsStockTransfer stockTransfer = (CsStockTransfer)captures[i];
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                                {
                                    await SmartUtilWsSOAP.WsSendStockTransfer(sendLocalStockTransfers, stockTransfer, adapter);
                                }
                                else
                                {
                                    SmartUtilWsREST.WsSendStockTransfer(sendLocalStockTransfers, stockTransfer);
                                }

                                counter = 1;
                            }


                            break;
                        case WsSendLocalSurveys sendLocalSurveys:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP)
                            {
                                SmartUtilWsSOAP.WsSendAllSurveyImages();
                            }

                            foreach (CsSurvey survey in captures.Cast<CsSurvey>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                await SmartUtilWsSOAP.WsSendSurvey(sendLocalSurveys, survey);
                                counter = 1;
                            }

                            break;
                        case WsSendLocalTransfers sendLocalTransfers:
                            foreach (CsTransfer transfer in captures.Cast<CsTransfer>())
                            {
                                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                                {
                                    throw new WebserviceNotImplementedException();
                                }

                                SmartUtilWsREST.WsSendTransfer(sendLocalTransfers, transfer);
                                counter = 1;
                            }

                            break;
                    }

                    if (action.ShowMessageIfSendingSuccessful)
                    {
                        await SmartUtil.CurrentSmartForm.ShowInfoDialog("lang:infoDataSendingSuccessful", "lang:infoDataSendingSuccessfulCaption", EBeep.GoodBeep);
                    }

                    // The progress bar is hidden on success; the finally below hides it on every
                    // other exit from the try as well.
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                    result = true;
                    break;
                }
                catch (Exception ex)
                {
                    if (action.ContinueOnSendingError)
                    {
                        result = true;
                        break;
                    }

                    if (ex is ZalraRixException)
                    {
                        throw;
                    }

                    if (ex is SoapException exSoap)
                    {
                        var soapResp = SmartUtilWsSOAP.EvaluateWebserviceSoapException(exSoap);
                        if (soapResp != null)
                        {
                            throw new ZalraRixException(soapResp.Message, soapResp.WsMessage + " (" + soapResp.Code + ")");
                        }
                    }

                    if (!IsStatusPageWebException(ex))
                    {
                        throw new ZalraRixException("lang:errorDataCouldNotBeSent", ex);
                    }

                    if (counter >= MaxWebserviceTimeoutAttempts)
                    {
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), counter), ex);
                    }
                }
                finally
                {
                    // Runs on success and on every failure path, including before the wait dialog,
                    // so no progress bar stays over the dialog.
                    SmartUtil.CurrentSmartForm.HideProgressBar();
                }

                // Same dialog outcomes as the other send loops: Cancel returns false, Ignore
                // returns true with an optional notice, and anything else retries with a higher
                // counter.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(action.ConnectionMode, EConnectionType.WsConnection, action.Cancelable, true))
                {
                    case WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnectionResult.Ignore:
                        if (action.ShowMessageIfSendingFailed)
                        {
                            await SmartUtil.CurrentSmartForm.ShowInfoDialog("Es besteht keine Verbindung. Die Übertragung wird später wiederholt.", "lang:info", EBeep.GoodBeep);
                        }

                        return true;
                }

                counter++;
            }

            return result;
        }

        /// <summary>
        /// Sendet die aktuelle Erfassung des Typs und der Modul-ID
        /// </summary>
        /// <param name="captureType"> Typ der Erfassung</param>
        /// <param name="moduleId">Module-ID</param>
        /// <param name="askUserBeforeSending">Fragt den Benutzer, bevor gesendet wird.</param>
        /// <param name="deleteCaptureAfterSending">Erfassung löschen, nachdem gesendet wurde.</param>
        /// <param name="sendCapturesAsync">Sendet die Erfassung im Hintergrund.</param>
        /// <returns></returns>
        public static async Task<bool> WsSendLocalCurrentCapture(Type captureType, int? moduleId, bool askUserBeforeSending, bool deleteCaptureAfterSending, bool sendCapturesAsync)
        {
            // Sends the current module's captures of one type. The user is asked up front, and No
            // returns false. The capture type then selects the send action; types without a
            // mapping throw. Because the question was already asked, the action's own confirmation
            // and data check are switched off, so an empty table simply returns true.
            WsSendLocalCaptures action;

            if (askUserBeforeSending)
            {
                if (EMessageBoxResult.No == await SmartUtil.CurrentSmartForm.ShowQuestionDialog("lang:questionReallySendData", "lang:questionReallySendDataCaption", EBeep.NeutralBeep))
                {
                    return false;
                }
            }

            if (captureType == typeof(CsDeliveryShiplist))
            {
                action = new WsSendLocalDeliveryShiplists();
            }
            else if (captureType == typeof(CsDeliveryTransport))
            {
                action = new WsSendLocalDeliveryTransports();
            }
            else if (captureType == typeof(CsGoodsReceipt))
            {
                action = new WsSendLocalGoodsReceipts();
            }
            else if (captureType == typeof(CsGoodsReturn))
            {
                action = new WsSendLocalGoodsReturns();
            }
            else if (captureType == typeof(CsInventory))
            {
                action = new WsSendLocalInventories();
            }
            else if (captureType == typeof(CsInventoryRecount))
            {
                action = new WsSendLocalInventoryRecounts();
            }
            else if (captureType == typeof(CsPicklist))
            {
                // Only picklists take over sendCapturesAsync; the other actions keep their
                // default.
                action = new WsSendLocalPicklists { SendCapturesAsync = sendCapturesAsync };
            }
            else if (captureType == typeof(CsPriceChange))
            {
                action = new WsSendLocalPriceChanges();
            }
            else if (captureType == typeof(CsProduction))
            {
                action = new WsSendLocalProductions();
            }
            else if (captureType == typeof(CsPurchaseOrderProposal))
            {
                action = new WsSendLocalPurchaseOrderProposals();
            }
            else if (captureType == typeof(CsSales))
            {
                action = new WsSendLocalSales();
            }
            else if (captureType == typeof(CsStockCorrection))
            {
                action = new WsSendLocalStockCorrections();
            }
            else if (captureType == typeof(CsStockTransfer))
            {
                action = new WsSendLocalStockTransfers();
            }
            else if (captureType == typeof(CsSurvey))
            {
                action = new WsSendLocalSurveys();
            }
            else
            {
                throw new ZalraRixException("Methode zum Senden nicht gefunden!");
            }

            action.DeleteCaptureAfterSending = deleteCaptureAfterSending;
            action.AskUserBeforeSending = false;
            action.CheckForDataBeforeSending = false;
            // A null or non-positive module id adds no module filter, and the action's own filter
            // settings then apply.
            if (moduleId > 0)
            {
                action.CaptureWhere = "moduleId = " + moduleId;
            }

            bool success = await WsSendLocal(action);

            return success;
        }

        /// <summary>Validiert den Webservice-Input grundsätzlich für alle Controls</summary>
        /// <param name="scIO"></param>
        /// <returns></returns>
        public static async Task<bool> WsValidate(SControlIO scIO, bool showError)
        {
            // A control already validated, or one with no validation method, passes without any
            // network call. Otherwise the flags of both helpers are set so that a new connection
            // test runs first, and the validation runs either as a configured action list or as a
            // built-in update action for the current input. Any failure returns false, showing or
            // logging the error.
            if (scIO.WsValidated || scIO.WsValidationMethod == EWsValidationMethod.None)
            {
                return true;
            }

            //Fordert immer wieder dazu auf erneut zu überprüfen, ob die Webservice-Verbindung noch besteht.
            SmartUtilWsREST.NewConnectionTestRequired = SmartUtilWsSOAP.NewConnectionTestRequired = true;

            bool result;

            try
            {
                if (scIO.WsValidationActionListId > 0)
                {
                    // A configured action list id takes precedence over the built-in method.
                    result = await SmartUtil.CurrentSmartForm.PerformActionList((int)scIO.WsValidationActionListId, "WsValidation");
                }
                else
                {
                    WsAction wsActionList;
                    //Nur hier geht über WSActionListID gehen,
                    switch (scIO.WsValidationMethod)
                    {
                        case EWsValidationMethod.GetFreightCarrierById:
                            wsActionList = new WsUpdateLocalFreightCarrierById { FreightCarrierWsId = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            break;
                        case EWsValidationMethod.GetProductByArticleNo:
                            // For REST, all product lookups use the filter-based update with just
                            // the one matching filter set; for SOAP, each lookup has its own
                            // action type.
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                            {
                                wsActionList = new WsUpdateLocalProductsByFilters { ArticleNo = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }
                            else
                            {
                                wsActionList = new WsUpdateLocalProductByArticleNo { ArticleNo = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }

                            break;
                        case EWsValidationMethod.GetProductByBarcode:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                            {
                                wsActionList = new WsUpdateLocalProductsByFilters { Barcode = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }
                            else
                            {
                                wsActionList = new WsUpdateLocalProductByBarcode { Barcode = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }

                            break;
                        case EWsValidationMethod.GetProductByCustom:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                            {
                                wsActionList = new WsUpdateLocalProductsByFilters { Custom = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }
                            else
                            {
                                wsActionList = new WsUpdateLocalProductByCustom { Custom = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }

                            break;
                        case EWsValidationMethod.GetProductByEan:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                            {
                                wsActionList = new WsUpdateLocalProductsByFilters { Ean = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }
                            else
                            {
                                wsActionList = new WsUpdateLocalProductByEan { Ean = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }

                            break;
                        case EWsValidationMethod.GetProductById:
                            if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
                            {
                                wsActionList = new WsUpdateLocalProductsByFilters { WsId = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }
                            else
                            {
                                wsActionList = new WsUpdateLocalProductById { WsId = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            }

                            break;
                        case EWsValidationMethod.GetStorageLocationByStorage:
                            wsActionList = new WsUpdateLocalStorageLocationByStorage { Storage = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            break;
                        case EWsValidationMethod.GetStorageLocationByStorageBinCode:
                            wsActionList = new WsUpdateLocalStorageLocationByStorageBinCode { StorageBinCode = scIO.CurrentInput, ConnectionMode = scIO.WsValidationConnectionMode };
                            break;
                        default:
                            // An unknown method always shows its error, whatever showError was
                            // passed, instead of only logging it.
                            showError = true;
                            throw new ZalraRixException("WsValidierung unbekannt!");
                    }

                    //WsActionList
                    result = await SmartUtil.CurrentSmartForm.PerformActionList(new SActionList { Actions = new List<IBaseSAction> { wsActionList }, PlayGoodBeepOnSuccess = false, ShowErrors = false }, "WsValidation");
                }
            }
            catch (Exception exc)
            {
                if (showError)
                {
                    await SmartUtil.CurrentSmartForm.ShowError(exc);
                }
                else
                {
                    LogUtil.WriteErrorToLog(exc);
                }

                return false;
            }

            //Artikelvalidierung eines Barcodes prüfen
            if (scIO == SmartUtil.CurrentScm.BarcodeSControl && !await SmartUtil.CheckBarcodeSControl())
            {
                // When the barcode control's check fails, its barcode type is reset. The result
                // becomes false unless checking for an already accepted article is enabled and the
                // article was already accepted. This runs after the webservice step, so it can
                // turn a true result into false.
                scIO.CurrentBarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType.None;
                if (!SmartUtil.CurrentScm.BarcodeSControl.CheckIfArticleIsAlreadyAccepted || !SmartUtil.IsArticleAlreadyAccepted(SmartUtil.CurrentScm.PageTableType, SmartUtil.CurrentScm.BarcodeSControl))
                {
                    result = false;
                }
            }

            // The stored result makes later calls return true at once while it stays true; a false
            // result means the next call validates again.
            scIO.WsValidated = result;

            return result;
        }

        /// <summary>
        /// Removes dependent data before the object itself. For products, their variants are
        /// removed by product webservice id when the variant table exists. For a shipment with a
        /// predecessor, that predecessor's in-progress, processed and archived flags are cleared.
        /// Other types are deleted without extra steps.
        /// </summary>
        public static void DeleteWithChildren(SDataClass o)
        {
            switch (o)
            {
                case BaseCsProduct product:
                    if (DataAccess.TableExists(typeof(CsProductVariant)))
                    {
                        DataAccess.DeleteAll(typeof(CsProductVariant), "productWsId = '" + product.WsId?.Replace("'", "''") + "'");
                    }

                    break;
                case CsShipment shipment:
                    if (shipment.PredecessorShipmentId != null)
                    {
                        DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET inProgress = 0, processed = 0, archived = 0 WHERE id = {shipment.PredecessorShipmentId}");
                    }

                    break;
            }

            DataAccess.Delete(o);
        }

        #endregion

        #region Convert REST data to local DB (see SmartUtilWsREST)

        /// <summary>
        /// Delegates to the REST helper and returns its result unchanged.
        /// </summary>
        public static int ConvertFromWsToDbSQLite(SDataClass item, bool syncWithLocal)
        {
            return SmartUtilWsREST.ConvertFromWsToDbSQLite(item, syncWithLocal);
        }

        /// <summary>
        /// Delegates the list import, with optional progress reporting and parallel insert, to the
        /// REST helper.
        /// </summary>
        public static void ConvertListFromWsToDbSQLite(List<SDataClass> wsObjectList, SDataClass parent, int parentIdLocal, bool syncWithLocal, ProgressBarBindingAdapter adapter = null, bool runInsertParallel = false)
        {
            SmartUtilWsREST.ConvertListFromWsToDbSQLite(wsObjectList, parent, parentIdLocal, syncWithLocal, adapter, runInsertParallel);
        }

        #endregion
    }
}
