/*
 * Client-side calls to a SOAP inventory web service, built on the framework's
 * SoapHttpClientProtocol, with three shapes per remote operation. The synchronous method packs its
 * arguments into an object array in parameter order, blocks on Invoke and casts the first response
 * part to the return type. The Async overload pair queues the same operation through InvokeAsync,
 * and the shorter overload forwards a null user state. A private completion handler turns the
 * framework's InvokeCompletedEventArgs into the operation's own Completed event. Each operation
 * shares a lazily created callback field with its handler, and callers must subscribe to the
 * Completed event before starting an async call, or the result is dropped.
 */
namespace BaseMasterData.Shared.wsInventory {
    
    
    /// <remarks/>
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getInventorySectionsForInventoryInstanceByFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse one delegate instead of allocating one each time.
            if ((this.getInventorySectionsForInventoryInstanceByFiltersOperationCompleted == null)) {
                this.getInventorySectionsForInventoryInstanceByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventorySectionsForInventoryInstanceByFiltersOperationCompleted);
            }
            // The operation name must match the synchronous method that carries the SOAP
            // attribute, because the framework finds the serialization settings by that name. The
            // array must follow that method's parameter order. InvokeAsync returns at once, and
            // the callback is posted through the synchronization context captured at the call.
            this.InvokeAsync("getInventorySectionsForInventoryInstanceByFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter}, this.getInventorySectionsForInventoryInstanceByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback once the queued call finishes, fails or is
        /// cancelled. In a UI application this is usually the thread that started the call.
        /// </summary>
        private void OngetInventorySectionsForInventoryInstanceByFiltersOperationCompleted(object arg) {
            // With no handler subscribed, the response, including any error, is discarded without
            // notice.
            if ((this.getInventorySectionsForInventoryInstanceByFiltersCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, the Error, the Cancelled flag and the caller's token are
                // copied into the operation-specific args. A fault therefore arrives in Error
                // instead of being thrown on the calling thread.
                this.getInventorySectionsForInventoryInstanceByFiltersCompleted(this, new getInventorySectionsForInventoryInstanceByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // Invoke blocks until the reply arrives. With Wrapped style, user and
            // stockTransferOrderId are written as unqualified child elements inside one element
            // named after the operation. A SOAP fault or transport failure surfaces here as an
            // exception.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // results[0] is the deserialized stockTransfer element named in the return attribute.
            // If the reply carries no such element, the cast of null returns null rather than
            // throwing.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // The short overload passes null as user state, so the call carries no token that a
            // completion handler or CancelAsync could use to tell it apart from others.
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Same lazy set-up as every other operation. The field belongs to this operation
            // alone, so handlers for different operations never mix.
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // The synchronous method's name is reused here, so renaming it without updating both
            // strings breaks the proxy at run time, not at compile time.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the whole Results array. The stockTransfer value sits at
                // index 0 there, just as in the synchronous call.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The XmlIgnore-marked Specified flags are not sent as elements of their own. They
            // tell the serializer whether to write imageType and isDefault at all. For example,
            // imageType 3 with imageTypeSpecified false leaves imageType out of the request, so a
            // default 0 is not mistaken for a chosen value. mediaUpload is serialized as one
            // nested element.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The reply's transactionNumber element comes back as a plain string. Callers get no
            // other confirmation of the image upload from this method.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Forwards all eight arguments unchanged and adds a null user state.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Each Specified flag must stay directly behind its value in the array, mirroring the
            // synchronous signature. A swapped order would pair a flag with the wrong element.
            this.InvokeAsync("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setProductImageOperationCompleted, userState);
        }
        
        private void OnsetProductImageOperationCompleted(object arg) {
            if ((this.setProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A caller reading the transaction number from these args gets it from index 0 of
                // the Results array passed here.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventory getInventoryByInventoryOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryOrderId) {
            // Sends the user and the order id as two unqualified child elements of the wrapped
            // request.
            object[] results = this.Invoke("getInventoryByInventoryOrderId", new object[] {
                        user,
                        inventoryOrderId});
            // The inventory element of the reply is cast back to the proxy's inventory type. A
            // reply of another type fails here with an InvalidCastException.
            return ((inventory)(results[0]));
        }
        
        /// <remarks/>
        public void getInventoryByInventoryOrderIdAsync(user user, string inventoryOrderId) {
            // Null user state, as in every short overload in this class.
            this.getInventoryByInventoryOrderIdAsync(user, inventoryOrderId, null);
        }
        
        /// <remarks/>
        public void getInventoryByInventoryOrderIdAsync(user user, string inventoryOrderId, object userState) {
            if ((this.getInventoryByInventoryOrderIdOperationCompleted == null)) {
                this.getInventoryByInventoryOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryByInventoryOrderIdOperationCompleted);
            }
            // Queues the same two-part request as the synchronous call and returns without
            // waiting.
            this.InvokeAsync("getInventoryByInventoryOrderId", new object[] {
                        user,
                        inventoryOrderId}, this.getInventoryByInventoryOrderIdOperationCompleted, userState);
        }
        
        private void OngetInventoryByInventoryOrderIdOperationCompleted(object arg) {
            if ((this.getInventoryByInventoryOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventoryByInventoryOrderIdCompleted(this, new getInventoryByInventoryOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user travels in the request. The service decides from that alone which
            // storage locations come back.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // The reply is a repeated storageLocations element, read into one string array. The
            // code adds no deduplication of its own.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            // Null user state.
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // A single-element argument array, matching the one-parameter synchronous method.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array is reachable only through the Results copied into these args.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // firstResult and maxResults are written only when their flags are true. For example,
            // firstResult 20 with firstResultSpecified false sends no firstResult element, and the
            // service applies whatever it does when the element is absent.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // Each repeated products element in the reply becomes one entry of the product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            // All six arguments, flags included, pass through unchanged. The flags are never
            // inferred from the values, so a caller that sets maxResults must also set
            // maxResultsSpecified.
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // The argument order matches the synchronous method exactly: each value is followed by
            // its Specified flag.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product array reaches subscribers only through these args.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are serialized as nested objects, and how they narrow
            // the customer list is decided entirely by the service.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The repeated customers elements are read into one array.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Null user state.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // The same three-part request as the synchronous call, so both paths send identical
            // XML.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The customer array is carried inside the Results array copied here.
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // reminder is sent as it stands, and the service returns a reminder in the response
            // under the same element.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // The ref assignment replaces the caller's variable with the deserialized reply, so
            // the caller ends up holding a new object from the service, not the one it sent.
            reminder = ((reminder)(results[0]));
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder) {
            // The async form takes reminder by value. The caller's variable is never replaced, and
            // the service's version is available only from the completion args.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // Sends the reminder exactly as the synchronous path does.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        private void OnsetReminderOperationCompleted(object arg) {
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the reminder the service sent back, the same value the
                // synchronous call writes through its ref parameter.
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Takes no argument besides the user.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // Every productColorGrids element in the reply becomes one array entry.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user) {
            // Null user state.
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user, object userState) {
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // Queues the one-argument request.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // Identifies the storage by three values sent together: a whole product object, the
            // bin code and the batch number. A null string is sent as-is, with no local check.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // The storage element of the reply is cast to the proxy type. A missing element yields
            // null.
            return ((storage)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Forwards the four lookup values with a null user state.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // The argument order must match the synchronous signature: user, product, bin code,
            // batch number.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countedInventoryItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventoryItem inventoryitem) {
            // The operation has no return element, so the result array from Invoke is discarded.
            // Success means only that no exception was thrown.
            this.Invoke("countedInventoryItem", new object[] {
                        user,
                        inventoryitem});
        }
        
        /// <remarks/>
        public void countedInventoryItemAsync(user user, inventoryItem inventoryitem) {
            // Null user state.
            this.countedInventoryItemAsync(user, inventoryitem, null);
        }
        
        /// <remarks/>
        public void countedInventoryItemAsync(user user, inventoryItem inventoryitem, object userState) {
            if ((this.countedInventoryItemOperationCompleted == null)) {
                this.countedInventoryItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountedInventoryItemOperationCompleted);
            }
            // Queues the same two-part request. The completion reports only error, cancellation
            // and user state.
            this.InvokeAsync("countedInventoryItem", new object[] {
                        user,
                        inventoryitem}, this.countedInventoryItemOperationCompleted, userState);
        }
        
        private void OncountedInventoryItemOperationCompleted(object arg) {
            if ((this.countedInventoryItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other handlers, this one raises the framework's plain
                // AsyncCompletedEventArgs, because a void operation has no Results to wrap.
                this.countedInventoryItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array is sent as repeated storage elements and also comes back in the
            // reply, so the service can return it with changed contents.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The caller's array reference is replaced by the deserialized reply. Objects the
            // caller still holds from the old array are not updated.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // The async overloads take the array by value. The caller's reference stays unchanged,
            // and the service's array is available only through the completion args.
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The same four-part request as the synchronous path, in the same order.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned storage array is at index 0 of the Results copied into these args.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
