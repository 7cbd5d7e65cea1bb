/*
 * Exposes the operations of a remote SOAP payment and stock service as methods on a partial
 * SoapHttpClientProtocol proxy. Each operation has a blocking method that sends its arguments
 * through Invoke and casts the first returned object. Each also has Async overloads that start the
 * same call through InvokeAsync. An Async call creates one SendOrPostCallback per operation on
 * first use and caches it. When the call ends, the base class posts the InvokeCompletedEventArgs
 * to that callback on the synchronization context captured at start, and the callback raises the
 * operation's Completed event only if a handler is attached.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            // The completion delegate is created on first use and kept in a field, so every later
            // call of this operation reuses the same delegate instead of allocating a new one.
            // Until the first asynchronous call the field is null, which is what this check
            // detects.
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // The base class finds the operation's SOAP metadata by this exact name and serializes
            // the positional array against it. The name and the argument order must therefore
            // match the synchronous method. Each Specified flag travels next to its value, as in
            // that signature. The call returns at once, and completion later arrives through the
            // cached callback carrying userState.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call on the captured synchronization context. arg is the
        /// InvokeCompletedEventArgs built by the base class, holding either the deserialized
        /// outputs or the exception that ended the call.
        /// </summary>
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped silently, including any Error, so
            // subscribe before starting the call.
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed event args together with Error,
                // Cancelled and the caller's userState. A handler can tell concurrent calls apart
                // by that token.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void bookPayment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bookingTransaction bookingTransaction) {
            // Blocks until the reply arrives. The attribute above sends an empty SOAPAction and,
            // as wrapped literal, writes user and bookingTransaction as unqualified children of
            // one element named after the operation. A server fault is raised here as a
            // SoapException. The operation has no output, so the returned array is ignored.
            this.Invoke("bookPayment", new object[] {
                        user,
                        bookingTransaction});
        }
        
        /// <remarks/>
        public void bookPaymentAsync(user user, bookingTransaction bookingTransaction) {
            // The short overload passes null as userState, so handlers of calls started this way
            // see null in UserState and cannot match completions to calls by token.
            this.bookPaymentAsync(user, bookingTransaction, null);
        }
        
        /// <remarks/>
        public void bookPaymentAsync(user user, bookingTransaction bookingTransaction, object userState) {
            // Same lazy delegate caching as every other operation here: one callback per
            // operation, built on first asynchronous use.
            if ((this.bookPaymentOperationCompleted == null)) {
                this.bookPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbookPaymentOperationCompleted);
            }
            // Unlike the blocking call, a server fault or transport error is not thrown here. It
            // is captured and delivered later in the Error property of the completion arguments.
            this.InvokeAsync("bookPayment", new object[] {
                        user,
                        bookingTransaction}, this.bookPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the booking call, reached only through the callback cached above.
        /// </summary>
        private void OnbookPaymentOperationCompleted(object arg) {
            if ((this.bookPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough, and
                // invokeArgs.Results is not forwarded to handlers.
                this.bookPaymentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Sends user and ean and waits. The return attribute maps the response element named
            // storages onto the first slot of the results array.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // This is a reference-type cast, so a null first slot comes back to the caller as null
            // rather than throwing.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean) {
            // Forwards with a null userState, so the completion event carries no caller token.
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            // Lazily builds the completion delegate for this operation only; each operation keeps
            // its own field, so handlers of different operations never receive each other's
            // results.
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            // Argument order must follow the synchronous signature, user first and ean second,
            // because the array is serialized positionally.
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }
        
        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the storage array reaches
                // handlers without being cast at this point.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The three arguments become sibling elements in this order. Reordering the array
            // would put filter objects under the wrong element names and break the request.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The reply's storages element is the only output, taken from index 0.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // A null userState makes this overload fire-and-handle: every completion looks the
            // same apart from its results.
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Created once per proxy instance, so repeated filter queries share one callback.
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            // Both filter objects are passed through unchanged. Any null filter is left to the
            // serializer and the server to handle.
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error come straight from the base class. The typed args are built
                // even when the call failed, with Results then carrying no usable data.
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // A blocking write with no output. Success shows only as the absence of an exception,
            // and a fault raised by the server arrives as a SoapException.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            // Short overload without a caller token.
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            // Lazy creation of the single callback shared by all asynchronous stock corrections on
            // this proxy.
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            // The parameter name stockcorrection is lowercase and differs from its type name. Its
            // position in the array, not its name, decides where it lands in the request.
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the booking call, this operation has no result, so only Error, Cancelled
                // and UserState reach handlers.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Four arguments go out in this fixed order: user, store number, query filter, custom
            // filter. The reply's users element fills the first result slot.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // Casts the deserialized users element to a user array. A null slot passes through as
            // null.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            // Starts the same query without a user token.
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is built once and then reused for every later asynchronous user query
            // on this proxy.
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            // Must keep the same four-element order as the blocking method, or the request body no
            // longer matches the operation's metadata.
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the results array unwrapped only by the typed event args,
                // together with the caller's token.
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the calling user is sent. The reply's stores element becomes the single output.
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // A reference cast, so no exception is raised if the server returns no stores element
            // and the slot is null.
            return ((store[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user) {
            // Null userState, as in every short overload here.
            this.getAllStoresAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user, object userState) {
            // Lazily created, one per operation, like the other callbacks.
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // A one-element array: the operation takes just the user.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }
        
        private void OngetAllStoresOperationCompleted(object arg) {
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results array and completion state to handlers of the store
                // listing.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // Sends user and batchNo and waits for the storages element.
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            // The first slot holds the storage array for the batch.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            // Starts the batch lookup with no caller token.
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            // Order matches the blocking signature: user, then batchNo.
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }
        
        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the batch lookup's results and error state.
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // This is a blocking SOAP call despite its name. It sends the transfer and request
            // parameters and returns the asyncTask element from the reply. Because Async is part
            // of the operation name, the event-based variant is called
            // setStockTransferAsyncBeginAsync.
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Casts the reply to a single asyncTask object, not an array.
            return ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Short overload that carries a null token.
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback for this operation is cached separately from the one used by
            // setStockTransfer, so the two operations raise different events.
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            // Passes the same three arguments in the same order as the blocking variant.
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }
        
        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the asyncTask result to handlers along with any error.
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is marked XmlIgnore, so it is not sent as an element.
            // XmlSerializer instead uses it to decide whether afterImporttime is written at all.
            // For example, if it is false, the request omits afterImporttime entirely, so a
            // default DateTime.MinValue passed alongside has no effect.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the count element to long. Unlike the array casts, a null first slot would
            // throw NullReferenceException here, because null cannot be unboxed to a value type.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Keeps the date and its Specified flag paired when forwarding.
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // One cached callback for all asynchronous counts on this proxy.
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // The flag stays in the array next to its date, because the serializer pairs them by
            // position and name.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }
        
        private void OncountAllUserOperationCompleted(object arg) {
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the count through the typed args built from Results.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Sends user and articleNumber and maps the storages reply element to the first
            // result.
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Returns the storage array for the article number, or null if the slot is empty.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            // No caller token on this path.
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            // The callback is created on the first asynchronous article lookup and reused
            // afterwards.
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // Argument order: user, then articleNumber, matching the blocking method.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }
        
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the article lookup's outcome for handlers.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user object and returns the user read from the reply element named
            // loginuser. That object is built by deserializing the response, so later code should
            // use it rather than the object passed in.
            object[] results = this.Invoke("login", new object[] {
                        user});
            // A null slot yields a null user rather than an exception.
            return ((user)(results[0]));
        }
        
        /// <remarks/>
        public void loginAsync(user user) {
            // Starts a login without a caller token.
            this.loginAsync(user, null);
        }
        
        /// <remarks/>
        public void loginAsync(user user, object userState) {
            // One cached callback serves every asynchronous login on this proxy.
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            // Only the user is sent. Any failure is reported through Error in the completion
            // arguments, not thrown.
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the logged-in user through the typed args, or the error if the
                // call failed.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests all product listings for the user and reads the productlistings reply
            // element.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            // Casts to a productListing array. A null slot passes through unchanged.
            return ((productListing[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user) {
            // Null userState, so completions are not matched to callers by token.
            this.getAllProductListingAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user, object userState) {
            // The callback is built on first use for this operation only.
            if ((this.getAllProductListingOperationCompleted == null)) {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            // A single-argument request, like getAllStores.
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }
        
        private void OngetAllProductListingOperationCompleted(object arg) {
            if ((this.getAllProductListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the listing array and completion state.
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Sends user and requestParams and reads the stockTransfers element as the only
            // output.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            // Casts the reply to a stockTransfer array.
            return ((stockTransfer[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            // Short overload with a null token.
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            // A lazily cached callback, separate from those used by the transfer-writing
            // operations.
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            // Order is user, then requestParams, as in the blocking method.
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the transfer list results to subscribed handlers.
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.example/", ResponseNamespace="http://payment.solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The blocking transfer call takes the same three arguments as
            // setStockTransferAsyncBegin. Here the reply is read from the element named return and
            // cast to a single stockTransfer.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // A null slot yields null. Any other type in the slot would raise
            // InvalidCastException.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with a null userState.
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback for this operation is cached in its own field, so its completions never
            // reach handlers of setStockTransferAsyncBegin.
            if ((this.setStockTransferOperationCompleted == null)) {
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            // Argument order must match the blocking setStockTransfer signature exactly.
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }
        
        private void OnsetStockTransferOperationCompleted(object arg) {
            if ((this.setStockTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the stored transfer, or the error, through the typed args built
                // from the base class's completion data.
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
