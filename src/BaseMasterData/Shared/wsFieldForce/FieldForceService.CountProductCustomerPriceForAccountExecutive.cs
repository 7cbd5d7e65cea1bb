/*
 * Client-side proxy methods that call operations on a SOAP field-force web service over HTTP, with
 * each operation offered both synchronously and asynchronously. The synchronous method packs its
 * arguments into an object array in the order the service expects, calls the inherited Invoke,
 * blocks until the reply is parsed and casts the first result slot to its return type. The
 * asynchronous overloads lazily create one cached SendOrPostCallback per operation and pass it to
 * InvokeAsync, which later calls the matching private handler. That handler unpacks
 * InvokeCompletedEventArgs and raises the operation's completed event, so results, errors and
 * cancellation reach callers only through event subscribers.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the countProductListingForAccountExecutive operation, called by
        /// InvokeAsync once that call's response or failure is in. If nobody has subscribed to the
        /// completed event, the outcome is silently dropped, including any error.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                // The cast holds because InvokeAsync always hands InvokeCompletedEventArgs to its
                // callback; the parameter is typed object only because the SendOrPostCallback
                // delegate requires it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a caller
                // that started several calls tells them apart only by the userState it supplied.
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request and response wrappers use one namespace,
        /// while every parameter element and the returned count element are qualified with a second
        /// namespace declared on each parameter and on the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The array order must match this method's parameter order, because Invoke serializes
            // the values positionally against the signature. afterImporttimeSpecified is marked
            // XmlIgnore, so it is never sent as an element; under the XmlSerializer Specified
            // convention, false leaves afterImporttime out of the request and true sends it, so
            // with false any DateTime value, even default, has no effect.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Invoke blocks the calling thread until the reply is parsed, and a SOAP fault
            // surfaces as an exception here instead of a value. results[0] holds the boxed long
            // from the count element, and unboxing it with this cast needs exactly a long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload passing a null userState, which leaves the completed event with no
        /// way to tell overlapping calls of this operation apart.
        /// </summary>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives later through
        /// countProductCustomerPriceForAccountExecutiveCompleted, raised from the private handler
        /// below.
        /// </summary>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is created on first use and reused for every later call, so
            // all outstanding calls of this operation share one handler and are distinguished only
            // by userState.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the handler and the
            // completed event run there, for example back on a UI thread if the call was started
            // from one. Calls outstanding at the same time need distinct userState objects, and
            // userState is also the key that CancelAsync uses.
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call of this operation; a failure is not thrown here
        /// but carried in invokeArgs.Error for subscribers to inspect.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up products by a single eanTradingUnit2 string; the response's repeated products
        /// elements are deserialized into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] string eanTradingUnit2) {
            // Two values in request order: the user first, then the eanTradingUnit2 string.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // Invoke builds results[0] as a product array from the return element declaration,
            // which is why this direct cast succeeds.
            return ((product[])(results[0]));
        }
        
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        /// <summary>
        /// Each operation has its own callback field, so calls of different operations never share
        /// a handler even when they use the same userState.
        /// </summary>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The product array from an asynchronous lookup is reachable only through the event
        /// arguments built from invokeArgs.Results.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user, with no filter, and returns the comments carried in the response's
        /// comments elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user) {
            // A single-element argument array; the user is the whole request body.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            return ((comment[])(results[0]));
        }
        
        public void getAllCommentsAsync(user user) {
            this.getAllCommentsAsync(user, null);
        }
        
        public void getAllCommentsAsync(user user, object userState) {
            // Same lazy creation as the other starters; once set, the field keeps pointing at
            // OngetAllCommentsOperationCompleted for the life of this proxy.
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the comment array, or the error or cancellation flag, to getAllCommentsCompleted
        /// subscribers.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return element is declared because the method is void; the only output is the ref
        /// asyncTask, which the service sends back in its response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] ref asyncTask asyncTask) {
            // The caller's current asyncTask goes out as the second request element after the
            // user.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // For a void method Invoke places ref values first, so results[0] is the task from the
            // response. The caller's variable is reassigned to this newly deserialized object
            // rather than the passed object being updated in place: a caller holding task t that
            // passes ref t afterwards finds t pointing to the instance read from the reply.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes asyncTask by value because it returns before any reply
        /// exists; the updated task is available only from the completed event's results, never in
        /// the caller's variable.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
        
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the status reply to requestAsyncTaskStatusCompleted subscribers; the refreshed
        /// task travels inside invokeArgs.Results.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counts products with the same optional afterImporttime pattern as the account-executive
        /// count above, but without an account executive argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Three values in order: user, afterImporttime, afterImporttimeSpecified. Passing
            // false for the last one drops afterImporttime from the request, whatever DateTime is
            // given.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count comes back as a boxed long in results[0]; a fault surfaces as an exception
            // here before any cast.
            return ((long)(results[0]));
        }

        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified)
        {
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the count without blocking; the number reaches callers through
        /// countAllProductsCompleted.
        /// </summary>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllProductsOperationCompleted == null)) {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            // The flag travels with the argument array, so it is applied when InvokeAsync
            // serializes the request, exactly as in the synchronous form.
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        private void OncountAllProductsOperationCompleted(object arg) {
            if ((this.countAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every equipment record the service sends for this user; the response's repeated
        /// equipment elements become the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user) {
            // The user is the only request element.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            return ((equipment[])(results[0]));
        }

        public void getAllEquipmentAsync(user user) {
            this.getAllEquipmentAsync(user, null);
        }

        /// <summary>
        /// The asynchronous starter for the equipment list, following the same cached-callback
        /// pattern.
        /// </summary>
        public void getAllEquipmentAsync(user user, object userState) {
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }

        /// <summary>
        /// The equipment array from an asynchronous call reaches callers only through
        /// getAllEquipmentCompleted.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            if ((this.getAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns all product listings; note that the response element is named productlistings,
        /// in lowercase, unlike the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user) {
            // The user is the only request element.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            return ((productListing[])(results[0]));
        }

        public void getAllProductListingAsync(user user) {
            this.getAllProductListingAsync(user, null);
        }

        /// <summary>
        /// Cached callback plus InvokeAsync, as in the other asynchronous starters.
        /// </summary>
        public void getAllProductListingAsync(user user, object userState) {
            if ((this.getAllProductListingOperationCompleted == null)) {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the listing array, error or cancellation to getAllProductListingCompleted
        /// subscribers.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg) {
            if ((this.getAllProductListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches stock transfers selected by a requestParams object; how its fields filter is
        /// decided by the service, and this method only serializes it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] requestParams requestParams) {
            // User first, then requestParams, matching the parameter order.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            return ((stockTransfer[])(results[0]));
        }
        
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <summary>
        /// Callers that start several filtered queries at once must give each a distinct userState
        /// to match replies to requests.
        /// </summary>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the stock transfer array to getStockTransfersByFiltersCompleted subscribers.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one stock transfer together with requestParams and returns the stockTransfer in
        /// the response element named return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] requestParams requestParams) {
            // Three values in order: user, stocktransfer, requestParams.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The returned stockTransfer is a new object deserialized from the reply, distinct
            // from the one passed in, which this method never alters.
            return ((stockTransfer)(results[0]));
        }
        
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// The stored transfer comes back only in the completed event's results; the object passed
        /// here is never updated.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferOperationCompleted == null)) {
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferCompleted with the server's transfer, or with the error if the
        /// call failed.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg) {
            if ((this.setStockTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by storage bin code and barcode, returning the repeated storage
        /// elements of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] string barcode) {
            // storagebinCode goes before barcode. Both are strings, so swapping them at a call
            // site still compiles but sends each value in the other's element.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <summary>
        /// Same cached-callback pattern; the two string arguments travel in the same order as in
        /// the synchronous form.
        /// </summary>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the storage array to getStoragesByStoragebinCodeAndBarcodeCompleted
        /// subscribers.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter has no explicit element name, so its request element is named arg0, unlike
        /// the user element the other operations send; renaming this parameter would change the
        /// name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user arg0) {
            // The single argument is serialized under the name arg0.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            return ((employee[])(results[0]));
        }
        
        public void getAllEmployeesAsync(user arg0) {
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <summary>
        /// Same cached-callback pattern, passing arg0 through to InvokeAsync.
        /// </summary>
        public void getAllEmployeesAsync(user arg0, object userState) {
            if ((this.getAllEmployeesOperationCompleted == null)) {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the employee array to getAllEmployeesCompleted subscribers.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            if ((this.getAllEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns all customers, read from the response's repeated customer elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user) {
            // The user is the only request element.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            return ((customer[])(results[0]));
        }

        public void getAllCustomerAsync(user user) {
            this.getAllCustomerAsync(user, null);
        }

        /// <summary>
        /// Asynchronous starter for the customer list, reusing a single cached callback.
        /// </summary>
        public void getAllCustomerAsync(user user, object userState) {
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the customer array, error or cancellation to getAllCustomerCompleted
        /// subscribers.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation whose output is the ref storage array. The storage parameter carries an
        /// explicit storage element name, so each array entry is sent as its own storage element,
        /// and queryFilter and customFilter follow it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://fieldforce.example/", ResponseNamespace="http://fieldforce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.fieldforce.example/")] customFilter customFilter) {
            // Four values in order: user, storage, queryFilter, customFilter.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Inside this method the name storage means the parameter, so the array type must be
            // written with its full namespace for the cast to compile. results[0] is the storage
            // array from the reply, and it replaces the caller's array reference; the caller's
            // original array is never written to.
            storage = ((BaseMasterData.Shared.wsFieldForce.storage[])(results[0]));
        }
        
        /// <summary>
        /// Takes the array by value, so the array the service returns is not written back to the
        /// caller's variable.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Starts the check without blocking. The callback field is created on first use, and
        /// InvokeAsync serializes the four values in the same order as the synchronous call.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }
    }
}
