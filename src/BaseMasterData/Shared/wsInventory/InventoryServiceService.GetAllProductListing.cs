#pragma warning disable 1591

namespace BaseMasterData.Shared.wsInventory {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This follows the same pattern as the other completion callbacks. It forwards results,
        /// error, cancellation and user state to subscribers.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            // The event field is checked before the cast, so when nobody has subscribed the
            // argument is never inspected and the completion goes unreported.
            if ((this.getAllEquipmentCompleted != null)) {
                // The cast assumes InvokeAsync delivers InvokeCompletedEventArgs, which is the
                // type it passes to every completion callback it runs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is handed on rather than thrown, so a failed call reaches subscribers as
                // an event whose Error property is set. Nothing is raised on the calling thread.
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The order of the array passed to Invoke must match the parameter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke returns the decoded out values in order, and results[0] holds the return
            // value. The cast must match the element type declared in the return attribute.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            // If results[0] is null, the cast yields a null array rather than throwing. Callers
            // that loop over the listings should check for null first.
            return ((productListing[])(results[0]));
        }
        
        /// <summary>
        /// The user state given to InvokeAsync is null here, so the completion args for calls made
        /// through this overload carry a null UserState.
        /// </summary>
        public void getAllProductListingAsync(user user) {
            // The overloads share one code path, so any change to how the call is started only
            // needs to be made in the longer overload.
            this.getAllProductListingAsync(user, null);
        }
        
