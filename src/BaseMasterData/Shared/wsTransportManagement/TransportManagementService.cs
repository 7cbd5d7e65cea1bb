namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransportManagementServiceSoapBinding", Namespace="http://transport.solutions.seldanix.de/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getAllShiplistOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductionOrderByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferAsyncEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStorageLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationTypesByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeInStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback isMrnOkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShipmentSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateParcelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setContainerTransferGroupFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback requestAsyncTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShipmentGroupFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllEquipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductListingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransfersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportGroupFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentsByDeliveryAdressOrCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParcelFromIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeAndReferenceNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTransactionIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferItemImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback printShiplistOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllParcelTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContainerBySerialNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferByStockTransferOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTourInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReminderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStoreNoAndFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback printShiplistOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockCorrectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferAsyncBeginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllPackageTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductAfterImporttimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback newShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByArticleNoAndStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContainerTransferOrdersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSignOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllClientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByEanOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportItemImageByAttachmentIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeviceSystemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContainerTypesByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllContainerTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback printStockTransferItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCartUsageTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTourInstancesByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttachmentsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback configureTimerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttachementOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesBySerialNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByEanTradingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShiplistOrderWithoutItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback setContainerTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShipmentsByReferenceNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFreightCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShipmentImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryTransportOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFreightCarrierByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMessageAfterDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShiplistOrderForRequestedUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductionOrderWithoutItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback countCustomerForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersByStockTransferTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPurchaseOrderProposalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMerchandiseCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCartLogBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDeliveryAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback newParcelNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback countProductListingForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByEanTradingUnit2OperationCompleted;
        
        private System.Threading.SendOrPostCallback countProductCustomerPriceForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getToursByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllContainerOperationCompleted;
        
        private System.Threading.SendOrPostCallback isPickupParcelPossibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback receivePackageForDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback printProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryTransportOrderByTourNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStockTransferOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback countObjectsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentFromIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityForIncreaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllEmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShipmentsByShipmentNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportImageByAttachmentIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParcelFromParcelIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllComplaintCauseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductCustomerPriceForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBatchSerialByProductAndBatchSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback dutyHandledOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsByArticleTextLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductColorGridOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityForDecreaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllShipmentContainerTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByEanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEquipmentByEquipmentNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentFromParcelDbIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductStorageQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback newShipmentCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumGroupsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumsByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback reserveStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback createPackageForDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSendersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback remindAllShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductSizeGridOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShiplistOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationProposalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllEquipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryShiplistOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllMerchandiseCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentFromParcelIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShippingTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback pickupParcelOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageSectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductListingForAccountExecutiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback createNewProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByEanLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByStoragebinCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationProposalsByStockTransferOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserByStoreNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback countAllCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllFreightCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettingByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDeliveryShiplistOrderByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryCartLogBookItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationDistinctStorageSectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrdersByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderByDocumentNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPriceChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStorageLocationByStorageLocationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderWithoutItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockCorrectionItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductContainerTypesByProductIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback suggestStorageLocationForProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTourInstanceItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndBatchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllSendersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductBarcodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryShiplistGroupFinishedOperationCompleted;
        
        private System.Threading.SendOrPostCallback findProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByVendorArticleNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShiplistItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStorageLocationByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTimerOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDeliveryTransportItemImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShipmentImageDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback printShiplistCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParcelTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllComplaintCauseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesWithBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentStatusTypesByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFreightCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStoragesByProductAndClientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserWithRoleIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrinterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllProductionOrderOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TransportManagementService() {
            this.Url = "http://127.0.1.1:8680/SELDANIXSolutionsEE/TransportManagement";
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

        public event getAllShiplistOrderCompletedEventHandler getAllShiplistOrderCompleted;
        
        public event getProductionOrderByOrderNoCompletedEventHandler getProductionOrderByOrderNoCompleted;
        
        public event setStockTransferAsyncEndCompletedEventHandler setStockTransferAsyncEndCompleted;
        
        public event setStorageLocationCompletedEventHandler setStorageLocationCompleted;
        
        public event getStorageLocationTypesByUserCompletedEventHandler getStorageLocationTypesByUserCompleted;
        
        public event getStorageLocationByStoragebinCodeInStorageCompletedEventHandler getStorageLocationByStoragebinCodeInStorageCompleted;
        
        public event getAllDeliveryShiplistOrderCompletedEventHandler getAllDeliveryShiplistOrderCompleted;
        
        public event getStoragesByProductAndStoragebinCodeCompletedEventHandler getStoragesByProductAndStoragebinCodeCompleted;
        
        public event isMrnOkCompletedEventHandler isMrnOkCompleted;
        
        public event getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourCompletedEventHandler getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourCompleted;
        
        public event addSenderCompletedEventHandler addSenderCompleted;
        
        public event setShipmentSignCompletedEventHandler setShipmentSignCompleted;
        
        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;
        
        public event getAllMessageCompletedEventHandler getAllMessageCompleted;
        
        public event updateParcelsCompletedEventHandler updateParcelsCompleted;
        
        public event setContainerTransferGroupFinishedCompletedEventHandler setContainerTransferGroupFinishedCompleted;
        
        public event getAllCommentsCompletedEventHandler getAllCommentsCompleted;
        
        public event requestAsyncTaskStatusCompletedEventHandler requestAsyncTaskStatusCompleted;
        
        public event setShipmentGroupFinishedCompletedEventHandler setShipmentGroupFinishedCompleted;
        
        public event getAllEquipmentCompletedEventHandler getAllEquipmentCompleted;
        
        public event countAllProductsCompletedEventHandler countAllProductsCompleted;
        
        public event getAllProductListingCompletedEventHandler getAllProductListingCompleted;
        
        public event getStockTransfersByFiltersCompletedEventHandler getStockTransfersByFiltersCompleted;
        
        public event getAllCustomerCompletedEventHandler getAllCustomerCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAndTimeSpanCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAndTimeSpanCompleted;
        
        public event getStoragesByStoragebinCodeAndBarcodeCompletedEventHandler getStoragesByStoragebinCodeAndBarcodeCompleted;
        
        public event setDeliveryTransportGroupFinishedCompletedEventHandler setDeliveryTransportGroupFinishedCompleted;
        
        public event getProductsByFiltersCompletedEventHandler getProductsByFiltersCompleted;
        
        public event getShipmentsByDeliveryAdressOrCustomerCompletedEventHandler getShipmentsByDeliveryAdressOrCustomerCompleted;
        
        public event getParcelFromIdCompletedEventHandler getParcelFromIdCompleted;
        
        public event getStoragesByStoragebinCodeAndReferenceNoCompletedEventHandler getStoragesByStoragebinCodeAndReferenceNoCompleted;
        
        public event getTransactionIdsCompletedEventHandler getTransactionIdsCompleted;
        
        public event setStockTransferItemImageCompletedEventHandler setStockTransferItemImageCompleted;
        
        public event printShiplistOrderCompletedEventHandler printShiplistOrderCompleted;
        
        public event getAllParcelTypesCompletedEventHandler getAllParcelTypesCompleted;
        
        public event getContainerBySerialNoCompletedEventHandler getContainerBySerialNoCompleted;
        
        public event setDeliveryTransportCompletedEventHandler setDeliveryTransportCompleted;
        
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        
        public event setTourInstanceCompletedEventHandler setTourInstanceCompleted;
        
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        
        public event setReminderCompletedEventHandler setReminderCompleted;
        
        public event getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeCompletedEventHandler getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeCompleted;
        
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        
        public event printShiplistCompletedEventHandler printShiplistCompleted;
        
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        
        public event loginCompletedEventHandler loginCompleted;
        
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;
        
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;
        
        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;
        
        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;
        
        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;
        
        public event newShipmentCompletedEventHandler newShipmentCompleted;
        
        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;
        
        public event getContainerTransferOrdersByFiltersCompletedEventHandler getContainerTransferOrdersByFiltersCompleted;
        
        public event setSignCompletedEventHandler setSignCompleted;
        
        public event getAllClientsCompletedEventHandler getAllClientsCompleted;
        
        public event getProductByEanCompletedEventHandler getProductByEanCompleted;
        
        public event setDeliveryTransportItemImageByAttachmentIdCompletedEventHandler setDeliveryTransportItemImageByAttachmentIdCompleted;
        
        public event addCustomerCompletedEventHandler addCustomerCompleted;
        
        public event setDeviceSystemInfoCompletedEventHandler setDeviceSystemInfoCompleted;
        
        public event getContainerTypesByStoragebinCodeCompletedEventHandler getContainerTypesByStoragebinCodeCompleted;
        
        public event getAllContainerTypesCompletedEventHandler getAllContainerTypesCompleted;
        
        public event printStockTransferItemsCompletedEventHandler printStockTransferItemsCompleted;
        
        public event getAllCartUsageTypesCompletedEventHandler getAllCartUsageTypesCompleted;
        
        public event getTourInstancesByFiltersCompletedEventHandler getTourInstancesByFiltersCompleted;
        
        public event getAttachmentsByFiltersCompletedEventHandler getAttachmentsByFiltersCompleted;
        
        public event getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeCompletedEventHandler getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeCompleted;
        
        public event configureTimerCompletedEventHandler configureTimerCompleted;
        
        public event getAttachementCompletedEventHandler getAttachementCompleted;
        
        public event getStoragesBySerialNoCompletedEventHandler getStoragesBySerialNoCompleted;
        
        public event getAllUserCompletedEventHandler getAllUserCompleted;
        
        public event getProductsByEanTradingUnitCompletedEventHandler getProductsByEanTradingUnitCompleted;
        
        public event getAllShiplistOrderWithoutItemsCompletedEventHandler getAllShiplistOrderWithoutItemsCompleted;
        
        public event getStoragesByArticleNumberCompletedEventHandler getStoragesByArticleNumberCompleted;
        
        public event setContainerTransferCompletedEventHandler setContainerTransferCompleted;
        
        public event getAllStorageLocationCompletedEventHandler getAllStorageLocationCompleted;
        
        public event getAllShipmentsByReferenceNoCompletedEventHandler getAllShipmentsByReferenceNoCompleted;
        
        public event getStorageLocationsByFiltersCompletedEventHandler getStorageLocationsByFiltersCompleted;
        
        public event addFreightCarrierCompletedEventHandler addFreightCarrierCompleted;
        
        public event setShipmentImageCompletedEventHandler setShipmentImageCompleted;
        
        public event getAllDeliveryTransportOrderCompletedEventHandler getAllDeliveryTransportOrderCompleted;
        
        public event getFreightCarrierByIdCompletedEventHandler getFreightCarrierByIdCompleted;
    }
}
