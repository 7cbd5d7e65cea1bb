using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Threading;

namespace BaseMasterData.Shared.wsGoodsReceipt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name= "GoodsReceiptManagementServiceSoapBinding", Namespace = "http://solutions.seldanix.de/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private System.Threading.SendOrPostCallback countAllCommentsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductCustomerPriceOperationCompleted;

        private System.Threading.SendOrPostCallback getAllFreightCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductsOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReturnOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageSectionOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrdersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderByDocumentNoOperationCompleted;

        private System.Threading.SendOrPostCallback getSettingByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback getGoodsReceiptByPurchaseOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setPriceChangeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageLocationTypeOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setStockCorrectionItemOperationCompleted;

        private System.Threading.SendOrPostCallback getProductContainerTypesByProductIdOperationCompleted;

        private System.Threading.SendOrPostCallback suggestStorageLocationForProductOperationCompleted;

        private System.Threading.SendOrPostCallback printGoodsReceiptItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getVersionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductSizeGridOperationCompleted;

        private System.Threading.SendOrPostCallback getGlobalVersionOperationCompleted;

        private System.Threading.SendOrPostCallback countAllEquipmentOperationCompleted;

        private System.Threading.SendOrPostCallback getCustomerForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationProposalsOperationCompleted;

        private System.Threading.SendOrPostCallback countAllMerchandiseCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback getShippingTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getProductListingForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback createNewProductOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageSectionOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByProductOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByEanLikeOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByStockTransferOrderNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStoreNoOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsFromVendorOperationCompleted;

        private System.Threading.SendOrPostCallback getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesWithBatchOperationCompleted;

        private System.Threading.SendOrPostCallback getCollectivePurchaseOrderByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getAllComplaintCauseOperationCompleted;

        private System.Threading.SendOrPostCallback getCollectivePurchaseOrderByContainerReferenceIdOperationCompleted;

        private System.Threading.SendOrPostCallback getAllPurchaseOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback getFreightCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndClientIdOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserWithRoleIdOperationCompleted;

        private System.Threading.SendOrPostCallback setPrintOperationCompleted;

        private System.Threading.SendOrPostCallback setProductOperationCompleted;

        private System.Threading.SendOrPostCallback getPrinterOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductionOrderOperationCompleted;

        private System.Threading.SendOrPostCallback setCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderByNoOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndBatchNoOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCartsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductBarcodesOperationCompleted;

        private System.Threading.SendOrPostCallback findProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByVendorArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByIdOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptImageMediaUploadOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderItemsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptItemImageMediaUploadOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferOperationCompleted;

        private System.Threading.SendOrPostCallback getAllEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityForIncreaseOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByArticleNoOperationCompleted;

        private System.Threading.SendOrPostCallback countAllComplaintCauseOperationCompleted;

        private System.Threading.SendOrPostCallback getProductCustomerPriceForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderByNoAndOrderTypeOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getCurrentTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback countObjectsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getEquipmentByEquipmentNoOperationCompleted;

        private System.Threading.SendOrPostCallback releaseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback setAttachmentOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumGroupsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback reserveStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getVersionOperationCompleted;

        private System.Threading.SendOrPostCallback createPackageForDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptAsyncBeginOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted;

        private System.Threading.SendOrPostCallback sendMessageOperationCompleted;

        private System.Threading.SendOrPostCallback getBatchSerialByProductAndBatchSerialNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByArticleTextLikeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductColorGridOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityForDecreaseOperationCompleted;

        private System.Threading.SendOrPostCallback getCollectivePurchaseOrderByInternalContainerNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersByRequestedUserIdOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByEanOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByEanOperationCompleted;

        private System.Threading.SendOrPostCallback countAllUserOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStoresOperationCompleted;

        private System.Threading.SendOrPostCallback getAttachementOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesBySerialNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByEanTradingUnitOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationOperationCompleted;

        private System.Threading.SendOrPostCallback getFreightCarrierByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getMessageAfterDateOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback countCustomerForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductionOrderWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByEanOperationCompleted;

        private System.Threading.SendOrPostCallback setDeviceSystemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getContainerTypesByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllContainerTypesOperationCompleted;

        private System.Threading.SendOrPostCallback printStockTransferItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCartUsageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getAllOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback getAttachmentsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderItemsByPurchaseOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptImageOperationCompleted;

        private System.Threading.SendOrPostCallback getAllContainerOperationCompleted;

        private System.Threading.SendOrPostCallback setCollectiveGoodsReceiptOperationCompleted;

        private System.Threading.SendOrPostCallback getOrdersWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback printProductsOperationCompleted;

        private System.Threading.SendOrPostCallback receivePackageForDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback getOrderWithoutItemsByNoOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStockTransferTypeOperationCompleted;

        private System.Threading.SendOrPostCallback setPurchaseOrderProposalOperationCompleted;

        private System.Threading.SendOrPostCallback getAllMerchandiseCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByNoLikeOperationCompleted;

        private System.Threading.SendOrPostCallback getDistinctStorageFromPurchaseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback printPurchaseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback countProductListingForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptItemImageOperationCompleted;

        private System.Threading.SendOrPostCallback countProductCustomerPriceForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByEanTradingUnit2OperationCompleted;

        private System.Threading.SendOrPostCallback getAllCommentsOperationCompleted;

        private System.Threading.SendOrPostCallback requestAsyncTaskStatusOperationCompleted;

        private System.Threading.SendOrPostCallback countAllProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllEquipmentOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransfersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductListingOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsFromVendornameOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getTransactionIdsOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferItemImageOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndReferenceNoOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getContainerBySerialNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllParcelTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted;

        private System.Threading.SendOrPostCallback getProductionOrderByOrderNoOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferAsyncEndOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationTypesByUserOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeInStorageOperationCompleted;

        private System.Threading.SendOrPostCallback setStorageLocationOperationCompleted;

        private System.Threading.SendOrPostCallback getOrdersWithoutItemsFromVendornameOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrdersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted;

        private System.Threading.SendOrPostCallback updateParcelsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllMessageOperationCompleted;

        private System.Threading.SendOrPostCallback getPurchaseOrderByIdOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferItemOperationCompleted;

        private System.Threading.SendOrPostCallback getAllPackageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getProductAfterImporttimeOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByArticleNoAndStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback setSignOperationCompleted;

        private System.Threading.SendOrPostCallback getAllClientsOperationCompleted;

        private System.Threading.SendOrPostCallback setGoodsReceiptAsyncEndOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferByStockTransferOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setProductImageOperationCompleted;

        private System.Threading.SendOrPostCallback getAllPurchaseOrdersByOrderTypeOperationCompleted;

        private System.Threading.SendOrPostCallback getCustomersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getOrdersWithoutItemsFromVendorOperationCompleted;

        private System.Threading.SendOrPostCallback setReminderOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStoreNoAndFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback setStockCorrectionOperationCompleted;

        private System.Threading.SendOrPostCallback setPurchaseOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback getCollectivePurchaseOrderWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback loginOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferAsyncBeginOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByBatchNoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

		public GoodsReceiptManagementService() {
            this.Url = "http://127.0.1.1:8680/SELDANIXSolutionsEE/GoodsReceipt";
            if ((IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event countAllCommentsCompletedEventHandler countAllCommentsCompleted;

        public event getAllProductCustomerPriceCompletedEventHandler getAllProductCustomerPriceCompleted;

        public event getAllFreightCarrierCompletedEventHandler getAllFreightCarrierCompleted;

        public event getAllProductsCompletedEventHandler getAllProductsCompleted;

        public event setGoodsReturnCompletedEventHandler setGoodsReturnCompleted;

        public event getStoragesByBarcodeCompletedEventHandler getStoragesByBarcodeCompleted;

        public event getAllStorageLocationDistinctStorageSectionCompletedEventHandler getAllStorageLocationDistinctStorageSectionCompleted;

        public event getStockTransferOrdersByFiltersCompletedEventHandler getStockTransferOrdersByFiltersCompleted;

        public event getStockTransferOrderByDocumentNoCompletedEventHandler getStockTransferOrderByDocumentNoCompleted;

        public event getSettingByKeyCompletedEventHandler getSettingByKeyCompleted;

        public event getGoodsReceiptByPurchaseOrderIdCompletedEventHandler getGoodsReceiptByPurchaseOrderIdCompleted;

        public event setPriceChangeCompletedEventHandler setPriceChangeCompleted;

        public event getAllStorageLocationByStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageLocationTypeCompleted;

        public event getStockTransferOrderWithoutItemsCompletedEventHandler getStockTransferOrderWithoutItemsCompleted;

        public event getStockTransferOrderItemsByStockTransferOrderIdCompletedEventHandler getStockTransferOrderItemsByStockTransferOrderIdCompleted;

        public event setStockCorrectionItemCompletedEventHandler setStockCorrectionItemCompleted;

        public event getProductContainerTypesByProductIdCompletedEventHandler getProductContainerTypesByProductIdCompleted;

        public event suggestStorageLocationForProductCompletedEventHandler suggestStorageLocationForProductCompleted;

        public event printGoodsReceiptItemsCompletedEventHandler printGoodsReceiptItemsCompleted;

        public event getAllUserByStorageCompletedEventHandler getAllUserByStorageCompleted;

        public event getVersionInfoCompletedEventHandler getVersionInfoCompleted;

        public event getAllProductSizeGridCompletedEventHandler getAllProductSizeGridCompleted;

        public event getGlobalVersionCompletedEventHandler getGlobalVersionCompleted;

        public event countAllEquipmentCompletedEventHandler countAllEquipmentCompleted;

        public event getCustomerForAccountExecutiveCompletedEventHandler getCustomerForAccountExecutiveCompleted;

        public event getAllStorageLocationProposalsCompletedEventHandler getAllStorageLocationProposalsCompleted;

        public event countAllMerchandiseCategoryCompletedEventHandler countAllMerchandiseCategoryCompleted;

        public event getShippingTypesCompletedEventHandler getShippingTypesCompleted;

        public event getProductListingForAccountExecutiveCompletedEventHandler getProductListingForAccountExecutiveCompleted;

        public event createNewProductCompletedEventHandler createNewProductCompleted;

        public event getAllStorageSectionCompletedEventHandler getAllStorageSectionCompleted;

        public event getStorageLocationProposalsByProductCompletedEventHandler getStorageLocationProposalsByProductCompleted;

        public event getPurchaseOrderCompletedEventHandler getPurchaseOrderCompleted;

        public event getStorageLocationByStoragebinCodeCompletedEventHandler getStorageLocationByStoragebinCodeCompleted;

        public event getProductByEanLikeCompletedEventHandler getProductByEanLikeCompleted;

        public event getStorageLocationProposalsByStockTransferOrderNoCompletedEventHandler getStorageLocationProposalsByStockTransferOrderNoCompleted;

        public event getAllUserByStoreNoCompletedEventHandler getAllUserByStoreNoCompleted;

        public event getPurchaseOrdersWithoutItemsFromVendorCompletedEventHandler getPurchaseOrdersWithoutItemsFromVendorCompleted;

        public event getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventHandler getBatchSerialByArticleNumberAndBatchSerialNumberCompleted;

        public event getStoragesWithBatchCompletedEventHandler getStoragesWithBatchCompleted;

        public event getCollectivePurchaseOrderByIdCompletedEventHandler getCollectivePurchaseOrderByIdCompleted;

        public event getAllComplaintCauseCompletedEventHandler getAllComplaintCauseCompleted;

        public event getCollectivePurchaseOrderByContainerReferenceIdCompletedEventHandler getCollectivePurchaseOrderByContainerReferenceIdCompleted;

        public event getAllPurchaseOrdersCompletedEventHandler getAllPurchaseOrdersCompleted;

        public event getFreightCarrierCompletedEventHandler getFreightCarrierCompleted;

        public event getStoragesByProductAndClientIdCompletedEventHandler getStoragesByProductAndClientIdCompleted;

        public event getAllUserWithRoleIdCompletedEventHandler getAllUserWithRoleIdCompleted;

        public event setPrintCompletedEventHandler setPrintCompleted;

        public event setProductCompletedEventHandler setProductCompleted;

        public event getPrinterCompletedEventHandler getPrinterCompleted;

        public event getPurchaseOrdersWithoutItemsByNoCompletedEventHandler getPurchaseOrdersWithoutItemsByNoCompleted;

        public event getAllProductionOrderCompletedEventHandler getAllProductionOrderCompleted;

        public event setCustomerCompletedEventHandler setCustomerCompleted;

        public event getPurchaseOrderByNoCompletedEventHandler getPurchaseOrderByNoCompleted;

        public event getStoragesByProductAndBatchNoCompletedEventHandler getStoragesByProductAndBatchNoCompleted;

        public event setGoodsReceiptCompletedEventHandler setGoodsReceiptCompleted;

        public event getAllCartsCompletedEventHandler getAllCartsCompleted;

        public event getAllProductBarcodesCompletedEventHandler getAllProductBarcodesCompleted;

        public event findProductsCompletedEventHandler findProductsCompleted;

        public event getProductByVendorArticleNumberCompletedEventHandler getProductByVendorArticleNumberCompleted;

        public event getStorageLocationByIdCompletedEventHandler getStorageLocationByIdCompleted;

        public event getProductByIdCompletedEventHandler getProductByIdCompleted;

        public event setGoodsReceiptImageMediaUploadCompletedEventHandler setGoodsReceiptImageMediaUploadCompleted;

        public event getPurchaseOrderItemsByFiltersCompletedEventHandler getPurchaseOrderItemsByFiltersCompleted;

        public event setGoodsReceiptItemImageMediaUploadCompletedEventHandler setGoodsReceiptItemImageMediaUploadCompleted;

        public event setStockTransferCompletedEventHandler setStockTransferCompleted;

        public event getAllEmployeesCompletedEventHandler getAllEmployeesCompleted;

        public event checkProductStorageQuantityForIncreaseCompletedEventHandler checkProductStorageQuantityForIncreaseCompleted;

        public event getPurchaseOrdersWithoutItemsByArticleNoCompletedEventHandler getPurchaseOrdersWithoutItemsByArticleNoCompleted;

        public event countAllComplaintCauseCompletedEventHandler countAllComplaintCauseCompleted;

        public event getProductCustomerPriceForAccountExecutiveCompletedEventHandler getProductCustomerPriceForAccountExecutiveCompleted;

        public event getPurchaseOrderByNoAndOrderTypeCompletedEventHandler getPurchaseOrderByNoAndOrderTypeCompleted;

        public event getStockTransferOrderByIdCompletedEventHandler getStockTransferOrderByIdCompleted;

        public event getCurrentTimestampCompletedEventHandler getCurrentTimestampCompleted;

        public event getStorageLocationProposalsByFiltersCompletedEventHandler getStorageLocationProposalsByFiltersCompleted;

        public event getAllStockTransferOrdersCompletedEventHandler getAllStockTransferOrdersCompleted;

        public event countObjectsByFiltersCompletedEventHandler countObjectsByFiltersCompleted;

        public event getEquipmentByEquipmentNoCompletedEventHandler getEquipmentByEquipmentNoCompleted;

        public event releaseOrderCompletedEventHandler releaseOrderCompleted;

        public event checkProductStorageQuantityCompletedEventHandler checkProductStorageQuantityCompleted;

        public event setAttachmentCompletedEventHandler setAttachmentCompleted;

        public event getEnumsByFiltersCompletedEventHandler getEnumsByFiltersCompleted;

        public event getEnumGroupsByFiltersCompletedEventHandler getEnumGroupsByFiltersCompleted;

        public event reserveStorageCompletedEventHandler reserveStorageCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;

        public event createPackageForDeviceCompletedEventHandler createPackageForDeviceCompleted;

        public event setGoodsReceiptAsyncBeginCompletedEventHandler setGoodsReceiptAsyncBeginCompleted;

        public event getStorageLocationByStorageCompletedEventHandler getStorageLocationByStorageCompleted;

        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;

        public event sendMessageCompletedEventHandler sendMessageCompleted;

        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;

        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;

        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;

        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;

        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;

        public event getCollectivePurchaseOrderByInternalContainerNumberCompletedEventHandler getCollectivePurchaseOrderByInternalContainerNumberCompleted;

        public event getPurchaseOrdersByRequestedUserIdCompletedEventHandler getPurchaseOrdersByRequestedUserIdCompleted;

        public event getPurchaseOrdersWithoutItemsByEanCompletedEventHandler getPurchaseOrdersWithoutItemsByEanCompleted;

        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;

        public event countAllUserCompletedEventHandler countAllUserCompleted;

        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;

        public event getAllStoresCompletedEventHandler getAllStoresCompleted;

        public event getAttachementCompletedEventHandler getAttachementCompleted;

        public event getPurchaseOrdersWithoutItemsCompletedEventHandler getPurchaseOrdersWithoutItemsCompleted;

        public event getStoragesByArticleNumberCompletedEventHandler getStoragesByArticleNumberCompleted;

        public event getStoragesBySerialNoCompletedEventHandler getStoragesBySerialNoCompleted;

        public event getAllUserCompletedEventHandler getAllUserCompleted;

        public event getProductsByEanTradingUnitCompletedEventHandler getProductsByEanTradingUnitCompleted;

        public event getAllStorageLocationCompletedEventHandler getAllStorageLocationCompleted;

        public event getFreightCarrierByIdCompletedEventHandler getFreightCarrierByIdCompleted;

        public event getMessageAfterDateCompletedEventHandler getMessageAfterDateCompleted;

        public event getStorageLocationsByFiltersCompletedEventHandler getStorageLocationsByFiltersCompleted;

        public event countCustomerForAccountExecutiveCompletedEventHandler countCustomerForAccountExecutiveCompleted;

        public event getAllProductionOrderWithoutItemsCompletedEventHandler getAllProductionOrderWithoutItemsCompleted;

        public event getProductByEanCompletedEventHandler getProductByEanCompleted;

        public event setDeviceSystemInfoCompletedEventHandler setDeviceSystemInfoCompleted;

        public event getContainerTypesByStoragebinCodeCompletedEventHandler getContainerTypesByStoragebinCodeCompleted;

        public event getAllContainerTypesCompletedEventHandler getAllContainerTypesCompleted;

        public event printStockTransferItemsCompletedEventHandler printStockTransferItemsCompleted;

        public event getAllCartUsageTypesCompletedEventHandler getAllCartUsageTypesCompleted;

        public event getAllOrdersCompletedEventHandler getAllOrdersCompleted;

        public event getAttachmentsByFiltersCompletedEventHandler getAttachmentsByFiltersCompleted;
    }
}