        /// <summary>
        /// The callback is created on first use and then reused for every later call, so all calls
        /// of this operation share one completion handler.
        /// </summary>
        public void getAllProductListingAsync(user user, object userState) {
            // The null check means the delegate is built once per proxy instance and kept in the
            // field for every later getAllProductListing call on that instance.
            if ((this.getAllProductListingOperationCompleted == null)) {
                // The delegate is bound to this instance, so the handler it calls raises events on
                // the same proxy that started the call.
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            // InvokeAsync returns at once. The result is delivered later through the completion
            // callback, on the context captured when the call started.
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is subscribed, the result is discarded, and so is any error or
        /// cancellation.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg) {
            if ((this.getAllProductListingCompleted != null)) {
                // InvokeAsync always passes InvokeCompletedEventArgs here, so this cast holds for
                // every callback it makes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the longer Async overload, or null when the
                // short overload was used. This lets a subscriber match the event to its call.
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request uses document/literal with a wrapper element. With no request element name
        /// given, the wrapper takes the method name, so renaming the method changes the message.
        /// The empty first argument is the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // user and requestParams are packed in the same order as the parameters. Swapping them
            // would make the serializer write each value under the wrong element.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            // Each repeated stockTransfers element in the reply becomes one item of this array, in
            // the order the service sent them.
            return ((stockTransfer[])(results[0]));
        }
        
        /// <summary>
        /// The user state defaults to null here, so overlapping calls made through this overload
        /// cannot be told apart by their completion events.
        /// </summary>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <summary>
        /// userState lets callers tell apart several overlapping calls to this operation, since
        /// they all raise the same event.
        /// </summary>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Each operation keeps its own callback field, so completions of this operation never
            // reach the handlers of other operations.
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                // The delegate is created once and then reused, so every
                // getStockTransfersByFilters call finishes through the same handler.
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            // InvokeAsync starts the request and returns at once. Results and errors arrive only
            // through the callback registered here.
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once for each finished getStockTransfersByFilters call, whether the
        /// call succeeded, failed or was cancelled.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            // No subscriber means the completion is dropped, and so is any exception stored in the
            // args.
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array, from which the reply for
                // this operation is read.
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter element names come from the C# parameter names, for example "stocktransfer" in
        /// lower case. Renaming a parameter changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The stockTransfer object goes out as its own element between user and requestParams.
            // The order in this array must follow the parameter list.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The reply is a single element named "return", so the cast is to one stockTransfer
            // rather than to an array. A missing element would give null.
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// A null user state is passed on, so completion events from this overload carry a null
        /// UserState.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// The arguments match the synchronous setStockTransfer one for one. Only userState is
        /// extra, and it is never sent to the service.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback is created lazily on the first asynchronous setStockTransfer call and
            // reused afterwards.
            if ((this.setStockTransferOperationCompleted == null)) {
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            // The object array is built in the same order as in the synchronous call, so both
            // forms write the same request message.
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is the shared completion point for every setStockTransferAsync call on this
        /// instance.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg) {
            // Completions are dropped when no handler is attached to setStockTransferCompleted.
            if ((this.setStockTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap Results, so the returned stockTransfer is read from
                // the event rather than from any argument.
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// storagebinCode and barcode are both sent as plain strings. A null string is left out of
        /// the request rather than sent as empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // storagebinCode and barcode are sent after user in parameter order. Each string
            // becomes its own element, named after its parameter.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // Every "storage" element in the reply becomes one array item. A null results[0] gives
            // a null array rather than an exception.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// The null user state passed here means completions from this overload cannot be matched
        /// to a call by UserState.
        /// </summary>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <summary>
        /// All three inputs are sent exactly as given. userState stays local and comes back only in
        /// the completion args.
        /// </summary>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            // The callback field is filled on first use and kept for later calls.
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            // The array order user, storagebinCode, barcode must stay in step with the synchronous
            // method so both send the same message.
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs for each finished storage lookup started through the Async overloads.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            // Without a subscriber, both the result and any error are ignored.
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args hold Results, error, cancellation and user state exactly as
                // InvokeAsync reported them.
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element for this parameter has no explicit name, so the serializer names it after
        /// the C# parameter. Renaming arg0 would change the element the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0) {
            // arg0 is the only argument, so the array has a single element.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // Each "employees" element in the reply becomes one employee. The cast would give null
            // if results[0] were null.
            return ((employee[])(results[0]));
        }
        
        /// <summary>
        /// The user state passed on is null.
        /// </summary>
        public void getAllEmployeesAsync(user arg0) {
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <summary>
        /// arg0 keeps the same name as in the synchronous method, so both forms write the same
        /// element.
        /// </summary>
        public void getAllEmployeesAsync(user arg0, object userState) {
            // The callback is created on first use and kept on the instance.
            if ((this.getAllEmployeesOperationCompleted == null)) {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            // The call returns at once, and the employee list arrives through the
            // getAllEmployeesCompleted event.
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is the completion point for every getAllEmployees asynchronous call on this
        /// proxy.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            // When nothing is subscribed, the completion and any error are dropped.
            if ((this.getAllEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on unchanged, so subscribers read the employee array from the
                // typed args.
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Because the method returns void, Invoke's results hold no return value, and results[0]
        /// is the service's reply for the ref storage parameter. The explicit "storage" element
        /// name applies to that array both in the request and in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array travels both ways: it goes out in the request, and the array the
            // service sends back is taken from the first result.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // This overwrites the caller's array reference with the service's reply. Callers that
            // kept the old reference will not see the checked quantities.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// A null user state is passed to the longer overload.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// storage is a plain parameter here, not ref. The caller's variable is never replaced,
        /// unlike in the synchronous form.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is created once and reused for every later call of this operation.
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            // The async form takes storage by value, so the updated array arrives only through the
            // completion event's results and never through this argument.
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs when an asynchronous quantity check finishes, whether it succeeded or
        /// not.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            // With no subscriber, the checked storage array returned by the service is lost.
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The service's storage array is in Results, and the typed event args expose it to
                // subscribers.
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is "customer" in the singular, and each such element becomes one item
        /// of the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The array has a single entry.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            // A null results[0] gives a null customer array instead of an exception.
            return ((customer[])(results[0]));
        }
        
        /// <summary>
        /// The user state passed on is null.
        /// </summary>
        public void getAllCustomerAsync(user user) {
            this.getAllCustomerAsync(user, null);
        }
        
        /// <summary>
        /// This follows the same lazy-callback pattern as the other async calls, so several
        /// outstanding getAllCustomer calls report through one event.
        /// </summary>
        public void getAllCustomerAsync(user user, object userState) {
            // The callback is created on the first asynchronous getAllCustomer call and then
            // reused.
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            // InvokeAsync returns at once, and the customer list arrives through
            // getAllCustomerCompleted.
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is the completion point for every asynchronous getAllCustomer call on this
        /// instance.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            // Completions are dropped when no handler is attached.
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the raw Results, from which the customer array is
                // read.
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is "products". Each such element in the reply becomes one product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Four values are sent in parameter order: user, queryFilter, customFilter,
            // requestParams. Reordering them would send values under the wrong elements.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The cast gives null if results[0] is null, so callers should not assume a non-null
            // array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// A null user state is forwarded to the longer overload.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <summary>
        /// All four filters are sent in this order. A null filter is simply left out of the
        /// message.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // The callback field is filled on first use and kept.
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // The arguments here must stay in the same order as in the synchronous
            // getProductsByFilters.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once for each finished asynchronous product query.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            // Nothing is raised, and any error is dropped, when no handler is subscribed.
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to the typed event args unchanged, so the product array is read from
                // them.
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is "inventoryOrders", and each one becomes an item of the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryOrder[] getInventoryOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // user, queryFilter and customFilter are sent in that order. Unlike
            // getProductsByFilters, there is no requestParams.
            object[] results = this.Invoke("getInventoryOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // A null results[0] gives a null array rather than throwing.
            return ((inventoryOrder[])(results[0]));
        }
        
        /// <summary>
        /// The user state passed on is null.
        /// </summary>
        public void getInventoryOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getInventoryOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The arguments match the synchronous method, and userState stays on the client side.
        /// </summary>
        public void getInventoryOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is created once per instance and reused.
            if ((this.getInventoryOrdersByFiltersOperationCompleted == null)) {
                this.getInventoryOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryOrdersByFiltersOperationCompleted);
            }
            // InvokeAsync returns at once. The orders arrive through
            // getInventoryOrdersByFiltersCompleted.
            this.InvokeAsync("getInventoryOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getInventoryOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is the completion point for every asynchronous inventory-order query.
        /// </summary>
        private void OngetInventoryOrdersByFiltersOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are ignored.
            if ((this.getInventoryOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args expose the order array from Results.
                this.getInventoryOrdersByFiltersCompleted(this, new getInventoryOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call returns void and has no ref parameter, so nothing comes back apart from
        /// success or a fault. username is sent as a separate string after the inventory item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeCountedInventoryItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventoryItem inventoryitem, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string username) {
            // The results of Invoke are ignored because the operation returns nothing. A fault
            // from the service still surfaces as an exception from Invoke.
            this.Invoke("removeCountedInventoryItem", new object[] {
                        user,
                        inventoryitem,
                        username});
        }
        
        /// <summary>
        /// A null user state is forwarded.
        /// </summary>
        public void removeCountedInventoryItemAsync(user user, inventoryItem inventoryitem, string username) {
            this.removeCountedInventoryItemAsync(user, inventoryitem, username, null);
        }
        
        /// <summary>
        /// The arguments user, inventoryitem and username are sent. userState is only echoed back
        /// in the completion args.
        /// </summary>
        public void removeCountedInventoryItemAsync(user user, inventoryItem inventoryitem, string username, object userState) {
            // The callback is created on first use and kept on the instance.
            if ((this.removeCountedInventoryItemOperationCompleted == null)) {
                this.removeCountedInventoryItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveCountedInventoryItemOperationCompleted);
            }
            // The order of the values must match the synchronous removeCountedInventoryItem so
            // both write the same message.
            this.InvokeAsync("removeCountedInventoryItem", new object[] {
                        user,
                        inventoryitem,
                        username}, this.removeCountedInventoryItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs for every finished asynchronous remove call.
        /// </summary>
        private void OnremoveCountedInventoryItemOperationCompleted(object arg) {
            // If nobody subscribed, failures of the remove go unnoticed on the client.
            if ((this.removeCountedInventoryItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists to pass on, so the plain AsyncCompletedEventArgs carries only
                // the error, cancellation and user state.
                this.removeCountedInventoryItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// count is always sent, because no Specified flag guards it. The reply is the list of
        /// transaction numbers under the element "transactionIds".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // The int count is written as its own element after user.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // Each "transactionIds" element becomes one string. The values are not parsed into
            // numbers.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// A null user state is forwarded.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count) {
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <summary>
        /// count goes out exactly as in the synchronous call.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            // The callback is created once and reused for later calls.
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            // The call returns at once, and the strings arrive through getTransactionIdsCompleted.
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs once for each finished asynchronous getTransactionIds call.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            // With no subscriber, the returned identifiers and any error are dropped.
            if ((this.getTransactionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry Results, from which the string array is read.
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each flag parameter carries XmlIgnore, so the flag is never written as its own element.
        /// It only decides whether the value before it appears in the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Only the values in this array are sent. A Specified flag set to false leaves its
            // matching value (stockTransferItemId, imageType or isDefault) out of the request, so
            // a zero, false or real value is dropped unless its flag is true. imageNumber has no
            // flag and is always sent.
            object[] results = this.Invoke("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The reply element is named "transactionNumber", and its text is returned as a string
            // without parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// With stockTransferItemIdSpecified false and stockTransferItemId 42, no item id element
        /// is sent at all. The 42 stays on the client.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // A null user state is forwarded, along with all nine call arguments unchanged.
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// Each Specified flag here has the same meaning as in the synchronous call. Pass true for
        /// a value to reach the service.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // The callback is created on the first asynchronous image upload and reused
            // afterwards.
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                // The delegate is bound to this instance, so completions of this operation are
                // reported through this proxy.
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // Flags and values are packed in the same interleaved order as in the synchronous
            // call. Each flag must directly follow the value it controls, or the wrong value would
            // be left out.
            this.InvokeAsync("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setStockTransferItemImageOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
