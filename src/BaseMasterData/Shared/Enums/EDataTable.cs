/*
 * Identifies data tables by number, from None at 0 up to CsCountry at 156. After CsEnum and
 * CsEnumGroup, which take 1 and 2 implicitly, each member carries an explicit number, so a
 * member's integer does not depend on where its line sits. The numbers mostly follow line order
 * but not wholly, since CsSurveyItemProductListItem is 99 inside the Survey region while 94 to 98
 * come after it. Region directives, blank lines and the German headings only group the source and
 * do not affect any value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDataTable
    {
        /// <summary>
        /// None is the zero value, so an unset or default EDataTable field reads as None.
        /// </summary>
        None = 0, // Default

        // Stammdaten Base
        CsEnum,
        /// <summary>
        /// CsEnum and CsEnumGroup get 1 and 2 by counting on from None; because CsPicklistOrder is
        /// pinned to 3, a member added here without a number would also be 3.
        /// </summary>
        CsEnumGroup,

        // Vorgangsdaten
        #region (Customer) Orders
        CsPicklistOrder = 3,
        CsPicklistOrderItem = 4,
        CsPicklist = 5,
        CsPicklistItem = 6,
        #endregion

        #region (Vendor) Orders
        /// <summary>
        /// The vendor order tables run from 7 to 11, directly after the customer order block that
        /// ends at 6.
        /// </summary>
        CsPurchaseOrder = 7,
        CsPurchaseOrderItem = 8,
        CsGoodsReceipt = 9,
        CsGoodsReceiptItem = 10,
        CsGoodsReceiptItemImage = 11,
        #endregion

        #region StockTransferOrder
        CsStockTransferOrder = 12,
        CsStockTransferOrderItem = 13,
        CsStockTransfer = 14,
        CsStockTransferItem = 15,
        #endregion

        #region Inventory
        CsInventory = 16,
        CsInventoryItem = 17,
        CsInventoryInstance = 18,
        CsInventoryOrder = 19,
        CsInventoryOrderItem = 20,
        CsInventoryRecount = 21,
        CsInventoryRecountItem = 22,
        CsInventoryRecountOrder = 23,
        CsInventoryRecountOrderItem = 24,
        CsInventorySection = 25,
        #endregion

        CsShipment = 26,
        CsShipmentImage = 27,
        CsDeliveryShiplistOrder = 28,
        CsDeliveryShiplistOrderItem = 29,
        CsDeliveryShiplist = 30,
        CsDeliveryShiplistItem = 31,
        CsDeliveryShiplistItemImage = 32,
        CsDeliveryTransportOrder = 33,
        CsDeliveryTransportOrderItem = 34,
        CsDeliveryTransport = 35,
        CsDeliveryTransportItem = 36,
        CsDeliveryTransportItemImage = 37,

        #region GoodsReturn
        CsGoodsReturn = 38,
        CsGoodsReturnItem = 39,
        CsGoodsReturnOrder = 40,
        CsGoodsReturnOrderItem = 41,
        #endregion

        #region Misc
        CsParcel = 42,
        CsParcelItem = 43,
        CsParcelType = 44,
        CsPriceChange = 45,
        CsPriceChangeItem = 46,
        CsPurchaseOrderProposalOrder = 47,
        CsPurchaseOrderProposalOrderItem = 48,
        CsPurchaseOrderProposal = 49,
        CsPurchaseOrderProposalItem = 50,
        #endregion

        #region Sales
        CsSales = 51,
        CsSalesItem = 52,
        CsSalesOrder = 53,
        CsSalesOrderItem = 54,
        CsSalesImage = 55,
        #endregion

        CsStockCorrection = 56,
        CsStockCorrectionItem = 57,

        CsStorage = 58,
        CsStorageItem = 59,
        CsStorageLocation = 60,

        #region User
        CsUser = 61,
        CsUserRight = 62,
        CsUserRole = 63,
        #endregion

        #region Product
        BaseCsProduct = 64,
        CsProduct = 65,
        CsProductVariant = 66,
        CsProductImage = 67,
        #endregion

        LicenseRegistryEntry = 68,

        CentralModulesSendDataEntry = 69,
        CentralModulesDeleteDataEntry = 70,

        BluetoothDeviceEntry = 71,
        ZebraPrinterEntry = 72,

        CsComment = 73,

        CsContainerType = 74,

        CsCustomer = 75,

        CsEmployee = 76,
        CsFreightCarrier = 77,
        CsSender = 78,

        CsCart = 79,

        CsCartLogBook = 80,
        CsCartLogBookItem = 81,
        CsStore = 82,

        CsStockTransferItemImage = 83,

        CsStorageLocationProposal = 84,

        CsClient = 85,

        #region Survey
        CsSurveyOrder = 86,
        CsSurveyOrderItem = 87,
        CsSurvey = 88,
        CsSurveyItem = 89,
        CsSurveyItemImage = 90,
        CsSurveySign = 91,
        CsProductList = 92,
        CsProductListItem = 93,
        /// <summary>
        /// This member is 99 rather than 94, because 94 to 98 go to the lines below it; a member
        /// added right after it without a number would get 100 and share the value of CsPrinter.
        /// </summary>
        CsSurveyItemProductListItem = 99,
        #endregion

        /// <summary>
        /// The sequence resumes at 94 after the out-of-order 99 above; 94 to 98 fill the gap before
        /// CsPrinter at 100.
        /// </summary>
        CsShipmentContainerType = 94,
        CsCustomerSign = 95,

        CsCustomerStorageLocation = 96,
        CsCustomerContact = 97,
        CsCustomerBusinessHours = 98,

        /// <summary>
        /// The count goes on from 100 because 99 is already taken by CsSurveyItemProductListItem.
        /// </summary>
        CsPrinter = 100,

        CsReminder = 101,
        CsAttachment = 102,
        CsAttachmentImage = 103,

        // Tour
        CsTourInstance = 104,
        CsTourInstanceItem = 105,

        #region CsShipmentStatusType
        CsShipmentStatusType = 106,
        #endregion

        #region CsPrinting
        CsPrint = 107,
        #endregion

        #region CsContainerTransfer
        CsContainerTransfer = 108,
        CsContainerTransferItem = 109,
        CsContainerTransferOrder = 110,
        CsContainerTransferOrderItem = 111,
        #endregion

        CsTour = 112,
        CsTourItem = 113,
        CsEconomicOperator = 114,
        CsProductTracking = 115,
        CsProductTrackingItem = 116,
        CsProductTrackingHistory = 117,
        CsProductTrackingItemHistory = 118,
        CsProductTrackingList = 119,
        CsAddress = 120,
        CsDeliveryAddress = 121,
        CsCustomerSettings = 122,
        CsStorageLocationType = 123,
        CsGpsData = 124,
        CsDeviceSystemInfo = 125,
        CsLanguageSetting = 126,
        CsUserStore = 127,
        CsProduction = 128,
        CsProductionItem = 129,
        CsPayment = 130,
        CsPaymentItem = 131,
        CsDepartment = 132,
        CsTransferOrder = 133,
        CsTransferOrderItem = 134,
        CsTransfer = 135,
        CsTransferItem = 136,
        CsCustomItem = 137,
        CsOrderSpec = 138,
        CsStorageLocationGroup = 139,
        CsBookingTransaction = 140,
        CsCustomerBalance = 141,
        CsSign = 142,
        CsSetting = 143,
        CsCustomerProduct = 144,
        CsWorkActivity = 145,
        CsTimeTracking = 146,
        CsMeasurement = 147,
        CsMeasurementType = 148,
        CsEntitySettings = 149,
        /// <summary>
        /// The two Archived members are separate tables with their own numbers, 150 and 151,
        /// unrelated to CsPurchaseOrderItem at 8 or CsPicklistOrderItem at 4.
        /// </summary>
        ArchivedCsPurchaseOrderItem = 150,
        ArchivedCsPicklistOrderItem = 151,
        CsProductLanguage = 152,
        CsProductSetItem = 153,
        CsProductGroup = 154,
        CsProductType = 155,
        /// <summary>
        /// This is the highest value, so a new member appended after it without a number takes 157.
        /// </summary>
        CsCountry = 156,
    }
}
