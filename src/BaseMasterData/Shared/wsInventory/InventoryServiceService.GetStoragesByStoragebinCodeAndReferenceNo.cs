/*
 * Calls remote inventory operations over SOAP and HTTP, and offers each one in three forms: a
 * blocking method, two ...Async methods that start the same request and return at once, and a
 * private completion method that raises a typed ...Completed event. The blocking path calls Invoke
 * and casts entries of the returned object array. The async path calls InvokeAsync with a
 * SendOrPostCallback that is cached in a per-operation field, and that callback raises the event.
 * Those fields and events are shared by every call on one proxy instance, so attach handlers
 * before starting a call.
 */
namespace BaseMasterData.Shared.wsInventory {
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous setStockTransferItemImage request finishes, whether it
        /// succeeded, failed or was cancelled. InvokeAsync posts this callback through the
        /// synchronization context captured when the call started. In a UI application the handler
        /// therefore runs on the thread that started the request, not on a network thread.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            // Completion is reported only when a handler is attached. With no subscriber the
            // result, including any Error, is dropped without a trace.
            if ((this.setStockTransferItemImageCompleted != null)) {
                // Invoke results come back as an InvokeCompletedEventArgs, and the cast relies on
                // the SendOrPostCallback always receiving that type from InvokeAsync. The Results,
                // Error, Cancelled and UserState values are passed through unchanged into the
                // typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters: the arguments travel as child elements of one
        /// request element named after the operation, in the request namespace. Each child element,
        /// and the storages reply element, is qualified with the second namespace set on the
        /// parameter attributes, and a mismatch in either namespace leaves the reply unmatched. The
        /// empty first argument is the SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string referenceNo) {
            // The operation name must match the SOAP method this attribute describes. The argument
            // array has to follow the parameter order of the method signature, because the
            // serializer maps the values by position.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            // The cast to storage[] fails at runtime if the element type does not match.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that need no correlation token. Subscribe to the completed event
        /// before calling, because the storage array is delivered only there and never as a return
        /// value.
        /// </summary>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            // A null userState is passed here. Callers that start several of these calls at once
            // cannot tell them apart in the Completed handler.
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        /// <summary>
        /// Every async call of this operation on the same proxy shares the cached callback field.
        /// One handler therefore receives the completions of all of them, in whatever order the
        /// responses arrive.
        /// </summary>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            // The callback delegate is created lazily and then cached in a field, so repeated
            // async calls reuse a single SendOrPostCallback.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            // This returns immediately, and the result arrives through the Completed event. The
            // userState value is handed back unchanged in the event args, so callers can tell
            // concurrent calls apart by it.
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the whole Results array, whose first entry is the deserialized storage array,
        /// so a handler sees the same value the blocking method would return. For a failed call
        /// Error is set, and for a call cancelled through the proxy Cancelled is set.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            // The event is read once per completion, so a handler attached after the response has
            // arrived does not receive it.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// afterImporttime is optional on the wire. The flag parameter carries XmlIgnore, so it is
        /// not written as an element of its own. It decides whether afterImporttime is written at
        /// all: any DateTime passed with false sends no timestamp, and true sends the DateTime as
        /// given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke blocks until the whole reply has been parsed. A SOAP fault from the service
            // is raised here as a SoapException, and HTTP failures surface as web exceptions, so
            // no count is returned in either case.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This is an unboxing cast, so the response must carry a count element that
            // deserializes to long. A missing value does not yield zero.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload. The flag has the same effect as in the blocking
        /// call: false drops the timestamp from the request.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the count request without waiting. The count reaches the completed handler as the
        /// first entry of its results, not as a return value.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // The Specified flag has to travel alongside the DateTime in the async call as well.
            // Otherwise the optional timestamp would be handled differently from the blocking
            // call.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array on. Its first entry is the boxed count, which a reader must
        /// unbox to long exactly as the blocking method does.
        /// </summary>
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            if ((this.countAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single container by serial number, sent as a plain string element. A null
        /// serialNo is left out of the request entirely rather than sent as an empty element,
        /// because the parameter attribute does not mark it nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string serialNo) {
            // Invoke uses the operation name to find the method's SOAP description on this proxy,
            // so the string must equal the method name exactly.
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // This can be null when the response contains no container element. Callers should
            // check for that before using the result.
            return ((container)(results[0]));
        }
        
        /// <summary>
        /// Keeps the blocking method's argument order. The container arrives only through the
        /// completed event.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <summary>
        /// Returns before the request is answered. Exceptions from the remote call do not escape
        /// from this method; they are reported on the completed event's Error property.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Every container lookup raises the event with this proxy as sender. A handler shared by
        /// several proxies can use the sender to tell their results apart.
        /// </summary>
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter element names come from the C# parameter names, because the attributes set no
        /// element name. Renaming accountexecutive would change the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string accountexecutive) {
            // The reply may hold any number of productcustomerprice elements. The serializer
            // collects them into the returned array in document order.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The return element is named "productcustomerprice" in lowercase. It must keep
            // exactly that casing, because XML element matching is case-sensitive.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <summary>
        /// Starts the price lookup with no user state and returns at once.
        /// </summary>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// The price array is delivered only through the completed event's results. Nothing is
        /// written back to the arguments.
        /// </summary>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled is passed through, so a handler can tell a cancelled lookup from one that
        /// returned no prices.
        /// </summary>
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user element, with no filter, and returns every parcel type in the reply,
        /// one array entry per parcelType element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // getAllParcelTypes takes only the user, so the argument array has a single entry.
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            return ((parcelType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the parcel type request without a user state.
        /// </summary>
        public void getAllParcelTypesAsync(user user) {
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <summary>
        /// The cached callback field is set only on the first async call of this operation. Later
        /// calls reuse the same delegate.
        /// </summary>
        public void getAllParcelTypesAsync(user user, object userState) {
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The parcel type array is the first entry of the forwarded results. Error or Cancelled is
        /// set instead when the call did not complete normally.
        /// </summary>
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one stock transfer order by its identifier, which is passed as a string. The
        /// single stockTransferOrder reply element becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string stockTransferOrderId) {
            // Same blocking pattern as the other lookups: two positional arguments go in, and one
            // deserialized object comes out at index 0.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // The cast is a reference cast, so an absent element gives null rather than an
            // exception.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state for the order lookup.
        /// </summary>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Returns at once. The order object arrives through the completed event, with any failure
        /// reported in Error rather than thrown.
        /// </summary>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished order lookup, with the forwarded results holding the order as
        /// their first entry.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Production orders are addressed by order number, and the productionOrder reply element
        /// maps to the return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string orderNo) {
            // Blocks until the production order reply has been parsed. A SOAP fault is raised as a
            // SoapException instead of returning.
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            return ((productionOrder)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state for the production order lookup.
        /// </summary>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
            this.getProductionOrderByOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Starts the production order request. The order reaches the completed handler through its
        /// results.
        /// </summary>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
                this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
            }
            this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the production order lookup's outcome, unchanged, to any attached handler.
        /// </summary>
        private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getProductionOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a stock transfer together with request parameters. The stocktransfer argument is
        /// serialized with all its public members, and the reply's stockTransfer element is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] requestParams requestParams) {
            // The stocktransfer argument is sent and a stockTransfer is returned as a separate
            // object. The caller's instance is not updated, so the caller should use the returned
            // value.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null user state.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// All three arguments are serialized when InvokeAsync runs, in the order user,
        /// stocktransfer, requestParams.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            // The "Async" in the operation name belongs to the service operation itself. This
            // method wraps it in the event-based pattern, which is why the name ends in
            // "AsyncEndAsync".
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// The returned stockTransfer is the first entry of the forwarded results, matching what
        /// the blocking method returns.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends no arguments and has no return value. The time arrives through the two out
        /// parameters, which the wrapped response maps by element name. The flag parameter carries
        /// XmlIgnore because it reports whether currenttime was present, not an element of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // The request carries no parameters, so an empty array is passed rather than null.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // Output parameters are returned in declaration order: results[0] is the timestamp and
            // results[1] its Specified flag.
            currenttime = ((System.DateTime)(results[0]));
            // When currenttimeSpecified is false, the server sent no time. currenttime then holds
            // the DateTime default and should not be used.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Starts the timestamp request. The time and its flag reach the completed handler as the
        /// first two result entries, in the same order as the out parameters.
        /// </summary>
        public void getCurrentTimestampAsync() {
            this.getCurrentTimestampAsync(null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, separate from those of the other operations.
        /// </summary>
        public void getCurrentTimestampAsync(object userState) {
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards both result entries. A handler must check the flag in the second entry before
        /// using the time in the first.
        /// </summary>
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            if ((this.getCurrentTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared void, yet it returns data: because a void method has no return slot, results[0]
        /// holds the updated recount that comes back through the ref parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setInventoryRecount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] ref inventoryRecount inventoryRecount) {
            object[] results = this.Invoke("setInventoryRecount", new object[] {
                        user,
                        inventoryRecount});
            // The ref parameter is overwritten with the server's copy. Any change the server made
            // to the recount replaces the caller's reference.
            inventoryRecount = ((inventoryRecount)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state for submitting a recount.
        /// </summary>
        public void setInventoryRecountAsync(user user, inventoryRecount inventoryRecount) {
            this.setInventoryRecountAsync(user, inventoryRecount, null);
        }
        
        public void setInventoryRecountAsync(user user, inventoryRecount inventoryRecount, object userState) {
            if ((this.setInventoryRecountOperationCompleted == null)) {
                this.setInventoryRecountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryRecountOperationCompleted);
            }
            // The async path cannot write back through a ref parameter. The updated recount is
            // available only through the event args results.
            this.InvokeAsync("setInventoryRecount", new object[] {
                        user,
                        inventoryRecount}, this.setInventoryRecountOperationCompleted, userState);
        }
        
        /// <summary>
        /// The updated recount is the first entry of the forwarded results. The object the caller
        /// passed to the async method keeps its own state.
        /// </summary>
        private void OnsetInventoryRecountOperationCompleted(object arg) {
            if ((this.setInventoryRecountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setInventoryRecountCompleted(this, new setInventoryRecountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns storage location proposals that match the given filters. Each filter object is
        /// serialized with its public members, and a null filter is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] requestParams requestParams) {
            // There are four positional arguments, and queryFilter, customFilter and requestParams
            // must stay in the same order as the signature.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments unchanged, with a null user state.
        /// </summary>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <summary>
        /// The request carries the same four arguments in the same order as the blocking call, so
        /// both paths send identical requests.
        /// </summary>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The proposal array is the first entry of the forwarded results. Error is set instead
        /// when the filtered query fails.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the user element together with a separate userId string. Both are qualified with
        /// the second namespace, and the storageLocationTypes reply elements form the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string userId) {
            // Both the authenticating user object and a separate userId string are sent. The list
            // returned is keyed by userId, not derived from user.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            return ((storageLocationType[])(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state for the storage location type lookup.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns. The array is delivered only through the completed event.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the lookup's Results, Error, Cancelled and user state on unchanged to any
        /// attached handler.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
