namespace BaseMasterData.Shared.wsStandardInfo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StandardInfoServiceSoapBinding", Namespace="http://solutions.seldanix.de/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback countAllCommentsOperationCompleted;

        private System.Threading.SendOrPostCallback getAttachementOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductCustomerPriceOperationCompleted;

        private System.Threading.SendOrPostCallback getAllFreightCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesBySerialNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByEanTradingUnitOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageSectionOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrdersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderByDocumentNoOperationCompleted;

        private System.Threading.SendOrPostCallback getSettingByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback setPriceChangeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageLocationTypeOperationCompleted;

        private System.Threading.SendOrPostCallback getFreightCarrierByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getMessageAfterDateOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback countCustomerForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductionOrderWithoutItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setStockCorrectionItemOperationCompleted;

        private System.Threading.SendOrPostCallback getProductContainerTypesByProductIdOperationCompleted;

        private System.Threading.SendOrPostCallback suggestStorageLocationForProductOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByEanOperationCompleted;

        private System.Threading.SendOrPostCallback getVersionInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductSizeGridOperationCompleted;

        private System.Threading.SendOrPostCallback getGlobalVersionOperationCompleted;

        private System.Threading.SendOrPostCallback countAllEquipmentOperationCompleted;

        private System.Threading.SendOrPostCallback getCustomerForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback setDeviceSystemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationProposalsOperationCompleted;

        private System.Threading.SendOrPostCallback countAllMerchandiseCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback getContainerTypesByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getShippingTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getProductListingForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback createNewProductOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageSectionOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByProductOperationCompleted;

        private System.Threading.SendOrPostCallback getAllContainerTypesOperationCompleted;

        private System.Threading.SendOrPostCallback printStockTransferItemsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCartUsageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByEanLikeOperationCompleted;

        private System.Threading.SendOrPostCallback getAttachmentsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByStockTransferOrderNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStoreNoOperationCompleted;

        private System.Threading.SendOrPostCallback getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesWithBatchOperationCompleted;

        private System.Threading.SendOrPostCallback getAllComplaintCauseOperationCompleted;

        private System.Threading.SendOrPostCallback getFreightCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback getAllContainerOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback printProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserWithRoleIdOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndClientIdOperationCompleted;

        private System.Threading.SendOrPostCallback receivePackageForDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback setPrintOperationCompleted;

        private System.Threading.SendOrPostCallback setProductOperationCompleted;

        private System.Threading.SendOrPostCallback getPrinterOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductionOrderOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStockTransferTypeOperationCompleted;

        private System.Threading.SendOrPostCallback setCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndBatchNoOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCartsOperationCompleted;

        private System.Threading.SendOrPostCallback setPurchaseOrderProposalOperationCompleted;

        private System.Threading.SendOrPostCallback getAllMerchandiseCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductBarcodesOperationCompleted;

        private System.Threading.SendOrPostCallback findProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByVendorArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByIdOperationCompleted;

        private System.Threading.SendOrPostCallback countProductListingForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback countProductCustomerPriceForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByEanTradingUnit2OperationCompleted;

        private System.Threading.SendOrPostCallback getAllCommentsOperationCompleted;

        private System.Threading.SendOrPostCallback requestAsyncTaskStatusOperationCompleted;

        private System.Threading.SendOrPostCallback countAllProductsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllEquipmentOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductListingOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransfersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityForIncreaseOperationCompleted;

        private System.Threading.SendOrPostCallback getAllCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getTransactionIdsOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferItemImageOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndReferenceNoOperationCompleted;

        private System.Threading.SendOrPostCallback countAllComplaintCauseOperationCompleted;

        private System.Threading.SendOrPostCallback getContainerBySerialNoOperationCompleted;

        private System.Threading.SendOrPostCallback getProductCustomerPriceForAccountExecutiveOperationCompleted;

        private System.Threading.SendOrPostCallback getAllParcelTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferOrderByIdOperationCompleted;

        private System.Threading.SendOrPostCallback getProductionOrderByOrderNoOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferAsyncEndOperationCompleted;

        private System.Threading.SendOrPostCallback getCurrentTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationProposalsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationTypesByUserOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeInStorageOperationCompleted;

        private System.Threading.SendOrPostCallback setStorageLocationOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByProductAndStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted;

        private System.Threading.SendOrPostCallback countObjectsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback updateParcelsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllMessageOperationCompleted;

        private System.Threading.SendOrPostCallback getEquipmentByEquipmentNoOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferItemOperationCompleted;

        private System.Threading.SendOrPostCallback getAllPackageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback getProductAfterImporttimeOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback getProductByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback setAttachmentOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByArticleNoAndStoragebinCodeOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumGroupsByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback reserveStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getVersionOperationCompleted;

        private System.Threading.SendOrPostCallback setSignOperationCompleted;

        private System.Threading.SendOrPostCallback createPackageForDeviceOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageLocationByStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getAllClientsOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted;

        private System.Threading.SendOrPostCallback sendMessageOperationCompleted;

        private System.Threading.SendOrPostCallback getBatchSerialByProductAndBatchSerialNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getStockTransferByStockTransferOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback setProductImageOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageOperationCompleted;

        private System.Threading.SendOrPostCallback getProductsByArticleTextLikeOperationCompleted;

        private System.Threading.SendOrPostCallback getCustomersByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback setReminderOperationCompleted;

        private System.Threading.SendOrPostCallback getAllProductColorGridOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted;

        private System.Threading.SendOrPostCallback checkProductStorageQuantityForDecreaseOperationCompleted;

        private System.Threading.SendOrPostCallback getAllUserByStoreNoAndFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback setStockCorrectionOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByFiltersOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByEanOperationCompleted;

        private System.Threading.SendOrPostCallback loginOperationCompleted;

        private System.Threading.SendOrPostCallback countAllUserOperationCompleted;

        private System.Threading.SendOrPostCallback getStorageArticleNumberOperationCompleted;

        private System.Threading.SendOrPostCallback setStockTransferAsyncBeginOperationCompleted;

        private System.Threading.SendOrPostCallback getAllStoresOperationCompleted;

        private System.Threading.SendOrPostCallback getStoragesByBatchNoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public StandardInfoService() {
            this.Url = "http://127.0.1.1:8680/SELDANIXSolutionsEE/StandardInfo";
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

        public event countAllCommentsCompletedEventHandler countAllCommentsCompleted;

        public event getAttachementCompletedEventHandler getAttachementCompleted;

        public event getAllProductCustomerPriceCompletedEventHandler getAllProductCustomerPriceCompleted;

        public event getAllFreightCarrierCompletedEventHandler getAllFreightCarrierCompleted;

        public event getAllProductsCompletedEventHandler getAllProductsCompleted;

        public event getStoragesByArticleNumberCompletedEventHandler getStoragesByArticleNumberCompleted;

        public event getStoragesByBarcodeCompletedEventHandler getStoragesByBarcodeCompleted;

        public event getStoragesBySerialNoCompletedEventHandler getStoragesBySerialNoCompleted;

        public event getAllUserCompletedEventHandler getAllUserCompleted;

        public event getProductsByEanTradingUnitCompletedEventHandler getProductsByEanTradingUnitCompleted;

        public event getAllStorageLocationDistinctStorageSectionCompletedEventHandler getAllStorageLocationDistinctStorageSectionCompleted;

        public event getStockTransferOrdersByFiltersCompletedEventHandler getStockTransferOrdersByFiltersCompleted;

        public event getAllStorageLocationCompletedEventHandler getAllStorageLocationCompleted;

        public event getStockTransferOrderByDocumentNoCompletedEventHandler getStockTransferOrderByDocumentNoCompleted;

        public event getSettingByKeyCompletedEventHandler getSettingByKeyCompleted;

        public event setPriceChangeCompletedEventHandler setPriceChangeCompleted;

        public event getAllStorageLocationByStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageLocationTypeCompleted;

        public event getFreightCarrierByIdCompletedEventHandler getFreightCarrierByIdCompleted;

        public event getMessageAfterDateCompletedEventHandler getMessageAfterDateCompleted;

        public event getStorageLocationsByFiltersCompletedEventHandler getStorageLocationsByFiltersCompleted;

        public event countCustomerForAccountExecutiveCompletedEventHandler countCustomerForAccountExecutiveCompleted;

        public event getStockTransferOrderWithoutItemsCompletedEventHandler getStockTransferOrderWithoutItemsCompleted;

        public event getAllProductionOrderWithoutItemsCompletedEventHandler getAllProductionOrderWithoutItemsCompleted;

        public event getStockTransferOrderItemsByStockTransferOrderIdCompletedEventHandler getStockTransferOrderItemsByStockTransferOrderIdCompleted;

        public event setStockCorrectionItemCompletedEventHandler setStockCorrectionItemCompleted;

        public event getProductContainerTypesByProductIdCompletedEventHandler getProductContainerTypesByProductIdCompleted;

        public event suggestStorageLocationForProductCompletedEventHandler suggestStorageLocationForProductCompleted;

        public event getAllUserByStorageCompletedEventHandler getAllUserByStorageCompleted;

        public event getProductByEanCompletedEventHandler getProductByEanCompleted;

        public event getVersionInfoCompletedEventHandler getVersionInfoCompleted;

        public event getAllProductSizeGridCompletedEventHandler getAllProductSizeGridCompleted;

        public event getGlobalVersionCompletedEventHandler getGlobalVersionCompleted;

        public event countAllEquipmentCompletedEventHandler countAllEquipmentCompleted;

        public event getCustomerForAccountExecutiveCompletedEventHandler getCustomerForAccountExecutiveCompleted;

        public event setDeviceSystemInfoCompletedEventHandler setDeviceSystemInfoCompleted;

        public event getAllStorageLocationProposalsCompletedEventHandler getAllStorageLocationProposalsCompleted;

        public event countAllMerchandiseCategoryCompletedEventHandler countAllMerchandiseCategoryCompleted;

        public event getContainerTypesByStoragebinCodeCompletedEventHandler getContainerTypesByStoragebinCodeCompleted;

        public event getShippingTypesCompletedEventHandler getShippingTypesCompleted;

        public event getProductListingForAccountExecutiveCompletedEventHandler getProductListingForAccountExecutiveCompleted;

        public event createNewProductCompletedEventHandler createNewProductCompleted;

        public event getAllStorageSectionCompletedEventHandler getAllStorageSectionCompleted;

        public event getStorageLocationProposalsByProductCompletedEventHandler getStorageLocationProposalsByProductCompleted;

        public event getAllContainerTypesCompletedEventHandler getAllContainerTypesCompleted;

        public event printStockTransferItemsCompletedEventHandler printStockTransferItemsCompleted;

        public event getAllCartUsageTypesCompletedEventHandler getAllCartUsageTypesCompleted;

        public event getStorageLocationByStoragebinCodeCompletedEventHandler getStorageLocationByStoragebinCodeCompleted;

        public event getProductByEanLikeCompletedEventHandler getProductByEanLikeCompleted;

        public event getAttachmentsByFiltersCompletedEventHandler getAttachmentsByFiltersCompleted;

        public event getStorageLocationProposalsByStockTransferOrderNoCompletedEventHandler getStorageLocationProposalsByStockTransferOrderNoCompleted;

        public event getAllUserByStoreNoCompletedEventHandler getAllUserByStoreNoCompleted;

        public event getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventHandler getBatchSerialByArticleNumberAndBatchSerialNumberCompleted;

        public event getStoragesWithBatchCompletedEventHandler getStoragesWithBatchCompleted;

        public event getAllComplaintCauseCompletedEventHandler getAllComplaintCauseCompleted;

        public event getFreightCarrierCompletedEventHandler getFreightCarrierCompleted;

        public event getAllContainerCompletedEventHandler getAllContainerCompleted;

        public event getProductByArticleNumberCompletedEventHandler getProductByArticleNumberCompleted;

        public event printProductsCompletedEventHandler printProductsCompleted;

        public event getAllUserWithRoleIdCompletedEventHandler getAllUserWithRoleIdCompleted;

        public event getStoragesByProductAndClientIdCompletedEventHandler getStoragesByProductAndClientIdCompleted;

        public event receivePackageForDeviceCompletedEventHandler receivePackageForDeviceCompleted;

        public event setPrintCompletedEventHandler setPrintCompleted;

        public event setProductCompletedEventHandler setProductCompleted;

        public event getPrinterCompletedEventHandler getPrinterCompleted;

        public event getAllProductionOrderCompletedEventHandler getAllProductionOrderCompleted;

        public event getStoragesByStoragebinCodeCompletedEventHandler getStoragesByStoragebinCodeCompleted;

        public event getAllStockTransferOrdersByStockTransferTypeCompletedEventHandler getAllStockTransferOrdersByStockTransferTypeCompleted;

        public event setCustomerCompletedEventHandler setCustomerCompleted;

        public event getStoragesByProductAndBatchNoCompletedEventHandler getStoragesByProductAndBatchNoCompleted;

        public event getAllCartsCompletedEventHandler getAllCartsCompleted;

        public event setPurchaseOrderProposalCompletedEventHandler setPurchaseOrderProposalCompleted;

        public event getAllMerchandiseCategoryCompletedEventHandler getAllMerchandiseCategoryCompleted;

        public event getAllProductBarcodesCompletedEventHandler getAllProductBarcodesCompleted;

        public event findProductsCompletedEventHandler findProductsCompleted;

        public event getProductByVendorArticleNumberCompletedEventHandler getProductByVendorArticleNumberCompleted;

        public event getStorageLocationByIdCompletedEventHandler getStorageLocationByIdCompleted;

        public event getProductByIdCompletedEventHandler getProductByIdCompleted;

        public event countProductListingForAccountExecutiveCompletedEventHandler countProductListingForAccountExecutiveCompleted;

        public event countProductCustomerPriceForAccountExecutiveCompletedEventHandler countProductCustomerPriceForAccountExecutiveCompleted;

        public event getProductsByEanTradingUnit2CompletedEventHandler getProductsByEanTradingUnit2Completed;

        public event getAllCommentsCompletedEventHandler getAllCommentsCompleted;

        public event requestAsyncTaskStatusCompletedEventHandler requestAsyncTaskStatusCompleted;

        public event countAllProductsCompletedEventHandler countAllProductsCompleted;

        public event getAllEquipmentCompletedEventHandler getAllEquipmentCompleted;

        public event getAllProductListingCompletedEventHandler getAllProductListingCompleted;

        public event getStockTransfersByFiltersCompletedEventHandler getStockTransfersByFiltersCompleted;

        public event setStockTransferCompletedEventHandler setStockTransferCompleted;

        public event getStoragesByStoragebinCodeAndBarcodeCompletedEventHandler getStoragesByStoragebinCodeAndBarcodeCompleted;

        public event getAllEmployeesCompletedEventHandler getAllEmployeesCompleted;

        public event checkProductStorageQuantityForIncreaseCompletedEventHandler checkProductStorageQuantityForIncreaseCompleted;

        public event getAllCustomerCompletedEventHandler getAllCustomerCompleted;

        public event getProductsByFiltersCompletedEventHandler getProductsByFiltersCompleted;

        public event getTransactionIdsCompletedEventHandler getTransactionIdsCompleted;

        public event setStockTransferItemImageCompletedEventHandler setStockTransferItemImageCompleted;

        public event getStoragesByStoragebinCodeAndReferenceNoCompletedEventHandler getStoragesByStoragebinCodeAndReferenceNoCompleted;

        public event countAllComplaintCauseCompletedEventHandler countAllComplaintCauseCompleted;

        public event getContainerBySerialNoCompletedEventHandler getContainerBySerialNoCompleted;

        public event getProductCustomerPriceForAccountExecutiveCompletedEventHandler getProductCustomerPriceForAccountExecutiveCompleted;

        public event getAllParcelTypesCompletedEventHandler getAllParcelTypesCompleted;

        public event getStockTransferOrderByIdCompletedEventHandler getStockTransferOrderByIdCompleted;

        public event getProductionOrderByOrderNoCompletedEventHandler getProductionOrderByOrderNoCompleted;

        public event setStockTransferAsyncEndCompletedEventHandler setStockTransferAsyncEndCompleted;

        public event getCurrentTimestampCompletedEventHandler getCurrentTimestampCompleted;

        public event getStorageLocationProposalsByFiltersCompletedEventHandler getStorageLocationProposalsByFiltersCompleted;

        public event getStorageLocationTypesByUserCompletedEventHandler getStorageLocationTypesByUserCompleted;

        public event getStorageLocationByStoragebinCodeInStorageCompletedEventHandler getStorageLocationByStoragebinCodeInStorageCompleted;

        public event setStorageLocationCompletedEventHandler setStorageLocationCompleted;

        public event getStoragesByProductAndStoragebinCodeCompletedEventHandler getStoragesByProductAndStoragebinCodeCompleted;

        public event getAllStockTransferOrdersCompletedEventHandler getAllStockTransferOrdersCompleted;

        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;

        public event countObjectsByFiltersCompletedEventHandler countObjectsByFiltersCompleted;

        public event updateParcelsCompletedEventHandler updateParcelsCompleted;

        public event getAllMessageCompletedEventHandler getAllMessageCompleted;

        public event getEquipmentByEquipmentNoCompletedEventHandler getEquipmentByEquipmentNoCompleted;

        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;

        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;

        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;

        public event checkProductStorageQuantityCompletedEventHandler checkProductStorageQuantityCompleted;

        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;

        public event setAttachmentCompletedEventHandler setAttachmentCompleted;

        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;

        public event getEnumsByFiltersCompletedEventHandler getEnumsByFiltersCompleted;

        public event getEnumGroupsByFiltersCompletedEventHandler getEnumGroupsByFiltersCompleted;

        public event reserveStorageCompletedEventHandler reserveStorageCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;

        public event setSignCompletedEventHandler setSignCompleted;

        public event createPackageForDeviceCompletedEventHandler createPackageForDeviceCompleted;

        public event getStorageLocationByStorageCompletedEventHandler getStorageLocationByStorageCompleted;

        public event getAllClientsCompletedEventHandler getAllClientsCompleted;

        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;

        public event sendMessageCompletedEventHandler sendMessageCompleted;

        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;

        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;

        public event setProductImageCompletedEventHandler setProductImageCompleted;

        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;

        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;

        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;

        public event setReminderCompletedEventHandler setReminderCompleted;

        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;

        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;

        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;

        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;

        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;

        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;

        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;

        public event loginCompletedEventHandler loginCompleted;

        public event countAllUserCompletedEventHandler countAllUserCompleted;

        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;

        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;

        public event getAllStoresCompletedEventHandler getAllStoresCompleted;

        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            return ((long)(results[0]));
        }

        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }

        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllCommentsOperationCompleted == null)) {
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
    }
}
