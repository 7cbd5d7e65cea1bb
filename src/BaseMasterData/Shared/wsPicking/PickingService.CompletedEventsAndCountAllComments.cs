/*
 * Calls operations of a remote SOAP service and hands each reply back to the caller, either by
 * blocking or through events. Each operation comes in three parts. A synchronous method passes its
 * arguments in order to Invoke and casts the first reply element. Two Async overloads start
 * InvokeAsync with a callback that is created on first use and then reused. A private completion
 * method wraps the reply in an operation-specific event args object and raises the matching
 * Completed event. The cached callbacks and the Completed events are per-instance state shared by
 * every call of an operation, so async callers must subscribe before a reply arrives and tell
 * concurrent calls apart by their userState.
 */
namespace BaseMasterData.Shared.wsPicking {
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// These events deliver the outcome of asynchronous calls. A handler receives this proxy as
        /// sender and an event args object built from the reply's results, error, cancellation flag
        /// and userState, as the completion methods below build for their own operations.
        /// </summary>
        public event getAllProductionOrderWithoutItemsCompletedEventHandler getAllProductionOrderWithoutItemsCompleted;

        public event getProductByEanCompletedEventHandler getProductByEanCompleted;

        public event getPicklistOrderByNoCompletedEventHandler getPicklistOrderByNoCompleted;

        public event setDeviceSystemInfoCompletedEventHandler setDeviceSystemInfoCompleted;

        public event getContainerTypesByStoragebinCodeCompletedEventHandler getContainerTypesByStoragebinCodeCompleted;
        
        public event setPicklistAsyncEndCompletedEventHandler setPicklistAsyncEndCompleted;
        
        public event getAllContainerTypesCompletedEventHandler getAllContainerTypesCompleted;
        
        public event saveNewParcelCompletedEventHandler saveNewParcelCompleted;
        
        public event printStockTransferItemsCompletedEventHandler printStockTransferItemsCompleted;
        
        /// <summary>
        /// A handler attached here receives the replies of every getAllPicklistOrders call started
        /// on this instance, not just one, because the event field is shared across calls.
        /// </summary>
        public event getAllPicklistOrdersCompletedEventHandler getAllPicklistOrdersCompleted;
        
        public event getAllCartUsageTypesCompletedEventHandler getAllCartUsageTypesCompleted;
        
        public event printPicklistOrderCompletedEventHandler printPicklistOrderCompleted;
        
        public event getAttachmentsByFiltersCompletedEventHandler getAttachmentsByFiltersCompleted;
        
        public event getPicklistOrdersCompletedEventHandler getPicklistOrdersCompleted;

        public event getPicklistByPicklistOrderIdCompletedEventHandler getPicklistByPicklistOrderIdCompleted;
        
        public event getAllContainerCompletedEventHandler getAllContainerCompleted;
        
        public event getProductByArticleNumberCompletedEventHandler getProductByArticleNumberCompleted;
        
        public event printProductsCompletedEventHandler printProductsCompleted;
        
        public event receivePackageForDeviceCompletedEventHandler receivePackageForDeviceCompleted;
        
        public event getStoragesByStoragebinCodeCompletedEventHandler getStoragesByStoragebinCodeCompleted;
        
        public event isPicklistOrderFinishedOrLockedCompletedEventHandler isPicklistOrderFinishedOrLockedCompleted;
        
        public event getAllStockTransferOrdersByStockTransferTypeCompletedEventHandler getAllStockTransferOrdersByStockTransferTypeCompleted;
        
        public event setPurchaseOrderProposalCompletedEventHandler setPurchaseOrderProposalCompleted;
        
        public event getAllMerchandiseCategoryCompletedEventHandler getAllMerchandiseCategoryCompleted;
        
        public event countProductListingForAccountExecutiveCompletedEventHandler countProductListingForAccountExecutiveCompleted;
        
        public event getPicklistOrderItemsCompletedEventHandler getPicklistOrderItemsCompleted;
        
        public event printPicklistItemsCompletedEventHandler printPicklistItemsCompleted;
        
        public event deleteFromPicklistItemsCompletedEventHandler deleteFromPicklistItemsCompleted;
        
        public event countProductCustomerPriceForAccountExecutiveCompletedEventHandler countProductCustomerPriceForAccountExecutiveCompleted;
        
