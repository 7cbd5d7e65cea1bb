/*
 * Client-side SOAP proxy methods for an inventory service, each offered as a blocking call and as
 * event-based asynchronous calls. A blocking call packs its arguments in order into an object
 * array and hands it to the base protocol's Invoke under the operation name. It then casts the
 * first returned entry to the expected type or, for a ref parameter, writes it back into the
 * caller's variable. An async call creates and caches a SendOrPostCallback in a per-operation
 * field and passes it with the same argument array to InvokeAsync; that callback later wraps the
 * InvokeCompletedEventArgs in operation-specific event args and raises the matching Completed
 * event. Every operation sends a user as its first argument.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deregisterInventoryDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref inventoryDevice inventoryDevice) {
            // The attributes must match what the service expects, or it will not recognise the
            // elements.
            object[] results = this.Invoke("deregisterInventoryDevice", new object[] {
                        user,
                        inventoryDevice});
            // Invoke returns the response values in order, and entry 0 is the deserialized
            // inventoryDevice. After this assignment the caller's variable refers to the object
            // built from the service's reply, not the one that was passed in.
            inventoryDevice = ((inventoryDevice)(results[0]));
        }
        
        /// <remarks/>
        public void deregisterInventoryDeviceAsync(user user, inventoryDevice inventoryDevice) {
            // Passing null as userState means this call has no state object of its own, so its
            // Completed event cannot be told apart from other calls started the same way.
            this.deregisterInventoryDeviceAsync(user, inventoryDevice, null);
        }

        /// <remarks/>
        public void deregisterInventoryDeviceAsync(user user, inventoryDevice inventoryDevice, object userState) {
            // The delegate is built on the first async call and kept in this field, so later calls
            // reuse one callback instance instead of allocating a new one each time.
            if ((this.deregisterInventoryDeviceOperationCompleted == null)) {
                // The callback points at the private handler below, which turns the raw completion
                // into the public Completed event.
                this.deregisterInventoryDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnderegisterInventoryDeviceOperationCompleted);
            }
            // Unlike the blocking version, nothing here writes back to the caller's
            // inventoryDevice; the device returned by the service is only available through the
            // Completed event's results.
            this.InvokeAsync("deregisterInventoryDevice", new object[] {
                        user,
                        inventoryDevice}, this.deregisterInventoryDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts an InvokeCompletedEventArgs to this handler once the request finishes,
        /// fails or is cancelled.
        /// </summary>
        private void OnderegisterInventoryDeviceOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice.
            if ((this.deregisterInventoryDeviceCompleted != null)) {
                // The cast relies on the base class always posting InvokeCompletedEventArgs to
                // callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed args
                // handed to subscribers.
                this.deregisterInventoryDeviceCompleted(this, new deregisterInventoryDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Values are bound to request elements by position, so this array must follow the
            // parameter order user, storeNo, queryFilter, customFilter; swapping two entries would
            // send each value under the other's element name.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // The first result entry is the "users" element list, deserialized as an array of
            // user.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState; use the overload with a state object to correlate
            // completions or cancel one call.
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Same lazy caching as the other operations: the callback is created once and reused
            // for every later call on this instance.
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            // The argument order must match the blocking method's array, since both go through the
            // same operation mapping.
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the users-query event only when a handler is attached; otherwise the returned
        /// users and any error are discarded.
        /// </summary>
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array; the users list sits at index 0,
                // as in the blocking call.
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // The operation has no response values, so the returned array is ignored; a SOAP fault
            // from the service still surfaces here as an exception thrown by Invoke.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            // Forwards with a null userState, so the completion cannot be matched to this
            // particular call.
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            // The callback is cached after the first use and reused for later stock corrections.
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            // The stock correction is only sent; no value comes back to update the caller's
            // object.
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the stock-correction event, or does nothing when no handler is attached.
        /// </summary>
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to expose, plain AsyncCompletedEventArgs is used, so subscribers
                // see only Error, Cancelled and UserState.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, 
                [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filter objects are sent as given; this side does not inspect or validate them.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Entry 0 holds the elements named storages from the response, deserialized into an
            // array of storage.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState.
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The delegate is kept in its own field, so each operation has its own independent
            // callback.
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            // The argument array mirrors the blocking getStoragesByFilters call in content and
            // order.
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the storages-by-filters event only when a handler is attached.
        /// </summary>
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array is carried inside Results and exposed through the typed args.
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The ean string is sent exactly as passed; there is no format or length check on this
            // side.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // The response's storages elements are returned as an array of storage, the same shape
            // as the other storage lookups.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean) {
            // Forwards with a null userState.
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            // The callback is created on first use and cached for every later EAN lookup.
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            // Same two-value argument array as the blocking lookup.
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the EAN lookup event when a handler is attached; otherwise the result is lost.
        /// </summary>
        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storages returned by the service travel inside Results to the typed args.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user passed in is the only request value; whatever the service needs to
            // authenticate has to be set on it beforehand.
            object[] results = this.Invoke("login", new object[] {
                        user});
            // The reply element is named loginuser and is returned as a user object separate from
            // the one that was sent.
            return ((user)(results[0]));
        }
        
        /// <remarks/>
        public void loginAsync(user user) {
            // Forwards with a null userState.
            this.loginAsync(user, null);
        }
        
        /// <remarks/>
        public void loginAsync(user user, object userState) {
            // The login callback is created once per proxy instance and reused.
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            // The asynchronous login sends the same single-element argument array as the blocking
            // one.
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the login event when subscribed; the returned user is available only through its
        /// args.
        /// </summary>
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the loginuser object at index 0, passed on in the typed args.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Under the XmlSerializer Specified convention, afterImporttimeSpecified is not sent
            // as an element; when it is false, afterImporttime is left out of the request. For
            // example, calling with (user, DateTime.MinValue, false) sends only the user.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count element comes back boxed in entry 0 and is unboxed to long here.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState; the Specified flag is passed on unchanged.
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The count callback is cached after the first async call.
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // The Specified flag stays in the array at the same position as in the blocking call,
            // so the same omission rule applies.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the count event only when a handler is attached.
        /// </summary>
        private void OncountAllUserOperationCompleted(object arg) {
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count value travels in Results to the typed args.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // The article number is sent as a plain string, as given.
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Returns the storages elements from the reply as an array of storage.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            // Forwards with a null userState.
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            // The callback for this lookup is created once and reused.
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // Same argument array as the blocking article-number lookup.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the article-number lookup event when a handler is attached.
        /// </summary>
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array stays inside Results for the typed args.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setInventory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref inventory inventory, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The ref inventory is sent and then read back in place.
            object[] results = this.Invoke("setInventory", new object[] {
                        user,
                        inventory,
                        requestParams});
            // The caller then holds the deserialized object from the reply, so references kept to
            // the object that was sent no longer point at the current data.
            inventory = ((inventory)(results[0]));
        }
        
        /// <remarks/>
        public void setInventoryAsync(user user, inventory inventory, requestParams requestParams) {
            // Forwards with a null userState.
            this.setInventoryAsync(user, inventory, requestParams, null);
        }
        
        /// <remarks/>
        public void setInventoryAsync(user user, inventory inventory, requestParams requestParams, object userState) {
            // The setInventory callback is created on first use and cached.
            if ((this.setInventoryOperationCompleted == null)) {
                this.setInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryOperationCompleted);
            }
            // The ref inventory of the blocking call is sent here as a plain value and never
            // updated; the returned inventory arrives through the Completed event.
            this.InvokeAsync("setInventory", new object[] {
                        user,
                        inventory,
                        requestParams}, this.setInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the setInventory event only when a handler is attached.
        /// </summary>
        private void OnsetInventoryOperationCompleted(object arg) {
            if ((this.setInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the inventory the service returned, at index 0.
                this.setInventoryCompleted(this, new setInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The stock transfer and request parameters go out together with the user, in this
            // order.
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Returns the asyncTask object from the reply; this blocking call ends as soon as that
            // object has been received.
            return ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // The client-side async wrapper of an operation whose own name ends in AsyncBegin; it
            // forwards with a null userState.
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback for this operation is cached like all the others.
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            // Same three-value argument array as the blocking call.
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for this operation only when a handler is attached.
        /// </summary>
        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The asyncTask from the reply is carried in Results to the typed args.
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; no store filter exists for this operation.
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // Returns the stores elements from the reply as an array of store.
            return ((store[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user) {
            // Forwards with a null userState.
            this.getAllStoresAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user, object userState) {
            // The stores callback is created once and reused.
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // Same single-value argument array as the blocking call.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the stores event only when a handler is attached.
        /// </summary>
        private void OngetAllStoresOperationCompleted(object arg) {
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The store array is carried inside Results to the typed args.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The batch number is sent as a plain string, as given.
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            // Returns the storages elements as an array of storage, like the EAN and
            // article-number lookups.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            // Forwards with a null userState.
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            // The batch-number callback is created once and cached.
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            // Same argument array as the blocking batch-number lookup.
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the batch-number event only when a handler is attached.
        /// </summary>
        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array reaches subscribers through Results in the typed args.
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Forwards to the base class, which cancels the pending InvokeAsync call started with
            // this same userState object; a cancelled call reports Cancelled in its Completed
            // event.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is localhost, compared without regard
        /// to case, on a port of 1024 or above.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // Null or empty input gives false before any parsing is tried.
                return false;
            }
            // The Uri constructor throws on a relative or malformed string, so such input raises
            // an exception instead of returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
