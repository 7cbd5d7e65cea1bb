namespace BaseMasterData.Shared.wsPayment {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PaymentServiceServiceSoapBinding", Namespace="http://payment.solutions.seldanix.de/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getAllPackageTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEquipmentByEquipmentNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductAfterImporttimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback reserveStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumGroupsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByArticleNoAndStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPackageForDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferByStockTransferOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBatchSerialByProductAndBatchSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityForDecreaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductColorGridOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReminderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByArticleTextLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback bookPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByEanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockCorrectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStoreNoAndFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferAsyncBeginOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductListingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransfersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllEquipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerBalanceByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback requestAsyncTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityForIncreaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllEmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndReferenceNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTransactionIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferItemImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllParcelTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductCustomerPriceForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContainerBySerialNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllComplaintCauseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductionOrderByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferAsyncEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStorageLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeInStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationTypesByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateParcelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback countObjectsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllComplaintCauseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesWithBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllContainerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFreightCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserWithRoleIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndClientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback receivePackageForDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback printProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductionOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrinterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStockTransferTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback findProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByVendorArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMerchandiseCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPurchaseOrderProposalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback countProductCustomerPriceForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByEanTradingUnit2OperationCompleted;
        
        private System.Threading.SendOrPostCallback countProductListingForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllFreightCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttachementOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByEanTradingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesBySerialNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageLocationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFreightCarrierByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMessageAfterDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPriceChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettingByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderByDocumentNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageSectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrdersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductContainerTypesByProductIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback suggestStorageLocationForProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockCorrectionItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductionOrderWithoutItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderWithoutItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback countCustomerForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationProposalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeviceSystemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllEquipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductSizeGridOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByEanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllContainerTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageSectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback createNewProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductListingForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllMerchandiseCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContainerTypesByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShippingTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByEanLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCartUsageTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback printStockTransferItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStoreNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttachmentsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByStockTransferOrderNoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public PaymentServiceService() {
            this.Url = "http://127.0.1.1:8680/SELDANIXSolutionsEE/PaymentService";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;
        
        /// <remarks/>
        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;
        
        /// <remarks/>
        public event getEquipmentByEquipmentNoCompletedEventHandler getEquipmentByEquipmentNoCompleted;
        
        /// <remarks/>
        public event setAttachmentCompletedEventHandler setAttachmentCompleted;
        
        /// <remarks/>
        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;
        
        /// <remarks/>
        public event checkProductStorageQuantityCompletedEventHandler checkProductStorageQuantityCompleted;
        
        /// <remarks/>
        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event reserveStorageCompletedEventHandler reserveStorageCompleted;
        
        /// <remarks/>
        public event getEnumGroupsByFiltersCompletedEventHandler getEnumGroupsByFiltersCompleted;
        
        /// <remarks/>
        public event getEnumsByFiltersCompletedEventHandler getEnumsByFiltersCompleted;
        
        /// <remarks/>
        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;
        
        /// <remarks/>
        public event sendMessageCompletedEventHandler sendMessageCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;
        
        /// <remarks/>
        public event getAllClientsCompletedEventHandler getAllClientsCompleted;
        
        /// <remarks/>
        public event getStorageLocationByStorageCompletedEventHandler getStorageLocationByStorageCompleted;
        
        /// <remarks/>
        public event createPackageForDeviceCompletedEventHandler createPackageForDeviceCompleted;
        
        /// <remarks/>
        public event setSignCompletedEventHandler setSignCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;
        
        /// <remarks/>
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        
        /// <remarks/>
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        
        /// <remarks/>
        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;
        
        /// <remarks/>
        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;
        
        /// <remarks/>
        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;
        
        /// <remarks/>
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        
        /// <remarks/>
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        
        /// <remarks/>
        public event setReminderCompletedEventHandler setReminderCompleted;
        
        /// <remarks/>
        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;
        
        /// <remarks/>
        public event bookPaymentCompletedEventHandler bookPaymentCompleted;
        
        /// <remarks/>
        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;
        
        /// <remarks/>
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        
        /// <remarks/>
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        
        /// <remarks/>
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        
        /// <remarks/>
        public event getAllStoresCompletedEventHandler getAllStoresCompleted;
        
        /// <remarks/>
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        /// <remarks/>
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;
        
        /// <remarks/>
        public event countAllUserCompletedEventHandler countAllUserCompleted;
        
        /// <remarks/>
        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;
        
        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;
        
        /// <remarks/>
        public event getAllProductListingCompletedEventHandler getAllProductListingCompleted;
        
        /// <remarks/>
        public event getStockTransfersByFiltersCompletedEventHandler getStockTransfersByFiltersCompleted;
        
        /// <remarks/>
        public event setStockTransferCompletedEventHandler setStockTransferCompleted;
        
        /// <remarks/>
        public event countAllProductsCompletedEventHandler countAllProductsCompleted;
        
        /// <remarks/>
        public event getAllEquipmentCompletedEventHandler getAllEquipmentCompleted;
        
        /// <remarks/>
        public event getCustomerBalanceByFiltersCompletedEventHandler getCustomerBalanceByFiltersCompleted;
        
        /// <remarks/>
        public event getAllCommentsCompletedEventHandler getAllCommentsCompleted;
        
        /// <remarks/>
        public event requestAsyncTaskStatusCompletedEventHandler requestAsyncTaskStatusCompleted;
        
        /// <remarks/>
        public event getProductsByFiltersCompletedEventHandler getProductsByFiltersCompleted;
        
        /// <remarks/>
        public event checkProductStorageQuantityForIncreaseCompletedEventHandler checkProductStorageQuantityForIncreaseCompleted;
        
        /// <remarks/>
        public event getAllCustomerCompletedEventHandler getAllCustomerCompleted;
        
        /// <remarks/>
        public event getAllEmployeesCompletedEventHandler getAllEmployeesCompleted;
        
        /// <remarks/>
        public event getStoragesByStoragebinCodeAndBarcodeCompletedEventHandler getStoragesByStoragebinCodeAndBarcodeCompleted;
        
        /// <remarks/>
        public event getStoragesByStoragebinCodeAndReferenceNoCompletedEventHandler getStoragesByStoragebinCodeAndReferenceNoCompleted;
        
        /// <remarks/>
        public event getTransactionIdsCompletedEventHandler getTransactionIdsCompleted;
        
        /// <remarks/>
        public event setStockTransferItemImageCompletedEventHandler setStockTransferItemImageCompleted;
        
        /// <remarks/>
        public event getAllParcelTypesCompletedEventHandler getAllParcelTypesCompleted;
        
        /// <remarks/>
        public event getProductCustomerPriceForAccountExecutiveCompletedEventHandler getProductCustomerPriceForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event getContainerBySerialNoCompletedEventHandler getContainerBySerialNoCompleted;
        
        /// <remarks/>
        public event countAllComplaintCauseCompletedEventHandler countAllComplaintCauseCompleted;
        
        /// <remarks/>
        public event getStorageLocationProposalsByFiltersCompletedEventHandler getStorageLocationProposalsByFiltersCompleted;
        
        /// <remarks/>
        public event getCurrentTimestampCompletedEventHandler getCurrentTimestampCompleted;
        
        /// <remarks/>
        public event getProductionOrderByOrderNoCompletedEventHandler getProductionOrderByOrderNoCompleted;
        
        /// <remarks/>
        public event setStockTransferAsyncEndCompletedEventHandler setStockTransferAsyncEndCompleted;
        
        /// <remarks/>
        public event getStockTransferOrderByIdCompletedEventHandler getStockTransferOrderByIdCompleted;
        
        /// <remarks/>
        public event getStoragesByProductAndStoragebinCodeCompletedEventHandler getStoragesByProductAndStoragebinCodeCompleted;
        
        /// <remarks/>
        public event setStorageLocationCompletedEventHandler setStorageLocationCompleted;
        
        /// <remarks/>
        public event getStorageLocationByStoragebinCodeInStorageCompletedEventHandler getStorageLocationByStoragebinCodeInStorageCompleted;
        
        /// <remarks/>
        public event getStorageLocationTypesByUserCompletedEventHandler getStorageLocationTypesByUserCompleted;
        
        /// <remarks/>
        public event getAllStockTransferOrdersCompletedEventHandler getAllStockTransferOrdersCompleted;
        
        /// <remarks/>
        public event getAllMessageCompletedEventHandler getAllMessageCompleted;
        
        /// <remarks/>
        public event updateParcelsCompletedEventHandler updateParcelsCompleted;
        
        /// <remarks/>
        public event countObjectsByFiltersCompletedEventHandler countObjectsByFiltersCompleted;
        
        /// <remarks/>
        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;
        
        /// <remarks/>
        public event getAllComplaintCauseCompletedEventHandler getAllComplaintCauseCompleted;
        
        /// <remarks/>
        public event getStoragesWithBatchCompletedEventHandler getStoragesWithBatchCompleted;
        
        /// <remarks/>
        public event getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventHandler getBatchSerialByArticleNumberAndBatchSerialNumberCompleted;
        
        /// <remarks/>
        public event getAllContainerCompletedEventHandler getAllContainerCompleted;
        
        /// <remarks/>
        public event getFreightCarrierCompletedEventHandler getFreightCarrierCompleted;
        
        /// <remarks/>
        public event setProductCompletedEventHandler setProductCompleted;
        
        /// <remarks/>
        public event getAllUserWithRoleIdCompletedEventHandler getAllUserWithRoleIdCompleted;
        
        /// <remarks/>
        public event getStoragesByProductAndClientIdCompletedEventHandler getStoragesByProductAndClientIdCompleted;
        
        /// <remarks/>
        public event receivePackageForDeviceCompletedEventHandler receivePackageForDeviceCompleted;
        
        /// <remarks/>
        public event setPrintCompletedEventHandler setPrintCompleted;
        
        /// <remarks/>
        public event getProductByArticleNumberCompletedEventHandler getProductByArticleNumberCompleted;
        
        /// <remarks/>
        public event printProductsCompletedEventHandler printProductsCompleted;
        
        /// <remarks/>
        public event getAllProductionOrderCompletedEventHandler getAllProductionOrderCompleted;
        
        /// <remarks/>
        public event getStoragesByStoragebinCodeCompletedEventHandler getStoragesByStoragebinCodeCompleted;
        
        /// <remarks/>
        public event getPrinterCompletedEventHandler getPrinterCompleted;
        
        /// <remarks/>
        public event getStoragesByProductAndBatchNoCompletedEventHandler getStoragesByProductAndBatchNoCompleted;
        
        /// <remarks/>
        public event setCustomerCompletedEventHandler setCustomerCompleted;
        
        /// <remarks/>
        public event getAllStockTransferOrdersByStockTransferTypeCompletedEventHandler getAllStockTransferOrdersByStockTransferTypeCompleted;
        
        /// <remarks/>
        public event findProductsCompletedEventHandler findProductsCompleted;
        
        /// <remarks/>
        public event getProductByVendorArticleNumberCompletedEventHandler getProductByVendorArticleNumberCompleted;
        
        /// <remarks/>
        public event getAllMerchandiseCategoryCompletedEventHandler getAllMerchandiseCategoryCompleted;
        
        /// <remarks/>
        public event getAllProductBarcodesCompletedEventHandler getAllProductBarcodesCompleted;
        
        /// <remarks/>
        public event getAllCartsCompletedEventHandler getAllCartsCompleted;
        
        /// <remarks/>
        public event setPurchaseOrderProposalCompletedEventHandler setPurchaseOrderProposalCompleted;
        
        /// <remarks/>
        public event getStorageLocationByIdCompletedEventHandler getStorageLocationByIdCompleted;
        
        /// <remarks/>
        public event countProductCustomerPriceForAccountExecutiveCompletedEventHandler countProductCustomerPriceForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event getProductsByEanTradingUnit2CompletedEventHandler getProductsByEanTradingUnit2Completed;
        
        /// <remarks/>
        public event countProductListingForAccountExecutiveCompletedEventHandler countProductListingForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event getProductByIdCompletedEventHandler getProductByIdCompleted;
        
        /// <remarks/>
        public event getAllProductsCompletedEventHandler getAllProductsCompleted;
        
        /// <remarks/>
        public event getAllFreightCarrierCompletedEventHandler getAllFreightCarrierCompleted;
        
        /// <remarks/>
        public event getAllProductCustomerPriceCompletedEventHandler getAllProductCustomerPriceCompleted;
        
        /// <remarks/>
        public event countAllCommentsCompletedEventHandler countAllCommentsCompleted;
        
        /// <remarks/>
        public event getAttachementCompletedEventHandler getAttachementCompleted;
        
        /// <remarks/>
        public event getAllUserCompletedEventHandler getAllUserCompleted;
        
        /// <remarks/>
        public event getProductsByEanTradingUnitCompletedEventHandler getProductsByEanTradingUnitCompleted;
        
        /// <remarks/>
        public event getStoragesByBarcodeCompletedEventHandler getStoragesByBarcodeCompleted;
        
        /// <remarks/>
        public event getStoragesBySerialNoCompletedEventHandler getStoragesBySerialNoCompleted;
        
        /// <remarks/>
        public event getStoragesByArticleNumberCompletedEventHandler getStoragesByArticleNumberCompleted;
        
        /// <remarks/>
        public event getStorageLocationsByFiltersCompletedEventHandler getStorageLocationsByFiltersCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationByStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageLocationTypeCompleted;
        
        /// <remarks/>
        public event getFreightCarrierByIdCompletedEventHandler getFreightCarrierByIdCompleted;
        
        /// <remarks/>
        public event getMessageAfterDateCompletedEventHandler getMessageAfterDateCompleted;
        
        /// <remarks/>
        public event setPriceChangeCompletedEventHandler setPriceChangeCompleted;
        
        /// <remarks/>
        public event getSettingByKeyCompletedEventHandler getSettingByKeyCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationCompletedEventHandler getAllStorageLocationCompleted;
        
        /// <remarks/>
        public event getStockTransferOrderByDocumentNoCompletedEventHandler getStockTransferOrderByDocumentNoCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationDistinctStorageSectionCompletedEventHandler getAllStorageLocationDistinctStorageSectionCompleted;
        
        /// <remarks/>
        public event getStockTransferOrdersByFiltersCompletedEventHandler getStockTransferOrdersByFiltersCompleted;
        
        /// <remarks/>
        public event getProductContainerTypesByProductIdCompletedEventHandler getProductContainerTypesByProductIdCompleted;
        
        /// <remarks/>
        public event suggestStorageLocationForProductCompletedEventHandler suggestStorageLocationForProductCompleted;
        
        /// <remarks/>
        public event getStockTransferOrderItemsByStockTransferOrderIdCompletedEventHandler getStockTransferOrderItemsByStockTransferOrderIdCompleted;
        
        /// <remarks/>
        public event setStockCorrectionItemCompletedEventHandler setStockCorrectionItemCompleted;
        
        /// <remarks/>
        public event getAllProductionOrderWithoutItemsCompletedEventHandler getAllProductionOrderWithoutItemsCompleted;
        
        /// <remarks/>
        public event getStockTransferOrderWithoutItemsCompletedEventHandler getStockTransferOrderWithoutItemsCompleted;
        
        /// <remarks/>
        public event countCustomerForAccountExecutiveCompletedEventHandler countCustomerForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationProposalsCompletedEventHandler getAllStorageLocationProposalsCompleted;
        
        /// <remarks/>
        public event getCustomerForAccountExecutiveCompletedEventHandler getCustomerForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event setDeviceSystemInfoCompletedEventHandler setDeviceSystemInfoCompleted;
        
        /// <remarks/>
        public event countAllEquipmentCompletedEventHandler countAllEquipmentCompleted;
        
        /// <remarks/>
        public event getAllProductSizeGridCompletedEventHandler getAllProductSizeGridCompleted;
        
        /// <remarks/>
        public event getGlobalVersionCompletedEventHandler getGlobalVersionCompleted;
        
        /// <remarks/>
        public event getVersionInfoCompletedEventHandler getVersionInfoCompleted;
        
        /// <remarks/>
        public event getAllUserByStorageCompletedEventHandler getAllUserByStorageCompleted;
        
        /// <remarks/>
        public event getProductByEanCompletedEventHandler getProductByEanCompleted;
        
        /// <remarks/>
        public event getAllContainerTypesCompletedEventHandler getAllContainerTypesCompleted;
        
        /// <remarks/>
        public event getAllStorageSectionCompletedEventHandler getAllStorageSectionCompleted;
        
        /// <remarks/>
        public event getStorageLocationProposalsByProductCompletedEventHandler getStorageLocationProposalsByProductCompleted;
        
        /// <remarks/>
        public event createNewProductCompletedEventHandler createNewProductCompleted;
        
        /// <remarks/>
        public event getProductListingForAccountExecutiveCompletedEventHandler getProductListingForAccountExecutiveCompleted;
        
        /// <remarks/>
        public event countAllMerchandiseCategoryCompletedEventHandler countAllMerchandiseCategoryCompleted;
        
        /// <remarks/>
        public event getContainerTypesByStoragebinCodeCompletedEventHandler getContainerTypesByStoragebinCodeCompleted;
        
        /// <remarks/>
        public event getShippingTypesCompletedEventHandler getShippingTypesCompleted;
        
        /// <remarks/>
        public event getProductByEanLikeCompletedEventHandler getProductByEanLikeCompleted;
        
        /// <remarks/>
        public event getAllCartUsageTypesCompletedEventHandler getAllCartUsageTypesCompleted;
        
        /// <remarks/>
        public event getStorageLocationByStoragebinCodeCompletedEventHandler getStorageLocationByStoragebinCodeCompleted;
        
        /// <remarks/>
        public event printStockTransferItemsCompletedEventHandler printStockTransferItemsCompleted;
        
        /// <remarks/>
        public event getAllUserByStoreNoCompletedEventHandler getAllUserByStoreNoCompleted;
        
        /// <remarks/>
        public event getAttachmentsByFiltersCompletedEventHandler getAttachmentsByFiltersCompleted;
        
        /// <remarks/>
        public event getStorageLocationProposalsByStockTransferOrderNoCompletedEventHandler getStorageLocationProposalsByStockTransferOrderNoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            return ((packageType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllPackageTypesAsync(user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllPackageTypesAsync(user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
