/*
 * Wraps the remote SOAP operations shown here as methods on a partial client class built on
 * SoapHttpClientProtocol. Each blocking method puts its arguments into an object array in
 * parameter order and passes that array, with the operation name, to Invoke. It then casts the
 * elements of the returned array back to the declared result types. Most operations also have an
 * event-based pair: an overload without a state object forwards null to the overload that takes
 * one. That overload lazily creates one SendOrPostCallback per operation and starts InvokeAsync.
 * When the call finishes, the callback wraps the framework's InvokeCompletedEventArgs in a typed
 * argument and raises that operation's completed event if anyone is subscribed.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsPayment
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke looks up the operation by this method name among the client's SOAP-attributed
            // methods, so the string must keep matching the C# method name. The array must list
            // the arguments in the same order as the parameters, because the serializer maps them
            // by position into the wrapped request element. A SOAP fault from the service surfaces
            // from Invoke as a SoapException, so the cast below never runs in that case.
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            // Slot 0 of the response array holds the repeated parcelType elements, already
            // deserialized. The cast only reinterprets that object as the declared array type; an
            // incompatible object would throw InvalidCastException here rather than inside Invoke.
            return ((parcelType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllParcelTypesAsync(user user) {
            // Passing null as the state means the completed event reports a null UserState. A
            // caller that must match a completion to its request, or cancel one particular call
            // through CancelAsync, needs the overload that takes a state object.
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllParcelTypesAsync(user user, object userState) {
            // The delegate is built on first use and then kept in the field, so later asynchronous
            // calls of this operation reuse one callback instead of allocating a new one each
            // time.
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                // The delegate targets this instance's handler, so completions raise events on the
                // same proxy object that started the call.
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            // InvokeAsync returns at once. The framework later posts the outcome to the callback
            // through the synchronization context captured when the call started, so on a UI
            // thread the completed event fires back on that thread.
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous call of this operation. arg is the framework's
        /// InvokeCompletedEventArgs, and its Results array has the same layout as the array the
        /// blocking method reads.
        /// </summary>
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            // With no subscriber, the results, any error and a cancellation are all dropped
            // silently, since nothing else reads them.
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so an
                // error or cancellation reaches subscribers in the same argument that would
                // otherwise carry the parcel types.
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // Both inputs go out as sibling child elements of the wrapped request, user first and
            // then accountexecutive. Neither element is namespace-qualified, because each
            // parameter is marked with the Unqualified form.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The response elements named productcustomerprice, all lower case, are gathered into
            // this array. The name in the return attribute must match the service's spelling
            // exactly, because XML element names are case-sensitive.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            // Only supplies the null state; the request itself is built by the three-argument
            // overload.
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Each operation keeps its own callback field; sharing one field between operations
            // would route this operation's results into another operation's event.
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // This array must mirror the blocking method's parameter order, because InvokeAsync
            // resolves the same operation by name and serializes the array against that method's
            // parameter list.
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the callback created in the asynchronous overload above.
        /// </summary>
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] in the raw array holds the productCustomerPrice array, just as in the
                // blocking call.
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // serialNo is not checked here: empty or unknown values are sent as given, and it is
            // left to the service to answer or fault. A null serialNo leaves its element out of
            // the request.
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // A single object comes back, not an array, so slot 0 is cast straight to container.
            // If the response carries no container element, the result is null rather than an
            // exception.
            return ((container)(results[0]));
        }
        
        /// <remarks/>
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            // Forwards with a null state, so completions of overlapping calls cannot be told apart
            // by UserState.
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <remarks/>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            // Lazy creation keeps one callback delegate per proxy instance for this operation.
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            // user and serialNo travel in the same order as in the blocking method.
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion into this operation's event; nothing happens when no
        /// handler is attached.
        /// </summary>
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified travels in the array next to afterImporttime but is marked
            // XmlIgnore, so it is never written as its own element. XmlSerializer treats it as the
            // switch for afterImporttime and leaves that element out when it is false. For
            // example, (t, false) sends only user, while (t, true) sends user and the timestamp t.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count arrives as a boxed long, so this cast unboxes it. It needs a boxed long
            // exactly; a boxed value of any other numeric type would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // The Specified flag gets no default here, so callers must still decide whether the
            // timestamp goes out.
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback is created at most once for each proxy instance, on the first
            // asynchronous count.
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // The three values keep the blocking method's order, so the flag lines up with the
            // parameter that the serializer reads as the Specified switch.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the count event with the raw Results array, in which slot 0 holds the boxed long.
        /// </summary>
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            if ((this.countAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Four inputs go out in this order: user, queryFilter, customFilter and requestParams.
            // XmlSerializer writes each object argument as a child element using that type's own
            // mapping.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // Repeated storageLocationProposals elements become the array entries in document
            // order.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Forwards a null state to the five-argument overload.
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // The delegate field is filled only once per proxy instance; later calls reuse it.
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            // The order here must stay the same as in the blocking method for the positional
            // mapping to line up.
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the filtered proposals, or the error or cancellation, to subscribers of this
        /// operation's event.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // The operation takes no inputs, so an empty array is passed; the wrapped request
            // still contains the operation element itself.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // The response has two slots: slot 0 holds the time, and slot 1 holds the Specified
            // flag.
            currenttime = ((System.DateTime)(results[0]));
            // The serializer sets this flag from whether the time element appeared. When it is
            // false, currenttime carries no value from the service, so the time is only meaningful
            // when the flag is true.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync() {
            // Forwards a null state to the overload that takes a state object.
            this.getCurrentTimestampAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync(object userState) {
            // Same lazy, once-per-instance callback setup as for the other operations.
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            // An empty array rather than null is passed, matching what the blocking method sends.
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// The blocking method splits the result into two out values. Here subscribers receive both
        /// in the Results array instead: the time at index 0 and the flag at index 1.
        /// </summary>
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            if ((this.getCurrentTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // orderNo is sent as a plain string element after user; no validation happens in this
            // method.
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // One productionOrder element is expected, so slot 0 is cast to a single object rather
            // than an array.
            return ((productionOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
            // Supplies a null state object for callers that do not need to correlate completions.
            this.getProductionOrderByOrderNoAsync(user, orderNo, null);
        }
        
        /// <remarks/>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
            // The callback is created the first time this operation runs asynchronously on this
            // proxy.
            if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
                this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
            }
            // The argument order matches the blocking method, so the serializer maps both values
            // correctly.
            this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results and status to the typed event for this operation.
        /// </summary>
        private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getProductionOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // A stockTransfer object is sent and a stockTransfer comes back. The argument passed
            // in is not modified by this method; whatever the service changes appears only in the
            // returned value.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Slot 0 holds the stockTransfer element from the response, already deserialized.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with a null state; the three request values pass through unchanged.
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback field for this operation is filled only once per proxy instance.
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            // user, stocktransfer and requestParams keep the blocking method's order.
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// The updated transfer reaches subscribers at index 0 of the raw Results array.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The identifier goes out as a string element; the proxy does not parse or check its
            // format.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // A single stockTransferOrder is expected; a missing element gives null, as with the
            // other single-object results.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            // Forwards a null state to the overload that takes a state object.
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            // Reuses one callback delegate for every asynchronous call of this operation on this
            // instance.
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            // Argument order matches the blocking method.
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only when a handler is attached; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // product is serialized as a full object element, while storagebinCode goes out as a
            // plain string after it.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // Repeated storages elements are gathered into the returned array of storage objects.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            // Forwards a null state to the overload that takes a state object.
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            // The callback is created lazily, in the same way as for the other operations.
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            // The three values stay in parameter order so the positional mapping holds.
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the storages result, or the error or cancellation, through to this operation's
        /// event.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // Because the parameter is ref, this operation both sends storageLocation and reads an
            // element of the same name back from the response.
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // Slot 0 of the response replaces the caller's variable, so after the call the caller
            // holds the service's version rather than the object it passed in. The method returns
            // void because the value travels back through the ref parameter.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            // The asynchronous form cannot use ref, so the updated value arrives only through the
            // completed event's Results, at index 0.
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            // The callback field is filled once and reused for later calls.
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            // The storageLocation sent here is the caller's object. The reply does not replace any
            // caller variable; it is delivered only to the event.
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers read the service's returned storageLocation from the raw Results array,
        /// because no ref slot exists on this path.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Here storage is a plain string, unlike the storage type used as the element type of
            // the array returned by getStoragesByProductAndStoragebinCode.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // One storageLocation element is expected and is cast to a single object.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            // Forwards a null state to the four-argument overload.
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            // The callback delegate is created once per proxy instance for this operation.
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            // The strings keep their order, storage before storagebinCode, which the positional
            // mapping requires.
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event with the found storage location, or the failure details.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
            // Two identities go out: the calling user object and a separate userId string. The
            // proxy neither compares them nor fills one from the other.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            // Repeated storageLocationTypes elements become the entries of the returned array.
            return ((storageLocationType[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            // Forwards a null state to the overload that takes a state object.
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            // The callback is created lazily, in the same way as for the other operations.
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            // user and userId stay in parameter order.
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the location types, or the error or cancellation, to this operation's
        /// subscribers.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.vendor.example/", ResponseNamespace="http://payment.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent; this operation takes no filter or paging input.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // Slot 0 holds the stockTransferOrders elements, gathered into an array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user) {
            // Forwards a null state to the overload that takes a state object, like the other
            // operations' shorter asynchronous methods.
            this.getAllStockTransferOrdersAsync(user, null);
        }
    }
}

#pragma warning restore 1591
