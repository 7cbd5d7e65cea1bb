/*
 * Wraps a remote SOAP service that covers goods receipts, price changes, storage locations, stock
 * transfer orders, stock corrections, product data, label printing and version queries. Each
 * operation comes in two forms: a blocking method and an event-based async pair. A blocking method
 * packs its arguments into an object array in parameter order, passes it to the base class's
 * Invoke, and casts the first returned element to the declared type. An async overload creates its
 * SendOrPostCallback once, stores it in a field and reuses it on later calls, then calls
 * InvokeAsync. When that call finishes, a private handler unpacks InvokeCompletedEventArgs and
 * raises the matching Completed event, but only if a handler is attached. Every operation uses the
 * same request and response namespace, literal encoding and wrapped parameters, so the arguments
 * travel as unqualified child elements of one wrapper element.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Parameter order and element names must match what the service expects exactly. The
        /// empty SOAPAction string is sent as-is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("goodsReceipt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public goodsReceipt getGoodsReceiptByPurchaseOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderId) {
            // Invoke serializes the array into the wrapper element, sends it, and blocks until the
            // response is parsed. A SOAP fault comes back as a SoapException thrown from here, so
            // on failure the cast below is never reached.
            object[] results = this.Invoke("getGoodsReceiptByPurchaseOrderId", new object[] {
                        user,
                        purchaseOrderId});
            // results[0] holds the deserialized goodsReceipt element. If the response has no such
            // element, the value is null and the cast passes it through without throwing.
            return ((goodsReceipt)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The result still arrives only through the
        /// getGoodsReceiptByPurchaseOrderIdCompleted event.
        /// </summary>
        public void getGoodsReceiptByPurchaseOrderIdAsync(user user, string purchaseOrderId) {
            this.getGoodsReceiptByPurchaseOrderIdAsync(user, purchaseOrderId, null);
        }

        /// <summary>
        /// userState is passed through unchanged and comes back as UserState in the completed event
        /// args, so a caller can tell overlapping requests apart.
        /// </summary>
        public void getGoodsReceiptByPurchaseOrderIdAsync(user user, string purchaseOrderId, object userState) {
            // The delegate is built on the first async call and kept in the field. Later calls
            // find it set and reuse it instead of allocating a new one.
            if ((this.getGoodsReceiptByPurchaseOrderIdOperationCompleted == null)) {
                this.getGoodsReceiptByPurchaseOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGoodsReceiptByPurchaseOrderIdOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted through the synchronization
            // context current at this call, so in a UI application the handler runs on the thread
            // that started the request.
            this.InvokeAsync("getGoodsReceiptByPurchaseOrderId", new object[] {
                        user,
                        purchaseOrderId}, this.getGoodsReceiptByPurchaseOrderIdOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class when the request finishes,
        /// fails or is cancelled.
        /// </summary>
        private void OngetGoodsReceiptByPurchaseOrderIdOperationCompleted(object arg) {
            // With no subscriber, nothing is raised and the outcome is dropped, including any
            // Error. A caller using the async form must attach the event before starting the call.
            if ((this.getGoodsReceiptByPurchaseOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args are rebuilt with this proxy as sender and carry the full Results array,
                // so a single handler can serve several proxy instances.
                this.getGoodsReceiptByPurchaseOrderIdCompleted(this, new getGoodsReceiptByPurchaseOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a price change along with request parameters. The service's version of the price
        /// change comes back through the ref parameter and replaces the caller's object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // pricechange sits in the array like any input. Its position also tells the base class
            // which slot the returned value belongs to.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // For a void method, Invoke returns only ref and out values, so results[0] is the
            // returned priceChange. After this line the caller's variable points to the
            // deserialized object, not the one passed in.
            pricechange = ((priceChange)(results[0]));
        }
        
        /// <summary>
        /// Unlike the blocking form, pricechange is taken by value and the caller's variable is
        /// never replaced. The returned price change is carried in the Results passed to
        /// setPriceChangeCompleted.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }

        /// <summary>
        /// Same shape as the blocking call: user, pricechange and requestParams, in that order,
        /// then the shared callback and the caller's state.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            // Built once and reused, as for the other async operations.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for setPriceChange. Its Results array has the returned priceChange as
        /// its first element.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            // Without a subscriber, both the returned price change and any error are discarded.
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A response with no such elements gives an empty array or null from the serializer, so
        /// callers must handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // storageLocationType is serialized as a child element of the wrapper after user.
            // Argument order has to follow the signature.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // The return element is an array marked with XmlElement, so each location arrives as a
            // repeated storageLocations sibling with no enclosing list element.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }

        /// <summary>
        /// Starts the same request without blocking. The result is reported through
        /// getAllStorageLocationByStorageLocationTypeCompleted.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            // The delegate is created once, on first use.
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base-class completion into the typed
        /// getAllStorageLocationByStorageLocationTypeCompleted event, which is raised only if a
        /// handler is attached.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries only the user element. The response is a list of repeated
        /// stockTransferOrders elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element argument array, because user is the only parameter.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // A missing list gives null and an empty list gives an empty array, so callers should
            // check for both before iterating.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }

        /// <summary>
        /// Async form. The outcome arrives through getStockTransferOrderWithoutItemsCompleted.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed event with the raw Results array. The order array is its first element.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the order id as a plain string element next to user. The items come back as
        /// repeated stockTransferOrderItems elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // user comes first, then stockTransferOrderId, matching the signature.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // The same null-or-empty handling applies as for the other array results.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }

        /// <summary>
        /// Async form of the item lookup. The same userState comes back in the event args.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Builds the callback once and reuses it afterwards.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion to getStockTransferOrderItemsByStockTransferOrderIdCompleted when
        /// someone listens.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The array parameter is flattened into repeated stockcorrectionitem elements directly
        /// under the wrapper. An empty or null array sends no item elements at all, only user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The returned array is not read, because the operation has no return value and no ref
            // or out parameters.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }

        /// <summary>
        /// Async form of the stock correction. Nothing comes back except success, error or
        /// cancellation.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            // Creates the callback once, on first use.
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }

        /// <summary>
        /// Handles completion of setStockCorrectionItem.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, completion is reported as a plain
                // AsyncCompletedEventArgs holding only Error, Cancelled and UserState. A handler
                // should check Error to learn whether the correction was accepted.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up the container types for a product id string. The types come back as repeated
        /// productContainerTypes elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // user, then productId.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // The cast yields null when the response holds no container types.
            return ((productContainerType[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }

        /// <summary>
        /// Async form. The result is delivered through
        /// getProductContainerTypesByProductIdCompleted.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            // The delegate is built lazily and cached.
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed completed event only if a handler is attached.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// quantitySpecified carries XmlIgnore, so it is never written as an element of its own. It
        /// only decides whether quantity is sent. Worked example: quantity 12.5 with the flag true
        /// sends 12.5; the same value with the flag false sends no quantity element; quantity 0
        /// with the flag true sends 0. The other arguments are sent as elements: user, product,
        /// quantityUnit and currentStorageLocation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // The flag still takes its slot in the array right after quantity, even though it is
            // not serialized. Leaving it out would shift quantityUnit and currentStorageLocation
            // into the wrong positions.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // The suggested locations come back as repeated storageLocations elements. The result
            // is null or empty when nothing is suggested.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Callers must still pass quantitySpecified true for the quantity
        /// to reach the service.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }

        /// <summary>
        /// Async form, taking the same six values in the same order.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // Creates the callback once and reuses it.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The argument array mirrors the blocking call, including the flag that is not
            // serialized.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion to suggestStorageLocationForProductCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both printtype and printcount use the Specified pattern. If either flag is false, that
        /// integer is omitted from the request even when set. For example, printcount 3 with
        /// printcountSpecified false sends no count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printGoodsReceiptItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("goodsreceiptitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceiptItem[] goodsreceiptitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // All eight values are passed in signature order, with each Specified flag directly
            // after its integer. goodsreceiptitems is flattened into repeated elements. The reply
            // carries no data, so the returned array is not read.
            this.Invoke("printGoodsReceiptItems", new object[] {
                        user,
                        goodsreceiptitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Passes a null userState. Both Specified flags still decide whether printtype and
        /// printcount are sent.
        /// </summary>
        public void printGoodsReceiptItemsAsync(user user, goodsReceiptItem[] goodsreceiptitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printGoodsReceiptItemsAsync(user, goodsreceiptitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }

        /// <summary>
        /// Async print request. Success or failure is reported through
        /// printGoodsReceiptItemsCompleted.
        /// </summary>
        public void printGoodsReceiptItemsAsync(user user, goodsReceiptItem[] goodsreceiptitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The callback is built on the first call only.
            if ((this.printGoodsReceiptItemsOperationCompleted == null)) {
                this.printGoodsReceiptItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintGoodsReceiptItemsOperationCompleted);
            }
            // Same eight-value array as the blocking print call, in the same order.
            this.InvokeAsync("printGoodsReceiptItems", new object[] {
                        user,
                        goodsreceiptitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printGoodsReceiptItemsOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the end of a print request.
        /// </summary>
        private void OnprintGoodsReceiptItemsOperationCompleted(object arg) {
            if ((this.printGoodsReceiptItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Print returns nothing, so only Error, Cancelled and UserState are passed on.
                // Without a subscriber, a print failure goes unnoticed.
                this.printGoodsReceiptItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The user type serves two roles: the caller argument and the element type of the returned
        /// users list. The storage string is sent as its own element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // user, then storage.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // The cast gives null when no users element is returned.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage) {
            this.getAllUserByStorageAsync(user, storage, null);
        }

        /// <summary>
        /// Async form. The result arrives through getAllUserByStorageCompleted.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // Creates the delegate once, on first use.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed event with the Results array when a handler is attached.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other operations, this one takes no arguments and sends no user element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // An empty argument array matches the empty parameter list. Passing any value here
            // would not match the method's signature.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // results[0] is the text of the versioninfo element, or null if the response leaves it
            // out.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getVersionInfoAsync() {
            this.getVersionInfoAsync(null);
        }

        /// <summary>
        /// Async form without arguments. Only the callback and the caller's state are passed on.
        /// </summary>
        public void getVersionInfoAsync(object userState) {
            // Built lazily and cached, as for every other operation.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion to getVersionInfoCompleted if anyone listens.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries only user. Size grids come back as repeated productSizeGrids
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element array holding user.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // The cast returns null when the response holds no size grids.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAllProductSizeGridAsync(user user) {
            this.getAllProductSizeGridAsync(user, null);
        }

        /// <summary>
        /// Async form. The result arrives through getAllProductSizeGridCompleted.
        /// </summary>
        public void getAllProductSizeGridAsync(user user, object userState) {
            // Creates the completion delegate on first use.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed event only if a handler is attached.
        /// </summary>
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is not interchangeable with the version info call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // Another call with no arguments. The reply is read from an element named version, not
            // versioninfo.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // The version text, or null if the element is missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getGlobalVersionAsync() {
            this.getGlobalVersionAsync(null);
        }

        /// <summary>
        /// Async form. The caller's state is returned in the completed event args.
        /// </summary>
        public void getGlobalVersionAsync(object userState) {
            // The callback field is filled once and reused, with
            // OngetGlobalVersionOperationCompleted as its target.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // No arguments are sent, so only the empty array, the cached callback and the state
            // are passed on.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
    }
}
