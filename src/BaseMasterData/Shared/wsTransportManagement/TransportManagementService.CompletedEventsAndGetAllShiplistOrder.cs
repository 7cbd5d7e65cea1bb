/*
 * A SOAP client proxy declares completion events and, for several remote operations that work with
 * shiplists, production orders, stock transfers and storage locations, a blocking method, two
 * non-blocking starters and a completion callback. A blocking call packs its arguments into an
 * object array in signature order and hands it to the base class Invoke. Invoke serializes the
 * request, waits for the response and returns the deserialized values, and the method casts the
 * first of these back to its declared type. A non-blocking call goes through InvokeAsync with a
 * cached SendOrPostCallback. When the response arrives, that callback wraps the outcome in typed
 * event args and raises the matching Completed event, but only if a handler is attached. Every
 * call shares the base class settings, such as Url, Credentials and Timeout, as they stand when
 * the call starts.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event holds the handlers for one operation's completion, and its invocation list is
        /// null until someone subscribes. Subscribing sends nothing. A completion callback like the
        /// ones further down raises its event only when the list is non-null, so a call started
        /// with no subscriber still runs, but its outcome goes nowhere. Handlers run on the
        /// synchronization context that was current when the non-blocking call began, so a call
        /// started on a UI thread reports back on that thread.
        /// </summary>
        public event getMessageAfterDateCompletedEventHandler getMessageAfterDateCompleted;
        
        public event getAllShiplistOrderForRequestedUserCompletedEventHandler getAllShiplistOrderForRequestedUserCompleted;
        
        public event getAllProductionOrderWithoutItemsCompletedEventHandler getAllProductionOrderWithoutItemsCompleted;
        
        public event countCustomerForAccountExecutiveCompletedEventHandler countCustomerForAccountExecutiveCompleted;
        
        public event getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompletedEventHandler getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompleted;
        
        public event getShipmentsByFiltersCompletedEventHandler getShipmentsByFiltersCompleted;

        public event getAllStockTransferOrdersByStockTransferTypeCompletedEventHandler getAllStockTransferOrdersByStockTransferTypeCompleted;

        public event setShipmentCompletedEventHandler setShipmentCompleted;
        
        public event setPurchaseOrderProposalCompletedEventHandler setPurchaseOrderProposalCompleted;

        public event getAllMerchandiseCategoryCompletedEventHandler getAllMerchandiseCategoryCompleted;

        public event setCartLogBookCompletedEventHandler setCartLogBookCompleted;
        
        public event addDeliveryAddressCompletedEventHandler addDeliveryAddressCompleted;
        
        public event newParcelNotificationCompletedEventHandler newParcelNotificationCompleted;

        public event getAllShipmentsCompletedEventHandler getAllShipmentsCompleted;

        public event countProductListingForAccountExecutiveCompletedEventHandler countProductListingForAccountExecutiveCompleted;

        public event getProductsByEanTradingUnit2CompletedEventHandler getProductsByEanTradingUnit2Completed;

        public event countProductCustomerPriceForAccountExecutiveCompletedEventHandler countProductCustomerPriceForAccountExecutiveCompleted;

        public event getToursByFiltersCompletedEventHandler getToursByFiltersCompleted;

        public event getAllContainerCompletedEventHandler getAllContainerCompleted;

        public event isPickupParcelPossibleCompletedEventHandler isPickupParcelPossibleCompleted;
        
        public event getAllDeliveryTransportOrderByTourNoAfterImportTimeCompletedEventHandler getAllDeliveryTransportOrderByTourNoAfterImportTimeCompleted;
        
        public event receivePackageForDeviceCompletedEventHandler receivePackageForDeviceCompleted;

        public event getProductByArticleNumberCompletedEventHandler getProductByArticleNumberCompleted;

        public event printProductsCompletedEventHandler printProductsCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAndOrderDateCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAndOrderDateCompleted;
        
        public event getStoragesByStoragebinCodeCompletedEventHandler getStoragesByStoragebinCodeCompleted;
        
        public event getStockTransferOrderByIdCompletedEventHandler getStockTransferOrderByIdCompleted;

        public event getCurrentTimestampCompletedEventHandler getCurrentTimestampCompleted;

        public event getStorageLocationProposalsByFiltersCompletedEventHandler getStorageLocationProposalsByFiltersCompleted;
        
        public event getAllDeliveryTransportOrderByTourNoCompletedEventHandler getAllDeliveryTransportOrderByTourNoCompleted;
        
        public event getAllStockTransferOrdersCompletedEventHandler getAllStockTransferOrdersCompleted;

        public event getLocationCompletedEventHandler getLocationCompleted;

        public event getAllTourCompletedEventHandler getAllTourCompleted;

        public event countObjectsByFiltersCompletedEventHandler countObjectsByFiltersCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeCompleted;

        public event getShipmentFromIdCompletedEventHandler getShipmentFromIdCompleted;

        public event setStockTransferCompletedEventHandler setStockTransferCompleted;
        
        public event getSenderCompletedEventHandler getSenderCompleted;
        
        public event checkProductStorageQuantityForIncreaseCompletedEventHandler checkProductStorageQuantityForIncreaseCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourCompleted;
        
        public event getAllEmployeesCompletedEventHandler getAllEmployeesCompleted;

        public event getAllShipmentsByShipmentNoCompletedEventHandler getAllShipmentsByShipmentNoCompleted;
        
        public event setDeliveryTransportImageByAttachmentIdCompletedEventHandler setDeliveryTransportImageByAttachmentIdCompleted;
        
        public event getParcelFromParcelIdCompletedEventHandler getParcelFromParcelIdCompleted;

        public event countAllComplaintCauseCompletedEventHandler countAllComplaintCauseCompleted;

        public event getProductCustomerPriceForAccountExecutiveCompletedEventHandler getProductCustomerPriceForAccountExecutiveCompleted;

        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;
        
        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;

        public event dutyHandledCompletedEventHandler dutyHandledCompleted;

        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;

        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;
        
        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;

        public event getAllShipmentContainerTypesCompletedEventHandler getAllShipmentContainerTypesCompleted;
        
        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;
        
        public event getAllStoresCompletedEventHandler getAllStoresCompleted;
        
        public event countAllUserCompletedEventHandler countAllUserCompleted;
        
        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;

        public event getEquipmentByEquipmentNoCompletedEventHandler getEquipmentByEquipmentNoCompleted;
        
        public event getShipmentFromParcelDbIdCompletedEventHandler getShipmentFromParcelDbIdCompleted;

        public event checkProductStorageQuantityCompletedEventHandler checkProductStorageQuantityCompleted;
        
        public event newShipmentCommentCompletedEventHandler newShipmentCommentCompleted;
        
        public event setAttachmentCompletedEventHandler setAttachmentCompleted;
        
        public event setDeliveryTransportImageCompletedEventHandler setDeliveryTransportImageCompleted;

        public event getEnumGroupsByFiltersCompletedEventHandler getEnumGroupsByFiltersCompleted;
        
        public event getEnumsByFiltersCompletedEventHandler getEnumsByFiltersCompleted;

        public event getVersionCompletedEventHandler getVersionCompleted;
        
        public event reserveStorageCompletedEventHandler reserveStorageCompleted;
        
        public event createPackageForDeviceCompletedEventHandler createPackageForDeviceCompleted;
        
        public event getAllDeliveryShiplistOrderByDeliveryNoteNosCompletedEventHandler getAllDeliveryShiplistOrderByDeliveryNoteNosCompleted;
        
        public event getSendersByFiltersCompletedEventHandler getSendersByFiltersCompleted;

        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;
        
        public event sendMessageCompletedEventHandler sendMessageCompleted;

        public event getStorageLocationByStorageCompletedEventHandler getStorageLocationByStorageCompleted;

        public event getVersionInfoCompletedEventHandler getVersionInfoCompleted;
        
        public event remindAllShipmentsCompletedEventHandler remindAllShipmentsCompleted;

        public event getAllProductSizeGridCompletedEventHandler getAllProductSizeGridCompleted;

        public event getGlobalVersionCompletedEventHandler getGlobalVersionCompleted;

        public event getAllUserByStorageCompletedEventHandler getAllUserByStorageCompleted;
       
        public event setShiplistCompletedEventHandler setShiplistCompleted;

        public event getAllDeliveryShiplistOrderByTourNoCompletedEventHandler getAllDeliveryShiplistOrderByTourNoCompleted;

        public event getCustomerForAccountExecutiveCompletedEventHandler getCustomerForAccountExecutiveCompleted;

        public event getAllStorageLocationProposalsCompletedEventHandler getAllStorageLocationProposalsCompleted;
        
        public event countAllEquipmentCompletedEventHandler countAllEquipmentCompleted;

        public event setDeliveryShiplistCompletedEventHandler setDeliveryShiplistCompleted;
        
        public event countAllMerchandiseCategoryCompletedEventHandler countAllMerchandiseCategoryCompleted;
        
        public event getShipmentFromParcelIdCompletedEventHandler getShipmentFromParcelIdCompleted;

        public event getShippingTypesCompletedEventHandler getShippingTypesCompleted;
        
        public event pickupParcelCompletedEventHandler pickupParcelCompleted;

        public event updateShipmentsCompletedEventHandler updateShipmentsCompleted;

        public event getAllStorageSectionCompletedEventHandler getAllStorageSectionCompleted;
        
        public event getStorageLocationProposalsByProductCompletedEventHandler getStorageLocationProposalsByProductCompleted;
        
        public event getProductListingForAccountExecutiveCompletedEventHandler getProductListingForAccountExecutiveCompleted;

        public event createNewProductCompletedEventHandler createNewProductCompleted;

        public event getProductByEanLikeCompletedEventHandler getProductByEanLikeCompleted;

        public event getStorageLocationByStoragebinCodeCompletedEventHandler getStorageLocationByStoragebinCodeCompleted;
        
        public event getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeCompletedEventHandler getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeCompleted;
        
        public event getStorageLocationProposalsByStockTransferOrderNoCompletedEventHandler getStorageLocationProposalsByStockTransferOrderNoCompleted;

        public event getAllUserByStoreNoCompletedEventHandler getAllUserByStoreNoCompleted;
        
        public event countAllCommentsCompletedEventHandler countAllCommentsCompleted;

        public event getAllProductsCompletedEventHandler getAllProductsCompleted;

        public event getAllProductCustomerPriceCompletedEventHandler getAllProductCustomerPriceCompleted;
        
        public event getAllFreightCarrierCompletedEventHandler getAllFreightCarrierCompleted;
        
        public event getStoragesByBarcodeCompletedEventHandler getStoragesByBarcodeCompleted;
        
        public event getAllContainerTransferOrderByDeliveryShiplistOrderIdsCompletedEventHandler getAllContainerTransferOrderByDeliveryShiplistOrderIdsCompleted;

        public event getSettingByKeyCompletedEventHandler getSettingByKeyCompleted;

        public event getDeliveryShiplistOrderByOrderNoCompletedEventHandler getDeliveryShiplistOrderByOrderNoCompleted;
        
        public event setDeliveryCartLogBookItemCompletedEventHandler setDeliveryCartLogBookItemCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAfterImportTimeCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAfterImportTimeCompleted;

        public event getAllStorageLocationDistinctStorageSectionCompletedEventHandler getAllStorageLocationDistinctStorageSectionCompleted;
        
        public event getStockTransferOrdersByFiltersCompletedEventHandler getStockTransferOrdersByFiltersCompleted;
        
        public event getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeCompletedEventHandler getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeCompleted;
        
        public event getStockTransferOrderByDocumentNoCompletedEventHandler getStockTransferOrderByDocumentNoCompleted;

        public event setPriceChangeCompletedEventHandler setPriceChangeCompleted;
        
        public event getAllStorageLocationByStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageLocationTypeCompleted;
        
        public event getStockTransferOrderWithoutItemsCompletedEventHandler getStockTransferOrderWithoutItemsCompleted;
        
        public event getStockTransferOrderItemsByStockTransferOrderIdCompletedEventHandler getStockTransferOrderItemsByStockTransferOrderIdCompleted;

        public event setStockCorrectionItemCompletedEventHandler setStockCorrectionItemCompleted;
        
        public event getProductContainerTypesByProductIdCompletedEventHandler getProductContainerTypesByProductIdCompleted;

        public event suggestStorageLocationForProductCompletedEventHandler suggestStorageLocationForProductCompleted;

        public event setCustomerCompletedEventHandler setCustomerCompleted;

        public event setTourInstanceItemCompletedEventHandler setTourInstanceItemCompleted;
        
        public event getStoragesByProductAndBatchNoCompletedEventHandler getStoragesByProductAndBatchNoCompleted;
        
        public event getAllSendersCompletedEventHandler getAllSendersCompleted;
        
        public event getAllCartsCompletedEventHandler getAllCartsCompleted;
        
        public event getAllProductBarcodesCompletedEventHandler getAllProductBarcodesCompleted;
        
        public event setDeliveryShiplistGroupFinishedCompletedEventHandler setDeliveryShiplistGroupFinishedCompleted;
        
        public event findProductsCompletedEventHandler findProductsCompleted;
        
        public event getProductByVendorArticleNumberCompletedEventHandler getProductByVendorArticleNumberCompleted;
        
        public event getEmployeeCompletedEventHandler getEmployeeCompleted;
        
        public event setShiplistItemsCompletedEventHandler setShiplistItemsCompleted;
        
        public event getStorageLocationByIdCompletedEventHandler getStorageLocationByIdCompleted;
        
        public event removeTimerCompletedEventHandler removeTimerCompleted;
        
        public event setDeliveryTransportItemImageCompletedEventHandler setDeliveryTransportItemImageCompleted;
       
        public event getProductByIdCompletedEventHandler getProductByIdCompleted;
        
        public event setShipmentImageDetailCompletedEventHandler setShipmentImageDetailCompleted;
        
        public event printShiplistCartCompletedEventHandler printShiplistCartCompleted;
        
        public event getParcelTypeCompletedEventHandler getParcelTypeCompleted;
        
        public event getAllComplaintCauseCompletedEventHandler getAllComplaintCauseCompleted;
        
        public event getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventHandler getBatchSerialByArticleNumberAndBatchSerialNumberCompleted;
        
        public event getStoragesWithBatchCompletedEventHandler getStoragesWithBatchCompleted;
        
        public event getShipmentStatusTypesByFiltersCompletedEventHandler getShipmentStatusTypesByFiltersCompleted;
        
        public event getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeCompletedEventHandler getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeCompleted;

        public event getFreightCarrierCompletedEventHandler getFreightCarrierCompleted;

        public event getStoragesByProductAndClientIdCompletedEventHandler getStoragesByProductAndClientIdCompleted;

        public event getAllUserWithRoleIdCompletedEventHandler getAllUserWithRoleIdCompleted;

        public event setPrintCompletedEventHandler setPrintCompleted;

        public event setProductCompletedEventHandler setProductCompleted;

        public event getPrinterCompletedEventHandler getPrinterCompleted;

        public event getAllProductionOrderCompletedEventHandler getAllProductionOrderCompleted;
        
        /// <summary>
        /// Document/literal wrapped binding with an empty SOAPAction. The request body is one
        /// element named after the operation, holding one unqualified child per parameter, and the
        /// response is unwrapped the same way. The return attribute says each array item arrives as
        /// an unqualified element spelled shiplistorder, all lower case; an element with any other
        /// spelling would not be matched to the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shiplistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shiplistOrder[] getAllShiplistOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke finds this method's SOAP metadata through the name string, so the string must
            // stay equal to the C# method name, and renaming only one of them fails at call time.
            // The calling thread blocks until the response has been read, and a SOAP fault
            // surfaces as a SoapException rather than as a return value.
            object[] results = this.Invoke("getAllShiplistOrder", new object[] {
                        user});
            // Index 0 of results holds the deserialized return value, and any out or ref values
            // would follow it. This operation has none, so only index 0 is read, and a null passes
            // through the cast unchanged.
            return ((shiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request with a null userState, so the handler receives null in UserState
        /// and cannot tell two such calls apart by it.
        /// </summary>
        public void getAllShiplistOrderAsync(user user) {
            this.getAllShiplistOrderAsync(user, null);
        }
        
        /// <summary>
        /// Returns at once without waiting; the outcome is delivered only through the
        /// getAllShiplistOrderCompleted event. The userState object comes back untouched as
        /// UserState in the event args, which lets a handler match a response to the call that
        /// started it.
        /// </summary>
        public void getAllShiplistOrderAsync(user user, object userState) {
            // The callback delegate is built on first use and kept in a field, so later calls
            // reuse that one delegate instead of creating a new one each time.
            if ((this.getAllShiplistOrderOperationCompleted == null)) {
                this.getAllShiplistOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShiplistOrderOperationCompleted);
            }
            // The argument array must list the values in the same order as the blocking method,
            // because both go through the same metadata looked up by this name, and parameters are
            // matched by position.
            this.InvokeAsync("getAllShiplistOrder", new object[] {
                        user}, this.getAllShiplistOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this through the cached SendOrPostCallback once the non-blocking
        /// request finishes. arg is the InvokeCompletedEventArgs for that call, carrying the result
        /// array, any exception, the cancel flag and the caller's userState.
        /// </summary>
        private void OngetAllShiplistOrderOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped and nothing is
            // thrown on this path.
            if ((this.getAllShiplistOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. A failed call therefore still reaches the handler as args with Error set,
                // not as an exception thrown here.
                this.getAllShiplistOrderCompleted(this, new getAllShiplistOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding. The response is expected to carry one unqualified element
        /// named productionOrder rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // Array positions map to parameters by index. Putting orderNo first would try to
            // serialize a string where the user element is expected, so the order user, orderNo
            // must hold.
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // A single object comes back. If the response has no productionOrder element, the cast
            // yields null, and callers must check for that before using the result.
            return ((productionOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument overload below.
        /// </summary>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
            this.getProductionOrderByOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Non-blocking form with the same lazily cached callback. The result reaches callers only
        /// through getProductionOrderByOrderNoCompleted, together with the userState passed here.
        /// </summary>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
                this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
            }
            this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs the base class built for this call; it is cast
        /// without a type check and forwarded only when a handler is attached.
        /// </summary>
        private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getProductionOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Despite its name, this method blocks like the other plain methods. The AsyncEnd part
        /// belongs to the remote operation name used in Invoke, so the non-blocking variant below
        /// is named setStockTransferAsyncEndAsync.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The values go out in the order user, stocktransfer, requestParams. With no explicit
            // element name, each request element takes its parameter's name, so renaming the
            // lower-case stocktransfer parameter would change the element the service receives.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The reply is deserialized into a new stockTransfer object, and the one passed in is
            // not updated. Callers that need values set by the service must use the return value.
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument overload below.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// Starts the stock transfer request without blocking; its outcome arrives only through
        /// setStockTransferAsyncEndCompleted, and the given userState is returned in the event
        /// args.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            // Same three values in the same order as the blocking method, since both resolve the
            // operation's metadata by this name.
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferAsyncEndCompleted with the raw results and error state, but only
        /// when a handler is attached.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// There is no return attribute because the method returns void. storageLocation is passed
        /// by ref, so the proxy both sends it and expects it back in the response, and that echoed
        /// value is the only data the caller gets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // The request carries user and then storageLocation, in that order.
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // results[0] here is the ref value echoed by the service, not a return value, and
            // assigning it replaces the caller's variable. For example, a caller holding loc
            // passes ref loc; afterwards loc points to the newly deserialized instance, while any
            // other reference to the old object still sees the state before the call.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking overloads take storageLocation by value, so the caller's variable is
        /// never replaced. The echoed record is only available from the Results handed to the
        /// completion handler.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <summary>
        /// Starts the save without blocking; completion is reported through
        /// setStorageLocationCompleted, with userState passed back unchanged.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            // The argument order matches the blocking method, so the same metadata applies and the
            // ref parameter is again expected in the response.
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the echoed storageLocation in the results together with the error and cancel
        /// state, and raises the event only if a handler is attached.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each returned item must arrive as an unqualified element spelled storageLocationTypes,
        /// in the plural, while the C# item type is storageLocationType. The response is matched by
        /// the element name, not by the type name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
            // The user object and the userId string travel as two separate elements, in that
            // order.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            // Casts the first result to the array type; a null passes through unchanged, so
            // callers should not assume a non-null array.
            return ((storageLocationType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument overload below.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; results come back through
        /// getStorageLocationTypesByUserCompleted, with userState echoed for matching.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationTypesByUserCompleted with the base class outcome unchanged, or
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one storage location from a storage string and a bin code string, sent as
        /// given. A null string is left out of the request rather than sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The order user, storage, storagebinCode must hold. Both codes are strings, so
            // swapping them would not fail during serialization; each code would silently be sent
            // under the other's element name.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // Returns a single storageLocation, or null when the response has no storageLocation
            // element.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument overload below.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <summary>
        /// Non-blocking form that reports through
        /// getStorageLocationByStoragebinCodeInStorageCompleted. It shares the cached callback
        /// pattern of the other operations.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            // The same three values, in the same order as the blocking method.
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results, error, cancel flag and userState to the typed args, and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each array item must arrive as an unqualified element named deliveryShiplistOrder. The
        /// request carries only the user element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Blocks until the service answers; a SOAP fault is thrown as an exception rather than
            // returned.
            object[] results = this.Invoke("getAllDeliveryShiplistOrder", new object[] {
                        user});
            // The first result is cast to the array type, and a null passes through unchanged.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the two-argument overload, which starts the request
        /// without blocking.
        /// </summary>
        public void getAllDeliveryShiplistOrderAsync(user user) {
            this.getAllDeliveryShiplistOrderAsync(user, null);
        }
    }
}
