/*
 * Client-side SOAP stubs for an inventory web service: each remote operation gets a blocking
 * method that sends its arguments through the base class's Invoke and casts the returned object
 * array, plus an event-based asynchronous pair. The asynchronous overloads all go through
 * InvokeAsync with a per-operation SendOrPostCallback that is created on first use and kept in a
 * field. That callback later fires a matching completion event with a typed argument object.
 * Documentation warning 1591 is suppressed here and restored after the namespace.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsInventory {
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal, wrapped style: the three parameters are written as unqualified child
        /// elements inside one wrapper element named after the operation, and the reply is expected
        /// to wrap a single unqualified storageLocation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Invoke serializes the argument array in order, posts the request to the client's Url
            // and blocks until the reply is deserialized; a SOAP fault or transport failure
            // surfaces as an exception here rather than as a null result.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // Index 0 holds the deserialized return element; the cast is a plain reference cast,
            // so an empty reply body gives null rather than an empty storageLocation.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the caller cannot later single out
        /// this call by token.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <summary>
        /// The userState object travels unchanged to the completion event's UserState and is the
        /// token CancelAsync matches on, so callers that run several lookups at once should give
        /// each call its own object.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            // The callback delegate is built once and then reused by every later asynchronous call
            // on this instance, instead of being allocated per request.
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            // InvokeAsync returns at once; the reply is later delivered to the stored callback on
            // the synchronization context that was current when this method ran.
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the library's InvokeCompletedEventArgs and rewraps it in the operation-specific
        /// args type that exposes the typed result.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            // With no subscriber the completed reply, and any Error it carries, is dropped without
            // notice.
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as-is; an error or
                // cancellation is reported through the event arguments, not thrown on this thread.
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is declared because the method is void; the reply's single element
        /// is mapped back onto the ref parameter instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // The storageLocation passed in is serialized as the request body, next to the user
            // element.
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // The caller's variable is overwritten with the object deserialized from the reply, so
            // any reference held elsewhere to the old instance keeps the pre-call state.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Unlike the blocking call, the asynchronous form takes the storageLocation by value; the
        /// server's updated copy is reachable only through the completion event's results.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <summary>
        /// Same lazy-callback and userState rules as the other asynchronous operations in this
        /// class.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setStorageLocation; its typed args carry the object array whose
        /// element 0 is the returned storageLocation.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through, so subscribers must check them before
                // reading any result.
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array return is mapped with XmlElement, so the reply holds repeated sibling
        /// inventorySection elements rather than a single wrapping array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventorySection", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventorySection[] getInventorySectionsForInventoryInstance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // inventoryInstanceId is sent as a plain string; no format check happens on the client
            // side.
            object[] results = this.Invoke("getInventorySectionsForInventoryInstance", new object[] {
                        user,
                        inventoryInstanceId});
            // The deserialized sections come back at index 0 and are cast straight to the array
            // type.
            return ((inventorySection[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getInventorySectionsForInventoryInstanceAsync(user user, string inventoryInstanceId) {
            this.getInventorySectionsForInventoryInstanceAsync(user, inventoryInstanceId, null);
        }
        
        /// <summary>
        /// Queues the section lookup without blocking; the sections arrive through the completion
        /// event.
        /// </summary>
        public void getInventorySectionsForInventoryInstanceAsync(user user, string inventoryInstanceId, object userState) {
            // Lazily creates the completion callback once per client instance.
            if ((this.getInventorySectionsForInventoryInstanceOperationCompleted == null)) {
                this.getInventorySectionsForInventoryInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventorySectionsForInventoryInstanceOperationCompleted);
            }
            this.InvokeAsync("getInventorySectionsForInventoryInstance", new object[] {
                        user,
                        inventoryInstanceId}, this.getInventorySectionsForInventoryInstanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw InvokeCompletedEventArgs into the section-specific args type before
        /// raising the event.
        /// </summary>
        private void OngetInventorySectionsForInventoryInstanceOperationCompleted(object arg) {
            if ((this.getInventorySectionsForInventoryInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventorySectionsForInventoryInstanceCompleted(this, new getInventorySectionsForInventoryInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Repeated storages elements in the reply are collected into one array; the request
        /// carries a complex product element alongside two scalar ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The product argument is serialized as a full nested element using its own XML
            // mapping, not reduced to a key.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // Element 0 of the result array is the collected storage array.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <summary>
        /// Arguments are captured into the object array at call time, so later changes to the
        /// product object's fields before the send may still be picked up, since the array holds
        /// the reference.
        /// </summary>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the storage lookup; returns silently when nobody subscribed.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user element and returns every stockTransferOrders element in the reply
        /// as one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request body carries just the user, so the server decides the scope of the
            // result set.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // Casts element 0 to the order array; absent elements leave it null.
            return ((stockTransferOrder[])(results[0]));
        }
        
        public void getAllStockTransferOrdersAsync(user user) {
            this.getAllStockTransferOrdersAsync(user, null);
        }
        
        /// <summary>
        /// userState is optional and returned through the completion args.
        /// </summary>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // Single-argument request array, delivered to the lazily created callback.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps results for getAllStockTransferOrdersCompleted subscribers, if there are any.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeInventoryItemsByInventoryOrderIdAndStorageBinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryOrderId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageBinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int @return, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool returnSpecified) {
            // Only the three inputs are sent; the out parameters exist only on the reply side.
            object[] results = this.Invoke("removeInventoryItemsByInventoryOrderIdAndStorageBinCode", new object[] {
                        user,
                        inventoryOrderId,
                        storageBinCode});
            // Element 0 is the returned integer; the cast unboxes it, so the element must be an
            // int.
            @return = ((int)(results[0]));
            // Element 1 reports whether the optional return element was present in the reply.
            returnSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Delegates with a null userState token.
        /// </summary>
        public void removeInventoryItemsByInventoryOrderIdAndStorageBinCodeAsync(user user, string inventoryOrderId, string storageBinCode) {
            this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeAsync(user, inventoryOrderId, storageBinCode, null);
        }
        
        /// <summary>
        /// The asynchronous form has no out parameters; the integer and its flag arrive only inside
        /// the completion event's results, in the same order as the blocking call.
        /// </summary>
        public void removeInventoryItemsByInventoryOrderIdAndStorageBinCodeAsync(user user, string inventoryOrderId, string storageBinCode, object userState) {
            if ((this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeOperationCompleted == null)) {
                this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveInventoryItemsByInventoryOrderIdAndStorageBinCodeOperationCompleted);
            }
            this.InvokeAsync("removeInventoryItemsByInventoryOrderIdAndStorageBinCode", new object[] {
                        user,
                        inventoryOrderId,
                        storageBinCode}, this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the two-element result array to the typed args for the removal operation.
        /// </summary>
        private void OnremoveInventoryItemsByInventoryOrderIdAndStorageBinCodeOperationCompleted(object arg) {
            if ((this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw results at positions 0 and 1, matching the
                // synchronous unpacking order.
                this.removeInventoryItemsByInventoryOrderIdAndStorageBinCodeCompleted(this, new removeInventoryItemsByInventoryOrderIdAndStorageBinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares the stockTransferOrders element name with the unfiltered variant but sends two
        /// storage strings and a free-form filter string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // Argument order here fixes the order of child elements in the wrapped request, so
            // parameters must not be reordered without changing the service contract.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // Returns the repeated reply elements as one cast array at index 0.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the filtered order lookup.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <summary>
        /// The four query values are packed into the same order used by the blocking call.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            // Starts the filtered lookup; completion goes to the stored callback.
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the filtered-order results for subscribers; drops them if none are attached.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The count is returned through out parameters with the same Specified pattern as the
        /// removal call, using a long so that large totals are carried without narrowing to int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool counterSpecified) {
            // objectName and the structured requestParams element are sent together; requestParams
            // is serialized as a nested complex element.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // Unboxes element 0 as a long; counter is meaningful only if counterSpecified is true.
            counter = ((long)(results[0]));
            // Element 1 is the flag saying whether the counter element appeared in the reply.
            counterSpecified = ((bool)(results[1]));
        }
        
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        /// <summary>
        /// The asynchronous count delivers counter and counterSpecified only through the event
        /// args, at result positions 0 and 1.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the count; forwards Results, Error, Cancelled and UserState
        /// unchanged.
        /// </summary>
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            if ((this.countObjectsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-object lookup by id; the reply's inventoryInstance element becomes the return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryInstance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryInstance getInventoryInstanceById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // Sends the user and the instance id string as the two wrapped request children.
            object[] results = this.Invoke("getInventoryInstanceById", new object[] {
                        user,
                        inventoryInstanceId});
            // An empty reply casts to null, so callers need a null check before using the
            // instance.
            return ((inventoryInstance)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void getInventoryInstanceByIdAsync(user user, string inventoryInstanceId) {
            this.getInventoryInstanceByIdAsync(user, inventoryInstanceId, null);
        }
        
        /// <summary>
        /// Uses the shared lazy-callback pattern before calling InvokeAsync.
        /// </summary>
        public void getInventoryInstanceByIdAsync(user user, string inventoryInstanceId, object userState) {
            if ((this.getInventoryInstanceByIdOperationCompleted == null)) {
                this.getInventoryInstanceByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryInstanceByIdOperationCompleted);
            }
            this.InvokeAsync("getInventoryInstanceById", new object[] {
                        user,
                        inventoryInstanceId}, this.getInventoryInstanceByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getInventoryInstanceByIdCompleted with typed args only if something is
        /// subscribed.
        /// </summary>
        private void OngetInventoryInstanceByIdOperationCompleted(object arg) {
            if ((this.getInventoryInstanceByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventoryInstanceByIdCompleted(this, new getInventoryInstanceByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way in effect: the reply carries no data, so success is signalled only by the call
        /// returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countedInventoryItemsAndExport([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("inventoryitemlist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventoryItem[] inventoryitemlist) {
            // The item array is serialized as repeated inventoryitemlist elements; the returned
            // object array is ignored.
            this.Invoke("countedInventoryItemsAndExport", new object[] {
                        user,
                        inventoryitemlist});
        }
        
        public void countedInventoryItemsAndExportAsync(user user, inventoryItem[] inventoryitemlist) {
            this.countedInventoryItemsAndExportAsync(user, inventoryitemlist, null);
        }
        
        /// <summary>
        /// The completion event for this operation carries no result, only error, cancellation and
        /// userState.
        /// </summary>
        public void countedInventoryItemsAndExportAsync(user user, inventoryItem[] inventoryitemlist, object userState) {
            if ((this.countedInventoryItemsAndExportOperationCompleted == null)) {
                this.countedInventoryItemsAndExportOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountedInventoryItemsAndExportOperationCompleted);
            }
            this.InvokeAsync("countedInventoryItemsAndExport", new object[] {
                        user,
                        inventoryitemlist}, this.countedInventoryItemsAndExportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because there is nothing to return, no operation-specific args type is needed here.
        /// </summary>
        private void OncountedInventoryItemsAndExportOperationCompleted(object arg) {
            if ((this.countedInventoryItemsAndExportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs, dropping invokeArgs.Results; subscribers
                // learn only whether the export failed or was cancelled.
                this.countedInventoryItemsAndExportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of parcels as repeated parcels elements and expects an empty reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // No result is read; faults propagate as exceptions from Invoke.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        public void updateParcelsAsync(user user, parcel[] parcels) {
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <summary>
        /// Asynchronous batch update; outcome is reported only through updateParcelsCompleted.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the export handler, this raises the event with base AsyncCompletedEventArgs because
        /// there is no payload.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            if ((this.updateParcelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach subscribers.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns all message elements in the reply as a single array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-element request array holding the user.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // Element 0 is the collected message array, null when no elements came back.
            return ((message[])(results[0]));
        }
        
        public void getAllMessageAsync(user user) {
            this.getAllMessageAsync(user, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then queues the request with the caller's userState.
        /// </summary>
        public void getAllMessageAsync(user user, object userState) {
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the message results in typed args for getAllMessageCompleted subscribers.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped document/literal like the others; inventoryId plus two complex filter elements
        /// are sent, and each repeated inventoryRecount element in the reply becomes one array
        /// item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryRecount", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryRecount[] getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter)
        {
            // queryFilter and customFilter are serialized as nested elements in this order after
            // the id.
            object[] results = this.Invoke("getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter});
            // Casts element 0 to the recount array; a reply with no recount elements yields null.
            return ((inventoryRecount[])(results[0]));
        }
    }
}

#pragma warning restore 1591
