/*
 * Exposes a remote SOAP service for products, storages, stores, users, stock corrections and stock
 * transfers as typed C# calls on a partial client class built on SoapHttpClientProtocol. Each
 * operation comes in three forms. A blocking method sends its arguments by position through Invoke
 * and casts the single element of the returned array. An async pair forwards to InvokeAsync with a
 * cached callback delegate. A private callback turns the framework's completion arguments into a
 * typed event. Every call takes a user as its first argument, and async callers get results only
 * through the matching Completed event.
 */
namespace BaseMasterData.Shared.wsSurvey {
    public partial class SurveyServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each SOAP method below is mapped by these attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // Invoke looks up the operation by this string, so it must stay equal to the C# method
            // name if the method is renamed. The array is matched to the parameters by position,
            // so its order must follow the signature.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // results[0] carries the single return element. If the response holds no product
            // elements this may be null rather than an empty array, so callers should check for
            // both.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Null states can overlap freely, but there is then
        /// no value to tell two overlapping calls apart in the completion event.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            // arg1Specified follows the XmlSerializer rule for a member whose name ends in
            // Specified. When it is false, the arg1 element is left out of the request, so the
            // date is not sent at all. Pass true for the server to receive it. The flag itself is
            // marked XmlIgnore and never travels as its own element.
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        /// <summary>
        /// Reusing a non-null userState while an earlier call with the same state is still running
        /// makes InvokeAsync throw. Give each concurrent call its own state object.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            // The callback delegate is created on the first call and reused for every later call
            // on this instance.
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                // The delegate points at this instance's private handler, so the response comes
                // back through OngetProductAfterImporttimeOperationCompleted. Each operation in
                // this class keeps its own delegate field, so operations running at the same time
                // do not share a callback.
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome arrives only through the completed event
            // below, raised on the context that was current when this call started, such as the UI
            // thread.
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }

        /// <summary>
        /// When no handler is subscribed, the result or error of the call is dropped without any
        /// notice.
        /// </summary>
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            // The event field is read when the response arrives, not when the call starts. A
            // handler attached after the call began but before it finished still receives the
            // outcome.
            if ((this.getProductAfterImporttimeCompleted != null)) {
                // Error and Cancelled are forwarded alongside Results, so a handler must check
                // them before reading the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unopened. It is the same kind of object array the blocking
                // path gets from Invoke, with the products value at index 0.
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up storages by the ean string in one blocking round trip. The thread waits until
        /// the response arrives or the client's Timeout runs out. A SOAP fault from the server is
        /// thrown from Invoke as a SoapException rather than returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // With the wrapped parameter style, user and ean become child elements named after the
            // parameters, inside one request element named after the operation.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // The result may be null when the server returns no storage elements.
            return ((storage[])(results[0]));
        }

        /// <summary>
        /// Starts the lookup without a state object. The outcome arrives through
        /// getStoragesByEanCompleted with UserState set to null.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean) {
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Same rules as the other asynchronous overloads: the outcome is delivered only through
        /// getStoragesByEanCompleted, and any non-null userState must be unique among calls still
        /// running.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            // This array must carry the same values in the same order as the blocking call,
            // because both address the same remote operation.
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }

        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back exactly as it was given when the call started. A
                // handler can use it to tell which of several lookups for different ean values has
                // finished.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Queries storages with two filter objects besides the user. A null filter leaves its
        /// element out of the request rather than sending an empty one, so the server sees that
        /// filter as absent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Invoke blocks the calling thread until the reply or a fault arrives. On a UI thread
            // the Async overloads below avoid freezing the interface, because they return at once.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The result may be null when no storage element matches the filters.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// This four-argument form is the one that actually starts the request. A non-null
        /// userState also lets the pending call be stopped by passing the same object to
        /// CancelAsync. The completion event then reports Cancelled as true.
        /// </summary>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }

        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args are built from the same four values that every callback in
                // this class forwards, so the same Error and Cancelled checks apply here.
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a stock correction and returns nothing. Success is known only because Invoke
        /// returns without throwing. A server-side rejection sent as a SOAP fault surfaces as a
        /// SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // The results array is ignored because the response carries no return value.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <summary>
        /// No result comes back, so passing the stockcorrection object itself as userState is one
        /// way to learn which correction an event belongs to. That object must then not be reused
        /// as state while its call is still running.
        /// </summary>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the query callbacks, this one raises a plain AsyncCompletedEventArgs, so handlers
        /// attached here never get a Result property to read.
        /// </summary>
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so plain AsyncCompletedEventArgs is used. Handlers
                // must read Error to learn whether the correction was accepted.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches users for one store number, narrowed by the same two filter types that
        /// getStoragesByFilters takes. The leading user argument is the one every call here takes;
        /// it is not a search key. The matching users come back in the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The four values are sent in signature order. A null storeNo or filter leaves that
            // element out of the request.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // The result may be null when no users match.
            return ((user[])(results[0]));
        }

        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The same state rules as the other overloads apply. A non-null userState may be reused
        /// only after its earlier call has raised getAllUserByStoreNoAndFiltersCompleted.
        /// </summary>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }

        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user array inside the completion args comes from Results unchanged. As in
                // the blocking call, it may be null when nothing matched.
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the user and returns every store the service reports. Nothing is cached on
        /// the client, so each call makes a full round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // The result may be null when the response holds no store elements.
            return ((store[])(results[0]));
        }
        
        public void getAllStoresAsync(user user) {
            this.getAllStoresAsync(user, null);
        }
        
        public void getAllStoresAsync(user user, object userState) {
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // The completion is posted to the synchronization context that was current here. On a
            // thread without one, such as a thread-pool thread, getAllStoresCompleted is raised on
            // a worker thread, and handlers that touch UI must marshal the work themselves.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }

        private void OngetAllStoresOperationCompleted(object arg) {
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getAllStoresCompletedEventArgs wraps Results, with the store array at index 0.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up storages by the batchNo string. Like the ean and articleNumber lookups, it
        /// returns repeated storages elements of the same storage type, so all three results can
        /// share the same handling code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            // When no batch matches, this can yield null instead of an empty array. Test for null
            // before reading Length.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            // batchNo is sent as a string element. A null batchNo leaves the element out of the
            // request instead of sending an empty value.
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }

        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The state object handed to getStoragesByBatchNoAsync comes back here as
                // UserState, which lets a handler match each result to its batch number.
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Despite its name, this method is blocking on the client: Invoke waits until the response
        /// holding the asyncTask arrives. The client-side Async overloads below add their own,
        /// separate layer of asynchrony on top.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // requestParams travels as a third element next to the transfer. Passing null leaves
            // it out of the request.
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The returned asyncTask is the server's handle for the started transfer. A null here
            // means no task element came back.
            return ((asyncTask)(results[0]));
        }
        
        /// <summary>
        /// This overload only starts the request. Its completion event carries the asyncTask, not
        /// the finished transfer.
        /// </summary>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            // The operation string is the remote name without the extra Async suffix that the C#
            // overload adds. Only this string decides which remote operation runs.
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }

        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the asyncTask from Results[0]. A completion with no Error
                // and a null task means the server sent no task element.
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Counts users on the server, optionally sending afterImporttime. With
        /// afterImporttimeSpecified false, the date element is left out, the same way arg1 is
        /// handled in getProductAfterImporttime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing to long throws if the count element is missing and results[0] is null,
            // unlike the array-returning calls, which simply yield null.
            return ((long)(results[0]));
        }
        
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// XmlSerializer writes a DateTime according to its Kind. A Utc value gets a Z suffix, a
        /// Local value gets the machine's offset, and an Unspecified value gets no zone. So the
        /// same clock time, for example 08:00, can mean different instants to the server depending
        /// on how the value was created.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // The date and its flag are sent as a pair. Setting the flag true while leaving the
            // date at its default value sends that default date, not an empty element.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }

        private void OncountAllUserOperationCompleted(object arg) {
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through as received. A failed call surfaces through Error,
                // not through a zero count.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns storages matched on articleNumber. It reaches the server under its own operation
        /// name and shares only the storage result type with the ean and batch lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // May be null when no storage carries the article number.
            return ((storage[])(results[0]));
        }
        
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // articleNumber is sent as a plain string element. No trimming or formatting happens
            // on the client, so the server receives exactly the text that was passed.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }

        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As in the blocking call, the storage array inside these args may be null when
                // nothing matched.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a user and receives the server's loginuser element back as a user. The result is a
        /// new object deserialized from the response, not the argument updated in place.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Whether a refused login shows up as a SOAP fault or as a null return is up to the
            // server. This method only passes on what Invoke yields.
            object[] results = this.Invoke("login", new object[] {
                        user});
            // Callers should keep the returned user, because every other call here takes a user as
            // its first argument. A null return means the response held no loginuser element.
            return ((user)(results[0]));
        }
        
        public void loginAsync(user user) {
            this.loginAsync(user, null);
        }
        
        /// <summary>
        /// If loginAsync is started and another call is made before loginCompleted fires, that call
        /// still carries the earlier user object. Start later calls from the loginCompleted handler
        /// instead.
        /// </summary>
        public void loginAsync(user user, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }

        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // loginCompletedEventArgs wraps Results, with the returned user at index 0.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns storage location names as plain strings. Because XmlElementAttribute sits on an
        /// array return, each repeated storageLocations element becomes one entry, in the order the
        /// server sent them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // The cast requires the return element to deserialize as a string array. A type change
            // in the schema shows up here as an InvalidCastException.
            return ((string[])(results[0]));
        }
        
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // Only the user is sent. The server decides which locations the array lists.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }

        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array inside these args may be null when the response holds no
                // storageLocations elements.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a single stockTransfer by its order id string and returns one object rather than
        /// an array. It uses the same stockTransfer type that setStockTransferAsyncBegin sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // A null return means no stockTransfer element came back for this order id.
            return ((stockTransfer)(results[0]));
        }
        
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// A distinct userState for each order id lets a single
        /// getStockTransferByStockTransferOrderIdCompleted handler sort out several fetches that
        /// are running at the same time.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }

        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            // As with the other events, this fires only when a handler is attached. Otherwise the
            // fetched transfer is discarded.
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Every operation in this class ends with this shape. A new operation added here
                // needs its own delegate field, Completed event and event-args type, wired the
                // same way.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