        public event getProductsByEanTradingUnit2CompletedEventHandler getProductsByEanTradingUnit2Completed;
        
        public event getAllCommentsCompletedEventHandler getAllCommentsCompleted;
        
        public event requestAsyncTaskStatusCompletedEventHandler requestAsyncTaskStatusCompleted;
        
        public event countAllProductsCompletedEventHandler countAllProductsCompleted;
        
        public event getAllEquipmentCompletedEventHandler getAllEquipmentCompleted;
        
        public event getStockTransfersByFiltersCompletedEventHandler getStockTransfersByFiltersCompleted;
        
        public event getAllProductListingCompletedEventHandler getAllProductListingCompleted;
        
        public event getStoragesByStoragebinCodeAndBarcodeCompletedEventHandler getStoragesByStoragebinCodeAndBarcodeCompleted;
        
        public event getAllCustomerCompletedEventHandler getAllCustomerCompleted;
        
        public event getProductsByFiltersCompletedEventHandler getProductsByFiltersCompleted;
        
        public event getPicklistWherePicklistitemsInProgressOrProcessedCompletedEventHandler getPicklistWherePicklistitemsInProgressOrProcessedCompleted;
        
        public event getPicklistOrderItemsByPicklistOrderIdCompletedEventHandler getPicklistOrderItemsByPicklistOrderIdCompleted;
        
        /// <summary>
        /// Subscribe before starting the call. The completion methods in this class read their
        /// event only at the moment the reply is posted back.
        /// </summary>
        public event setPicklistItemsCompletedEventHandler setPicklistItemsCompleted;
        
        public event getTransactionIdsCompletedEventHandler getTransactionIdsCompleted;
        
        public event setStockTransferItemImageCompletedEventHandler setStockTransferItemImageCompleted;
        
        public event getStoragesByStoragebinCodeAndReferenceNoCompletedEventHandler getStoragesByStoragebinCodeAndReferenceNoCompleted;
        
        public event getPicklistOrderByIdCompletedEventHandler getPicklistOrderByIdCompleted;
        
        public event getContainerBySerialNoCompletedEventHandler getContainerBySerialNoCompleted;
        
        public event getAllParcelTypesCompletedEventHandler getAllParcelTypesCompleted;
        
        public event getProductionOrderByOrderNoCompletedEventHandler getProductionOrderByOrderNoCompleted;
        
        public event setStockTransferAsyncEndCompletedEventHandler setStockTransferAsyncEndCompleted;
        
        public event getStorageLocationTypesByUserCompletedEventHandler getStorageLocationTypesByUserCompleted;
        
        public event getStorageLocationByStoragebinCodeInStorageCompletedEventHandler getStorageLocationByStoragebinCodeInStorageCompleted;
        
        public event setStorageLocationCompletedEventHandler setStorageLocationCompleted;
        
        public event getStoragesByProductAndStoragebinCodeCompletedEventHandler getStoragesByProductAndStoragebinCodeCompleted;
        
        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;
        
        public event updateParcelsCompletedEventHandler updateParcelsCompleted;
        
        public event getAllMessageCompletedEventHandler getAllMessageCompleted;
        
        public event getPicklistOrdersWithoutItemsByStorageCompletedEventHandler getPicklistOrdersWithoutItemsByStorageCompleted;
        
        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;
        
        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;
        
        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;
        
        public event updatePicklistItemsCompletedEventHandler updatePicklistItemsCompleted;
        
        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;
        
        public event getPicklistOrdersWithoutItemsCompletedEventHandler getPicklistOrdersWithoutItemsCompleted;
        
        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;
        
        public event setSignCompletedEventHandler setSignCompleted;
        
        public event getAllClientsCompletedEventHandler getAllClientsCompleted;
        
        public event getPicklistOrdersWithLimitCompletedEventHandler getPicklistOrdersWithLimitCompleted;
        
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        
        public event setReminderCompletedEventHandler setReminderCompleted;
        
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        
        public event getPicklistOrdersWithoutItemsByArticleNoCompletedEventHandler getPicklistOrdersWithoutItemsByArticleNoCompleted;
        
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        
        /// <summary>
        /// A handler added after the reply has been posted does not receive it; a reply is not
        /// stored for handlers that subscribe later.
        /// </summary>
        public event loginCompletedEventHandler loginCompleted;
        
