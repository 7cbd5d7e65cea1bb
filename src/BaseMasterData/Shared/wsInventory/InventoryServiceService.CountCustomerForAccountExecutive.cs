/*
 * Client calls to an inventory SOAP web service: customer and equipment counts, stock transfer and
 * production orders, stock transfer order items, stock correction items, product container types,
 * storage location suggestions, users per storage, products by EAN, product size grids and two
 * version strings. Each operation has a blocking method and two Async overloads. The blocking
 * method calls Invoke and casts the first result entry. The Async overloads create one
 * SendOrPostCallback per operation on first use, keep it, and pass it to InvokeAsync. When a call
 * ends, that callback reaches a private handler, which wraps the raw results in typed event args
 * and raises the matching Completed event if anyone subscribed.
 */
namespace BaseMasterData.Shared.wsInventory {
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke looks up this method's SOAP metadata by name and matches the array entries by
            // position to this method's parameters, so the order must stay user, accountexecutive,
            // afterImporttime, afterImporttimeSpecified. The last flag is not sent as its own
            // element: XmlSerializer reads a bool named after a member plus Specified as that
            // member's presence flag. When it is false, no afterImporttime element is written and
            // the date value is ignored. When it is true, the date is written.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport error,
            // so this cast only runs for a successful reply. The deserialized count element is the
            // first entry and is unboxed to long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // This overload passes a null userState, so the completion event carries null in
            // UserState. Callers that start several requests and need to tell the replies apart
            // should use the overload that takes a state object.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is built on the first asynchronous call and stored in the
            // field, so every later call on this instance reuses the same delegate.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the base class's
                // raw completion data into the typed countCustomerForAccountExecutive event.
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the stored callback
            // is posted through the synchronization context that was current when this call
            // started, so on a UI thread the completion runs back on that thread. The arguments
            // keep the same positional order as in the blocking call, including the presence flag
            // for the date.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured context when an asynchronous countCustomerForAccountExecutive
        /// call ends. arg is the InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are dropped without a trace. Handlers
            // must be attached by the time the call completes, not just when the Async method is
            // called.
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs. Results is filled only on success, and Error carries
                // any exception from the call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are copied into the typed args. Subscribers should check Error
                // and Cancelled before reading the count.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The return mapping uses XmlElement, so each repeated
            // stockTransferOrders element in the reply becomes one array entry; the entries are
            // not read from a wrapper element.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // The first result entry is the deserialized array, cast here to stockTransferOrder[].
            // A fault throws inside Invoke before this line.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            // Delegates with a null userState, so the completion event's UserState is null.
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            // Same lazy, one-time creation of the completion delegate as for the other operations.
            // The field keeps it for the life of the instance.
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                // Binds the callback to the handler that raises
                // getStockTransferOrderWithoutItemsCompleted.
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            // The single user argument is sent. Control returns before the service answers, and
            // the reply comes only through the Completed event.
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class's completion data into
        /// getStockTransferOrderWithoutItemsCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            // No subscriber means the fetched orders or the error are discarded.
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so an error from
                // the call reaches the subscriber inside the args rather than as a thrown
                // exception.
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user. The productionOrders elements of the reply are collected into
            // the array by XmlSerializer.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // Unchecked cast of the first result entry. Its type comes from the return attribute's
            // mapping to productionOrder[].
            return ((productionOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // The null userState leaves the completion's UserState empty.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // Creates the completion callback once and keeps it for later calls.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // Starts the non-blocking request with the user as the only argument.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into
        /// getAllProductionOrderWithoutItemsCompletedEventArgs.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached. Errors arrive in the args instead of
                // being thrown.
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The stock transfer order id goes out as a plain string element after the user, in
            // this parameter order. A null id is omitted from the request rather than sent as an
            // empty element.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Repeated stockTransferOrderItems elements in the reply become the array entries.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Delegates with a null userState.
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // The callback is built on the first use and reused afterwards.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // Same two arguments and order as the blocking call, sent without waiting for the
            // reply.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStockTransferOrderItemsByStockTransferOrderIdCompleted with the items, or with
        /// the failure when the call failed.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into the typed args. Nothing is raised when no
                // handler is attached.
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The operation returns nothing, so the result of Invoke is not read. The array is
            // written as repeated stockcorrectionitem elements with no wrapper, one per entry, so
            // an empty or null array sends no items. Invoke still blocks and throws on a fault,
            // and that exception is the only sign that the write failed.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <remarks/>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            // Delegates with a null userState. The caller learns of completion only through
            // setStockCorrectionItemCompleted.
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        /// <remarks/>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            // Lazy one-time creation of the completion delegate, as for the other operations.
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // Sends the user and the item array without waiting. A failure shows up later in the
            // event's Error, not as an exception here.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void setStockCorrectionItem call.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other handlers, this one uses the plain AsyncCompletedEventArgs with
                // no Results, since the operation returns no data. Subscribers see only Error,
                // Cancelled and UserState.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // Sends the user and the product id as a string, in that order.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // The productContainerTypes elements of the reply are collected into the returned
            // array.
            return ((productContainerType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            // Delegates with a null userState.
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        /// <remarks/>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            // Creates the completion callback once per instance.
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // Starts the request without blocking. Arguments follow the same order as the blocking
            // call.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into getProductContainerTypesByProductIdCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached. A failed call delivers its exception
                // through the args.
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // Six arguments, matched by position to the parameters above. quantitySpecified is
            // consumed by XmlSerializer as the presence flag for quantity. For example, quantity
            // 5.0 with quantitySpecified false sends no quantity element, while true sends 5.0. A
            // null product or currentStorageLocation is left out of the request rather than
            // written as an empty element.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // Repeated storageLocations elements in the reply become the entries of the returned
            // array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            // Passes every argument through unchanged and adds a null userState.
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        /// <remarks/>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // Builds the completion delegate once and stores it for reuse.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The argument order must match the blocking call exactly, including the flag right
            // after the quantity it controls.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into suggestStorageLocationForProductCompletedEventArgs.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the suggested locations in Results, or the failure in Error.
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // The first user is the caller sent with every operation. The storage string follows
            // it, in that order.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // Repeated users elements in the reply are returned as a user array.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage) {
            // Delegates with a null userState.
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // Creates the completion callback on the first asynchronous call only.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // Sends user and storage in the same order as the blocking call, without waiting.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result into getAllUserByStorageCompletedEventArgs.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when subscribed. A transport error or SOAP fault arrives in Error.
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Sends the user and the EAN as a string element, in that order.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // The products elements of the reply are returned as an array, since a single EAN
            // lookup can yield several entries.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByEanAsync(user user, string ean) {
            // Delegates with a null userState.
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getProductByEanAsync(user user, string ean, object userState) {
            // One-time creation of the completion delegate.
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // Non-blocking call with the same two arguments as the synchronous version.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into getProductByEanCompletedEventArgs.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results and status into the typed args. Nothing happens without a
                // subscriber.
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // The operation takes no parameters, so an empty array is passed. The Wrapped style
            // still puts a getVersionInfo element in the request body.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The versioninfo element of the reply is read back as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInfoAsync() {
            // Delegates with a null userState.
            this.getVersionInfoAsync(null);
        }
        
        /// <remarks/>
        public void getVersionInfoAsync(object userState) {
            // Creates the completion callback once per instance.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // Starts the parameterless call. A new empty argument array is allocated on each call.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply into getVersionInfoCompletedEventArgs.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached.
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // Repeated productSizeGrids elements in the reply become the array entries.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user) {
            // Delegates with a null userState.
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user, object userState) {
            // Creates the completion delegate on the first use.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // Starts the request with the user as the only argument.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into getAllProductSizeGridCompletedEventArgs.
        /// </summary>
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the size grids or the error. Without one, the reply is lost.
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // Parameterless like getVersionInfo, but it calls a separate operation whose reply
            // element is version.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // The version element is read back as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync() {
            // Delegates with a null userState.
            this.getGlobalVersionAsync(null);
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync(object userState) {
            // Builds the callback once and keeps it in the field.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // Starts the parameterless call without blocking.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply into getGlobalVersionCompletedEventArgs.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg) {
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when someone subscribed.
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Works like countCustomerForAccountExecutive without the account executive argument.
            // afterImporttimeSpecified decides whether afterImporttime is written at all: false
            // leaves the date out of the request, and the flag itself is never sent.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count element of the reply is unboxed to long. A fault throws inside Invoke
            // before this cast.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Delegates with a null userState, keeping the date and its flag.
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // One-time creation of the completion delegate.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Same positional order as the blocking call: user, date, then the flag for the date.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous countAllEquipment call on the captured context.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg) {
            // No subscriber means the count or error is discarded.
            if ((this.countAllEquipmentCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here, so the cast
                // holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the count from the
                // typed args.
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
