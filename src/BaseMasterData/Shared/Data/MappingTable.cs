/*
 * Gives, for each data table, the name under which each logical field is stored. A MappingTable is
 * built for one EDataTable, or for a Type that SmartUtil resolves to one. The field initializers
 * first give every field its default name. The constructor's switch then replaces only the names
 * that differ for that table. Callers either read the public fields directly or look one up by its
 * field name through GetByFieldName, which uses reflection. PreserveAttribute is a separate
 * attribute that can be applied to any target and only stores two flags.
 */
using System;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Each instance is bound to one table when it is constructed. Apart from Id and Processed,
    /// every name field is public and writable, so a caller can still change a mapping after
    /// construction.
    /// </summary>
    public class MappingTable
    {
        /// <summary>
        /// Set by the EDataTable constructor, which both constructors end up running.
        /// </summary>
        public EDataTable TableName;
        /// <summary>
        /// Resolved from TableName through SmartUtil when the instance is constructed, so the enum
        /// and the type always come from the same table.
        /// </summary>
        public Type DataTableClass;
        /// <summary>
        /// Resolves the enum first and then chains to the enum constructor, so an instance built
        /// from a Type gets the same per-table overrides as one built from the enum.
        /// </summary>
        public MappingTable(Type type) : this(SmartUtil.GetTableEnumByType(type))
        {
        }

        /// <summary>
        /// These initializers run before the constructor body, so each field starts with the
        /// default that the switch may overwrite. Each default spells the field's own name, except
        /// UserName, whose default is "Username".
        /// </summary>
        public string AcquisitionTime = "AcquisitionTime";
        public string ArticleNo = "ArticleNo";
        public string Batch = "Batch";
        public string BatchDefined = "BatchDefined";
        public string CaptureId = "CaptureId";
        public string Client = "Client";
        public string Custom1 = "Custom1";
        public string Custom2 = "Custom2";
        public string Custom3 = "Custom3";
        public string CustomerArticleNo = "CustomerArticleNo";
        public string CustomerSign = "CustomerSign";
        public string Deleted = "Deleted";
        public string DeviceName = "DeviceName";
        public string DeviceId = "DeviceId";
        public string DeviceNo = "DeviceNo";
        public string ExportTime = "ExportTime";
        public string Gtin = "Gtin";
        /// <summary>
        /// No case in the switch assigns Id, and being readonly it can only change inside a
        /// constructor, so every table maps Id to "Id".
        /// </summary>
        public readonly string Id = "Id";
        public string Image = "Image";
        public string ImportTime = "ImportTime";
        public string OrderNo = "OrderNo";
        public string Quantity = "Quantity";
        public string QuantityDiscard = "QuantityDiscard";
        public string QuantityUnit = "QuantityUnit";
        public string Position = "Position";
        public string Price = "Price";
        public string Price2 = "Price2";
        /// <summary>
        /// Like Id, no table overrides Processed, so it is "Processed" for every table.
        /// </summary>
        public readonly string Processed = "Processed";
        public string ProductWsId = "ProductWsId";
        public string ProductVariantWsId = "ProductVariantWsId";
        public string SerialNo = "SerialNo";
        public string SerialNoDefined = "SerialNoDefined";
        public string Storage = "Storage";
        public string StorageBin = "StorageBin";
        public string StorageBinCode = "StorageBinCode";
        public string StorageSection = "StorageSection";
        public string TargetQuantity = "TargetQuantity";
        public string Text1 = "Text1";
        public string Text2 = "Text2";
        public string UserId = "UserId";
        /// <summary>
        /// The default differs from the field name in the case of one letter.
        /// GetByFieldName("UserName") and GetByFieldName("username") both find this field and
        /// return "Username" for tables that keep the default.
        /// </summary>
        public string UserName = "Username";
        public string VendorArticleNo = "VendorArticleNo";
        public string VendorText = "VendorText";
        public string RequestedUserId = "RequestedUserId";
        public string Status = "Status";

        /// <summary>
        /// Overrides depend only on tableName. Fields a case does not touch keep their initializer
        /// value.
        /// </summary>
        public MappingTable(EDataTable tableName)
        {
            TableName = tableName;
            DataTableClass = SmartUtil.GetTableTypeByEnum(tableName);

            // The switch has no default branch, so a table that is not listed here keeps every
            // default name.
            switch (tableName)
            {
                // Header tables such as this one set ArticleNo and Gtin to the empty string, while
                // tables such as CsInventoryRecountItem set them to null. GetByFieldName returns
                // "" for the first group and null for the second.
                case EDataTable.CsPicklistOrder :
                    Deleted = "IsDeleted";
                    OrderNo = "Orderno";
                    ArticleNo = "";
                    Gtin = "";
                    RequestedUserId = "RequestedPicklistOrderUser";
                    break;
                // The defined-flag fields map to pick-specific names here. For this table,
                // BatchDefined becomes "PickBatch" and SerialNoDefined becomes "PickSerialnumber",
                // while SerialNo itself becomes "Serialnumber".
                case EDataTable.CsPicklistOrderItem :
                    BatchDefined = "PickBatch";
                    Deleted = "IsDeleted";
                    SerialNoDefined = "PickSerialnumber";
                    SerialNo = "Serialnumber";
                    Gtin = "Ean";
                    ArticleNo = "ArticleNumber";
                    Position = "PicklistOrderPosition";
                    Text1 = "Articletext";
                    Text2 = "Articletext2";
                    OrderNo = "PicklistOrderNo";
                    Price = "SalesPrice";
                    break;
                case EDataTable.CsPicklist :
                    OrderNo = "PicklistOrderNo";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsPicklistItem :
                    ArticleNo = "ArticleNumber";
                    Gtin = "Ean";
                    StorageBin = "Storagebin";
                    StorageSection = "Storagesection";
                    Text1 = "Articletext";
                    Text2 = "Articletext2";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    SerialNo = "SerialNumber";
                    break;
                case EDataTable.CsPurchaseOrder :
                    Deleted = "IsDeleted";
                    OrderNo = "Orderno";
                    ArticleNo = "";
                    Gtin = "";
                    break;
                case EDataTable.CsPurchaseOrderItem :
                    ArticleNo = "ArticleNumber";
                    Deleted = "IsDeleted";
                    Gtin = "Ean";
                    Position = "PurchaseOrderPosition";
                    Price = "PurchasePrice";
                    // TargetQuantity reads from "OpenQuantity" for purchase order items, so a
                    // target quantity in this table is taken from the open amount.
                    TargetQuantity = "OpenQuantity";
                    Text1 = "ArticleText";
                    VendorArticleNo = "VendorArticleNumber";
                    break;
                case EDataTable.CsGoodsReceipt :
                    Deleted = "IsDeleted";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsGoodsReceiptItem :
                    ArticleNo = "ArticleNumber";
                    DeviceName = "DeviceName";
                    Deleted = "IsDeleted";
                    Gtin = "Ean";
                    ExportTime = "ExportTime";
                    OrderNo = "OrderNumber";
                    SerialNo = "Serial";
                    StorageBin = "Storagebin";
                    StorageSection = "Storagesection";
                    Text1 = "ArticleText1";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsGoodsReturnItem :
                    Gtin = "Ean";
                    Text1 = "ArticleText1";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsInventory :
                    UserId = "AcquisitionUserId";
                    // Unlike most tables, CsInventory maps UserName to "CounterUserName" while
                    // UserId uses the acquisition name. Its items below use "Counteruserid" and
                    // "Counterusername" instead.
                    UserName = "CounterUserName";
                    CustomerSign = "AcquisitionUserSign";
                    break;
                case EDataTable.CsInventoryItem :
                    // Inventory items use names that are capitalized only at the first letter,
                    // such as "Countdate", "Articleno" and "Exporttime". Lookups against this
                    // table must use these exact strings.
                    AcquisitionTime = "Countdate";
                    ArticleNo = "Articleno";
                    DeviceName = "Countdevice";
                    ExportTime = "Exporttime";
                    ImportTime = "Importtime";
                    SerialNo = "Serialnumber";
                    StorageBin = "Storagebin";
                    StorageSection = "Storagesection";
                    UserId = "Counteruserid";
                    UserName = "Counterusername";
                    break;
                case EDataTable.CsInventoryOrderItem :
                    SerialNo = "SerialNumber";
                    break;
                case EDataTable.CsInventoryRecount :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    // DeviceId maps to "DeviceSerialNo" here, while CsSales and CsSalesOrder map
                    // it to "DeviceSerial".
                    DeviceId = "DeviceSerialNo";
                    DeviceNo = "DeviceNo";
                    CustomerSign = "AcquisitionUserSign";
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsInventoryRecountItem :
                    // Null marks a field that has no name in this table. GetByFieldName returns
                    // null for it, the same result as for an unknown field name.
                    ArticleNo = null;
                    Gtin = null;
                    Deleted = "IsDeleted";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsInventoryRecountOrder :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsInventoryRecountOrderItem :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsInventorySection :
                    Deleted = "IsDeleted";
                    break;
                // This is the only case that changes Status. Every other table keeps "Status".
                case EDataTable.CsOrderSpec :
                    Status = "OrderStatus";
                    break;
                case EDataTable.CsPriceChangeItem :
                    Client = "ClientId";
                    Gtin = "Ean";
                    Deleted = "IsDeleted";
                    Text1 = "ArticleText1";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsPrint :
                    ArticleNo = null;
                    Gtin = null;
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                // BaseCsProduct and CsProduct receive identical overrides.
                case EDataTable.BaseCsProduct :
                    Gtin = "Ean";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsProduct :
                    Gtin = "Ean";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsProductTracking :
                    ArticleNo = null;
                    Client = "ClientId";
                    Gtin = null;
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsProductTrackingItem :
                    ArticleNo = null;
                    Gtin = null;
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsProductVariant :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsPurchaseOrderProposalOrder :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsPurchaseOrderProposalOrderItem :
                    ArticleNo = "Articlenumber";
                    Gtin = "Ean";
                    Text1 = "Articletext";
                    Text2 = "Articletext2";
                    break;
                case EDataTable.CsPurchaseOrderProposalItem :
                    ArticleNo = "Articlenumber";
                    Gtin = "Ean";
                    Text1 = "Articletext";
                    Text2 = "Articletext2";
                    break;
                case EDataTable.CsSales :
                    Client = "ClientId";
                    Deleted = "IsDeleted";
                    DeviceId = "DeviceSerial";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsSalesItem :
                    // In sales items, CaptureId maps to "SalesId", which names the parent record's
                    // id in this table.
                    CaptureId = "SalesId";
                    Client = "ClientId";
                    Deleted = "IsDeleted";
                    Gtin = "Ean";
                    Text1 = "ArticleText";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsSalesOrder :
                    DeviceId = "DeviceSerial";
                    break;
                case EDataTable.CsSalesOrderItem :
                    Gtin = "Ean";
                    Text1 = "ArticleText";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsShipment :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsStockCorrectionItem :
                    Deleted = "IsDeleted";
                    // Both web-service id fields lose their "Ws" part in this table, becoming
                    // "ProductVariantId" and "ProductId".
                    ProductVariantWsId = "ProductVariantId";
                    ProductWsId = "ProductId";
                    break;
                case EDataTable.CsStockTransfer :
                    Deleted = "IsDeleted";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    CustomerSign = "UserSign";
                    break;
                case EDataTable.CsStockTransferItem :
                    Deleted = "IsDeleted";
                    Client = "ClientId";
                    // DeviceName maps to "DeviceId" here, while the DeviceId field keeps its
                    // default "DeviceId", so both fields resolve to the same name for this table.
                    DeviceName = "DeviceId";
                    Gtin = "Ean";
                    Text1 = "ArticleText1";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsStockTransferItemImage :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsStockTransferOrder :
                    Deleted = "IsDeleted";
                    ArticleNo = "";
                    Gtin = "";
                    break;
                case EDataTable.CsStockTransferOrderItem :
                    Deleted = "IsDeleted";
                    SerialNo = "SerialNo";
                    Gtin = "Ean";
                    Text1 = "ArticleText1";
                    Text2 = "ArticleText2";
                    break;
                case EDataTable.CsStorage :
                    Gtin = "Ean";
                    break;
                case EDataTable.CsStorageItem :
                    ArticleNo = "";
                    Gtin = "";
                    break;
                case EDataTable.CsStorageLocation :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsStore :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurvey :
                    CustomerSign = "AcquisitionUserSign";
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurveyItem :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurveyItemImage :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurveyItemProductListItem :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurveyOrder :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsSurveyOrderItem :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsAttachment :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsCart :
                    Client = "ClientId";
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsCartLogBook :
                    Client = "ClientId";
                    break;
                case EDataTable.CsCartLogBookItem :
                    Client = "ClientId";
                    break;
                case EDataTable.CsComment :
                    ArticleNo = null;
                    Gtin = null;
                    break;
                case EDataTable.CsCustomer :
                    Deleted = "IsDeleted";
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsCustomerBusinessHours :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsCustomerContact :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsCustomerSign :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsCustomerStorageLocation :
                    UserId = "AcquisitionUserId";
                    UserName = "AcquisitionUserName";
                    break;
                case EDataTable.CsCustomItem :
                    Gtin = "Ean";
                    break;
                case EDataTable.CsDeliveryShiplist :
                    Client = "ClientId";
                    break;
                case EDataTable.CsDeliveryShiplistItem :
                    Client = "ClientId";
                    // Delivery ship list and transport items both map Position to "PositionNo" and
                    // Client to "ClientId".
                    Position = "PositionNo";
                    break;
                case EDataTable.CsDeliveryTransport :
                    Client = "ClientId";
                    break;
                case EDataTable.CsDeliveryTransportItem :
                    Client = "ClientId";
                    Position = "PositionNo";
                    break;
                // These last cases change only Deleted, renaming it to "IsDeleted" and leaving
                // every other default in place.
                case EDataTable.CsMeasurement :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsMeasurementType :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsProductGroup :
                    Deleted = "IsDeleted";
                    break;
                case EDataTable.CsProductType :
                    Deleted = "IsDeleted";
                    break;
            }
        }
        /// <summary>
        /// Looks up a field's current value by the field's name rather than by the stored name. For
        /// example, on a CsPicklistItem instance, "gtin" returns "Ean". The search covers every
        /// public field, including TableName and DataTableClass. Those two do not hold strings, so
        /// the cast below throws for them.
        /// </summary>
        public String GetByFieldName(string fieldName)
        {
            // Type.GetFields() with no flags returns public instance and static fields. The
            // comparison ignores case, and the first match in reflection order is used.
            var filed=this.GetType().GetFields().FirstOrDefault(x => x.Name.Equals(fieldName, StringComparison.OrdinalIgnoreCase));
            if (filed != null)
            {
                // Returns the value after the constructor's overrides, so it may be "" or null
                // depending on the table.
                return (string) filed.GetValue(this);
            }

            // An unknown field name yields null, which cannot be told apart from a field that the
            // table mapped to null.
            return null;
        }
    }

    /// <summary>
    /// The attribute can be placed on any kind of target, as AttributeTargets.All allows.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
        /// <summary>
        /// This value is only stored. Nothing in this code reads AllMembers or Conditional.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
        public PreserveAttribute(bool allMembers, bool conditional)
        {
            AllMembers = allMembers;
            Conditional = conditional;
        }

        /// <summary>
        /// Leaves AllMembers and Conditional at false, their default value.
        /// </summary>
        public PreserveAttribute()
        {
        }
    }
}