        public event setPicklistAsyncBeginCompletedEventHandler setPicklistAsyncBeginCompleted;
        
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;

        /// <summary>
        /// One delegate per event serves all calls of that operation on this instance. If two calls
        /// overlap, both replies reach the same handlers, and only the userState given to the Async
        /// overload tells them apart.
        /// </summary>
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        /// <summary>
        /// The element name comes from the parameter name. Renaming a parameter here changes what
        /// the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke blocks the calling thread until the whole reply is read, and it maps the
            // array to the method's parameters by position, so the order here must match the
            // signature. afterImporttimeSpecified is not sent as an element of its own because of
            // its XmlIgnore attribute. It decides whether afterImporttime is written at all, so
            // passing false leaves the date out even when afterImporttime holds a value.
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The first result is the deserialized count element, and the cast unboxes it to long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell replies to several such calls apart by
        /// state.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the request and returns without waiting. The outcome arrives later through the
        /// countAllCommentsCompleted event, with userState carried through unchanged.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is built only on the first async call and cached in the field,
            // so later calls reuse the same delegate.
            if ((this.countAllCommentsOperationCompleted == null)) {
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // InvokeAsync captures the current SynchronizationContext when the call starts. It
            // posts the callback through that context, so with a UI context the completion method
            // and the event run on the thread that started the call. Failures of the exchange are
            // reported through Error in the event args rather than thrown here.
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The argument arrives as object because SendOrPostCallback takes a single object. The
        /// cast below holds because InvokeAsync posts an InvokeCompletedEventArgs.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, including any Error it carries, and nothing
            // signals the loss.
            if ((this.countAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. This method does
                // not look at Error, so a handler has to check Error and Cancelled before it
                // relies on the result.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the user element. The reply's repeated productcustomerprices elements are
        /// gathered into one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The array has one entry, matching the single user parameter.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // The first result is the whole deserialized array; it is not an element of it.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user) {
            this.getAllProductCustomerPriceAsync(user, null);
        }
        
        /// <summary>
        /// The same pattern as countAllCommentsAsync. The call returns at once and the array
        /// arrives through getAllProductCustomerPriceCompleted.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            // The cached callback is created once per instance for this operation and shared by
            // every later call.
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // The SynchronizationContext captured here decides which thread raises the completed
            // event.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once InvokeAsync has finished the exchange.
        /// </summary>
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            // A reply with no handler attached is discarded.
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the raw results array. A handler that reads it gets the
                // freight carriers only when Error is null and Cancelled is false.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same literal binding applies here: the parameter name is the element name sent
        /// to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends just the user element. The reply's repeated freightCarrier elements are
            // collected into the returned array.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            // Casts the first result to the array type declared on the return element.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so replies to several overlapping calls look alike to a
        /// handler.
        /// </summary>
        public void getAllFreightCarrierAsync(user user) {
            this.getAllFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// Returns at once. The array reaches the caller only through
        /// getAllFreightCarrierCompleted.
        /// </summary>
        public void getAllFreightCarrierAsync(user user, object userState) {
            // The callback field starts null. It is filled on the first async call and kept for
            // the lifetime of the proxy.
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// The single entry point posted back by InvokeAsync for this operation.
        /// </summary>
        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            // Checks for subscribers at completion time, not when the call starts.
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the reply unchanged, so the userState given to
                // getAllFreightCarrierAsync comes back to the handler as is.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every product in one response. The blocking call keeps the thread waiting until
        /// the whole array is read and deserialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only request element.
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // Casts the first result to a product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getAllProductsAsync(user user) {
            this.getAllProductsAsync(user, null);
        }
        
        /// <summary>
        /// Non-blocking variant. The thread is freed while the possibly large product list is
        /// transferred.
        /// </summary>
        public void getAllProductsAsync(user user, object userState) {
            // The callback is created once and reused, so repeated calls add no new delegates.
            if ((this.getAllProductsOperationCompleted == null)) {
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // The products arrive later in getAllProductsCompletedEventArgs, posted to the context
            // current at this point.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back with the InvokeCompletedEventArgs for one getAllProducts call.
        /// </summary>
        private void OngetAllProductsOperationCompleted(object arg) {
            // If no handler is attached, the product array built from the reply is dropped.
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation flag and userState without inspecting any of
                // them.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the user and the barcode string as sibling elements. A null barcode is left out of
        /// the request, not sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The order user, barcode must match the parameter order, because Invoke maps the
            // values by position.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            // Casts the first result to the storage array named by the storage return element.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode) {
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        
        /// <summary>
        /// Starts the barcode lookup without blocking. The result comes through
        /// getStoragesByBarcodeCompleted.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            // Builds the callback only on the first call.
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // Uses the same argument order as the synchronous variant. userState is not sent to
            // the server; it only travels to the event.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the SynchronizationContext captured when the call started.
        /// </summary>
        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            // A reply that finds no subscriber is lost.
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the userState back and can use it to match this reply to the
                // barcode it asked for.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the reply's storageSections elements as a plain string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // Casts the first result to a string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        
        /// <summary>
        /// The list of storage sections arrives through the
        /// getAllStorageLocationDistinctStorageSectionCompleted event.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            // The callback for this operation is created once and cached.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // Returns at once. Failures of the exchange reach the handler as Error rather than
            // being thrown here.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by InvokeAsync once the reply has been read.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            // Checks for handlers only now, so subscribing late misses this reply.
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results through. The handler should check Error and Cancelled
                // first.
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both filters are sent as elements next to the user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The argument order user, queryFilter, customFilter must match the signature, because
            // Invoke maps by position. A null filter object is left out of the request.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Casts the first result to the stockTransferOrder array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Asynchronous form of the filtered stock transfer order query.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback on first use and keeps it for later calls.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // The filter objects are serialized when the request is sent, so changes made to them
            // after the call starts may or may not be included.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when getStockTransferOrdersByFiltersAsync was called.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            // A reply with no handler attached is discarded.
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // userState is passed through unchanged so a handler can match this reply to the
                // filters it sent.
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters are named arg0 and arg1. Under this literal wrapped binding those names
        /// are the element names in the request, so they have to stay as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // arg0 is the user and arg1 the string, in that order.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // Unlike most operations here, the result is a single stockTransferOrder, not an
            // array.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// The names arg0 and arg1 appear here as well; only the synchronous signature's names
        /// shape the request elements.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            // The callback is built once and reused.
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // Sends the same two values in the same order as the synchronous call.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back with the reply for one getStockTransferOrderByDocumentNo call.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            // With no handler attached, the reply is dropped.
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation flag and userState through unchanged.
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single settings object for the key string, which is sent next to the user
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // The order user, key must match the parameter order.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // Casts the first result to settings.
            return ((settings)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the general overload.
        /// </summary>
        public void getSettingByKeyAsync(user user, string key) {
            this.getSettingByKeyAsync(user, key, null);
        }
        
        /// <summary>
        /// The settings object reaches the caller through getSettingByKeyCompleted.
        /// </summary>
        public void getSettingByKeyAsync(user user, string key, object userState) {
            // Creates the cached callback on first use.
            if ((this.getSettingByKeyOperationCompleted == null)) {
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // Returns at once. The captured context decides where the event runs.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion step for getSettingByKey, posted back by InvokeAsync.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg) {
            // A reply that finds no subscriber is discarded.
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw results together with Error and Cancelled.
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute. The reply's value comes back through the ref parameter
        /// pricechange instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The current pricechange object is sent between user and requestParams, and this
            // order must match the signature.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // Replaces the caller's variable with the object deserialized from the reply.
            // Afterwards the caller holds a new instance, not the one it passed in.
            pricechange = ((priceChange)(results[0]));
        }
        
        /// <summary>
        /// pricechange is taken by value here, so the caller's variable is never updated. The
        /// changed object is available only in the completion event's results.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }
        
        /// <summary>
        /// Starts the price change without blocking. The outcome arrives through
        /// setPriceChangeCompleted.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            // The callback is built once per instance.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // Sends the same three values in the same order as the synchronous call.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the SynchronizationContext captured when setPriceChangeAsync was called.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            // Without a subscriber, the reply and any Error are lost.
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array handed on here holds the price change object returned by the
                // server.
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
