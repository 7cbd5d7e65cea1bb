/*
 * Typed client for a SOAP service. Each remote operation gets a blocking method that passes its
 * arguments to the inherited Invoke and casts the first returned part to the declared type. Each
 * also gets two async overloads that go through InvokeAsync. Every async path follows one pattern:
 * a per-operation SendOrPostCallback field is built on first use and then reused. InvokeAsync
 * later calls the matching On…OperationCompleted method, which re-wraps the outcome in an
 * operation-specific event args object and raises that operation's Completed event. The
 * class-level XmlInclude attributes tell the serializer about BaseEntityBase and baseEntity so it
 * can handle those derived types.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke looks up this operation's SOAP metadata by the string name, so it must equal
            // the method name exactly. The array values are matched to the parameters by position.
            // The call blocks until the response arrives or a SoapException or WebException is
            // thrown. afterImporttimeSpecified is marked XmlIgnore, so it is never written as its
            // own element. By the serializer's Specified naming convention it decides whether
            // afterImporttime is sent at all. For example, passing false leaves the date out
            // whatever its value.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // results[0] is the deserialized "count" element, returned as a boxed value. The cast
            // unboxes it to long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // This short overload forwards a null userState, so the UserState seen in
            // countAllProductsCompleted is null for calls started here.
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is built once per client instance and cached in this field.
            // Later calls reuse it instead of allocating a new delegate each time.
            if ((this.countAllProductsOperationCompleted == null)) {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later hands the result, error or
            // cancellation to the cached callback, posting it through the synchronization context
            // captured at this call. Callers on a UI thread therefore receive it on that thread.
            // userState is the token that CancelAsync accepts to cancel this call.
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs object that the base class passes to every callback
        /// registered through InvokeAsync.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg) {
            // When nobody has subscribed, the outcome is dropped, including any Error. A failed
            // async call then leaves no trace.
            if ((this.countAllProductsCompleted != null)) {
                // The cast only happens after a subscriber is known to exist, so unobserved
                // completions cost nothing beyond this check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged, with this
                // client as the sender.
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The wrapper element is named after the operation, and its
            // single child is not namespace-qualified because of the Unqualified form.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            // The return attribute maps the repeated "equipment" elements of the response into
            // this array. The cast is a reference conversion, so the caller receives the
            // serializer's own array.
            return ((equipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user) {
            // Delegates to the full overload with a null userState, so concurrent equipment
            // requests started here cannot be told apart by token.
            this.getAllEquipmentAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user, object userState) {
            // This lazy creation gives getAllEquipment its own cached callback, separate from the
            // other operations' fields.
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            // The argument array must contain exactly the user, matching the single parameter of
            // getAllEquipment.
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the equipment request ends, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            // Without a getAllEquipmentCompleted subscriber the returned array and any error are
            // ignored.
            if ((this.getAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw outcome is wrapped in getAllEquipmentCompletedEventArgs, and that
                // event's handlers run synchronously inside this callback.
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customerBalance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerBalance[] getCustomerBalanceByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The three values become child elements of the request wrapper in this exact order:
            // user, queryFilter, customFilter. Reordering the array would misassign them to
            // parameters.
            object[] results = this.Invoke("getCustomerBalanceByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The repeated "customerBalance" elements of the response are returned as an array of
            // customerBalance.
            return ((customerBalance[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomerBalanceByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // The null userState means completions of this overload carry no caller token.
            this.getCustomerBalanceByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomerBalanceByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback for customer balance requests is cached on first use and shared by
            // every later call on this instance.
            if ((this.getCustomerBalanceByFiltersOperationCompleted == null)) {
                this.getCustomerBalanceByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerBalanceByFiltersOperationCompleted);
            }
            // Same parameter order as the blocking call. The filters are passed as given, with no
            // local checks or defaults.
            this.InvokeAsync("getCustomerBalanceByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomerBalanceByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of getCustomerBalanceByFilters started through InvokeAsync.
        /// </summary>
        private void OngetCustomerBalanceByFiltersOperationCompleted(object arg) {
            // An unsubscribed event means the balances and any error are discarded.
            if ((this.getCustomerBalanceByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four outcome fields into
                // getCustomerBalanceByFiltersCompletedEventArgs and raises the event with this
                // client as sender.
                this.getCustomerBalanceByFiltersCompleted(this, new getCustomerBalanceByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user. The response element is named "comments" even though each item
            // is a comment, and that name must match what the service returns.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // The cast assumes the first result part is a comment array, which the return
            // attribute guarantees once the response deserializes.
            return ((comment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user) {
            // Forwards to the token-taking overload with userState set to null.
            this.getAllCommentsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user, object userState) {
            // Builds the comments callback only once, so subscribing to getAllCommentsCompleted is
            // the only step needed to receive results.
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            // Starts the comments request without blocking. The callback fires after the response
            // has been deserialized or the call has failed.
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the comment request outcome from the base class.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            // The event is raised only when a handler is attached. Otherwise the outcome is lost.
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get getAllCommentsCompletedEventArgs built from the base outcome
                // fields.
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask) {
            // asyncTask is a ref parameter, so it travels twice: it is sent as the second request
            // element, and the service's version comes back as the only result part, because this
            // operation returns void.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // Replaces the caller's variable with a freshly deserialized object. Other references
            // to the object that was sent keep the old state.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            // The async form takes asyncTask by value, so the caller's variable is never replaced.
            // The refreshed task reaches the caller only through the completion event.
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            // Caches the status callback the first time any status request is started.
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            // Sends the same two elements as the blocking call, in the same order.
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a status request finishes and passes the outcome on to subscribers.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            // With no subscriber the updated task, or the error, is dropped.
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The updated task is inside Results, and it is passed on as is inside
                // requestAsyncTaskStatusCompletedEventArgs.
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Four child elements in the fixed order user, queryFilter, customFilter,
            // requestParams. Adding a parameter means updating both this array and the async one.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The response's repeated "products" elements become a product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Null userState: completion events from this overload carry no token.
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // Product query callback, created on first use and reused afterward.
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // Mirrors the blocking argument order exactly, which is required because Invoke and
            // InvokeAsync bind values by position.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for product queries started through InvokeAsync.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            // Skips all work, including surfacing errors, when nobody listens.
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getProductsByFiltersCompletedEventArgs and raises the event
                // synchronously.
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array is sent as repeated "storage" elements. Because it is ref, the
            // response's "storage" elements are read back as the single result part of this void
            // operation.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The caller's array reference is replaced by the deserialized one. The array that was
            // sent is not modified in place.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // The by-value storage argument here means the checked array is returned only through
            // the completion event.
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Callback for the storage check, cached per instance after the first call.
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            // Sends user, storage, queryFilter and customFilter in that order. The returned
            // storage array is not written back to any caller variable.
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the storage check outcome from the base class.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            // Unsubscribed completions, including failures, are discarded here.
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned storage array sits in Results and is wrapped in
                // checkProductStorageQuantityForIncreaseCompletedEventArgs.
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user and receives every "customer" element as one array.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            // Casts the first result part to customer[] as mapped by the return attribute.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user) {
            // Short overload with a null userState.
            this.getAllCustomerAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user, object userState) {
            // The customer callback is stored once so that repeated requests share it.
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            // Queues the customer request and returns immediately.
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for getAllCustomer started asynchronously.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            // No handler means the customer list and any error are ignored.
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getAllCustomerCompleted with the outcome wrapped in
                // getAllCustomerCompletedEventArgs.
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0) {
            // The parameter keeps the name arg0, and with no explicit element name the request
            // child element is written as "arg0". Renaming the parameter would change the XML that
            // is sent.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // The response's "employees" elements become an employee array.
            return ((employee[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0) {
            // Passes arg0 on with a null userState.
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0, object userState) {
            // Employee callback created on demand and reused for later calls.
            if ((this.getAllEmployeesOperationCompleted == null)) {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            // Queues the employee request with the same single element as the blocking call.
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous getAllEmployees call.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            // The outcome is raised only when getAllEmployeesCompleted has a subscriber.
            if ((this.getAllEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive getAllEmployeesCompletedEventArgs with this client as sender.
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Both codes are sent as plain string elements, named after their parameters and in
            // this order. No local validation is done on either string.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // This operation's response elements are named "storage". The similar reference-number
            // lookup expects "storages", so the two names are not interchangeable.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            // Short overload with a null userState.
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            // Barcode lookup callback, built on the first asynchronous call.
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            // Same three elements as the blocking call, queued without waiting.
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the barcode lookup outcome.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            // Without a subscriber the storages and any error are discarded.
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs.
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // Sends user, storagebinCode and referenceNo. Here the response elements are named
            // "storages", unlike the barcode variant.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            // Casts the first result part to a storage array built from the "storages" elements.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            // Short overload with a null userState.
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            // Reference-number lookup callback, cached separately from the barcode lookup's.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            // Queues the lookup with arguments in declaration order.
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the reference-number lookup.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            // Nothing is raised, and errors are lost, when no handler is attached.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with
                // getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs.
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // count has no Specified companion, so it is always written, even when it is 0 or
            // negative.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // The repeated "transactionIds" elements are returned as a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count) {
            // Short overload with a null userState.
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            // Transaction-id callback, created once per client.
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            // Queues the request with user and count in that order.
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of a transaction-id request.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            // Ids and errors are dropped when there is no subscriber.
            if ((this.getTransactionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getTransactionIdsCompletedEventArgs for handlers.
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The three Specified flags are XmlIgnore, so they are never sent themselves, but they
            // must still sit at their positions in this array. Each one controls whether the
            // element before it is written. For example, stockTransferItemIdSpecified false omits
            // stockTransferItemId whatever its value, while imageNumber has no flag and is always
            // sent.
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
            // The service answers with a "transactionNumber" string, which is returned as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Forwards all nine values unchanged with a null userState. The flags must be set here
            // too, or the paired values are left out.
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // Image upload callback, built only on the first asynchronous upload.
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // Same nine values in the same order as the blocking call, including the flags that
            // only steer serialization.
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
        
        /// <summary>
        /// Completion handler for the image upload.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            // When nobody listens, the transaction number and any upload error are discarded.
            if ((this.setStockTransferItemImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises setStockTransferItemImageCompleted with the outcome wrapped in
                // setStockTransferItemImageCompletedEventArgs.
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
