/*
 * Exposes the remote operations of a SOAP transport-management service as client calls. Each
 * operation has a blocking method that hands its arguments to SoapHttpClientProtocol.Invoke and
 * casts the first reply value, plus two Async overloads that start the same request through
 * InvokeAsync. For each operation the async path keeps one SendOrPostCallback field, built on
 * first use, which the base class calls when the reply arrives; that handler wraps the outcome in
 * an operation-specific event-args object and raises the matching Completed event if anyone has
 * subscribed. Every call sends a user object first, and each operation-name string and argument
 * order must match its attributed method exactly.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Invoke finds the attributed method by the name given here and writes the array
            // values as child elements of a wrapper element, in array order. It posts the request
            // to Url and blocks until the reply has been read. A SOAP fault in the reply surfaces
            // as a SoapException. Renaming the method without changing this string, or reordering
            // the array, breaks the call.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Element 0 of the reply array is the return value, built from the repeated
            // storageLocation elements named by the return attribute. Any ref arguments would
            // follow at higher indexes, but this operation has none.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState, so the Completed handler gets no caller token for
            // telling overlapping calls of this operation apart.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback delegate is created the first time this proxy instance makes the call.
            // Later async calls of this operation reuse it instead of allocating a new one.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                // The delegate is bound to this instance, so completions of this operation always
                // report through this proxy's own event.
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // InvokeAsync returns at once. The base class captures the synchronization context
            // current at this moment and posts the stored callback to it (for example a UI thread)
            // once the reply or an error arrives. The same userState can be passed to CancelAsync
            // to abandon this request.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async request ends. arg is the
        /// InvokeCompletedEventArgs it built, holding the deserialized results, any exception, the
        /// cancelled flag and the caller's userState.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without a trace.
            // Callers of the Async overloads must attach to the Completed event before they start
            // the call.
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unconverted, together with the error,
                // cancellation flag and userState, and the handler runs on the context captured
                // when the call began.
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("newfreightcarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier addFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] freightCarrier freightCarrier) {
            // The freightCarrier argument is serialized into the request. The object returned is
            // deserialized fresh from the reply, so the instance passed in keeps the values it
            // had.
            object[] results = this.Invoke("addFreightCarrier", new object[] {
                        user,
                        freightCarrier});
            // The reply element for this operation is named newfreightcarrier, all lower case,
            // unlike the freightCarrier element read by getFreightCarrierById. An element under a
            // different name is not matched by the serializer, and the result stays null.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void addFreightCarrierAsync(user user, freightCarrier freightCarrier) {
            // Starts the request with no caller token, so handlers see a null UserState for this
            // call.
            this.addFreightCarrierAsync(user, freightCarrier, null);
        }
        
        /// <remarks/>
        public void addFreightCarrierAsync(user user, freightCarrier freightCarrier, object userState) {
            // Builds this operation's callback once per proxy instance and reuses it afterwards.
            if ((this.addFreightCarrierOperationCompleted == null)) {
                this.addFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddFreightCarrierOperationCompleted);
            }
            // Same two values, in the same order, as the blocking addFreightCarrier sends. Both
            // paths serialize against the one method description.
            this.InvokeAsync("addFreightCarrier", new object[] {
                        user,
                        freightCarrier}, this.addFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured context when addFreightCarrier finishes asynchronously. It does
        /// nothing unless addFreightCarrierCompleted has a subscriber.
        /// </summary>
        private void OnaddFreightCarrierOperationCompleted(object arg) {
            if ((this.addFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addFreightCarrierCompleted(this, new addFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setShipmentImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int shipmentId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool shipmentIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // shipmentIdSpecified is marked XmlIgnore, so it is never written as an element
            // itself. The serializer reads it as the presence flag for shipmentId: passing false
            // leaves the shipmentId element out. imageNumber has no such flag and is always
            // written, even when it is 0. mediaUpload is written as its own element after
            // imageNumber.
            object[] results = this.Invoke("setShipmentImage", new object[] {
                        user,
                        shipmentId,
                        shipmentIdSpecified,
                        imageNumber,
                        mediaUpload});
            // The transactionNumber element of the reply comes back as a plain string. It is null
            // when the reply carries no such element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setShipmentImageAsync(user user, int shipmentId, bool shipmentIdSpecified, int imageNumber, mediaUpload mediaUpload) {
            // Keeps the flag-plus-value pairing of the blocking call and passes a null userState.
            this.setShipmentImageAsync(user, shipmentId, shipmentIdSpecified, imageNumber, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setShipmentImageAsync(user user, int shipmentId, bool shipmentIdSpecified, int imageNumber, mediaUpload mediaUpload, object userState) {
            // The callback field for this operation is filled on the first async call and kept for
            // the life of the proxy.
            if ((this.setShipmentImageOperationCompleted == null)) {
                this.setShipmentImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShipmentImageOperationCompleted);
            }
            // All five values go into the array, including the ignored shipmentIdSpecified flag.
            // The serializer needs that flag to decide whether shipmentId is written.
            this.InvokeAsync("setShipmentImage", new object[] {
                        user,
                        shipmentId,
                        shipmentIdSpecified,
                        imageNumber,
                        mediaUpload}, this.setShipmentImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setShipmentImage. Its outcome reaches callers only through
        /// setShipmentImageCompleted.
        /// </summary>
        private void OnsetShipmentImageOperationCompleted(object arg) {
            if ((this.setShipmentImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the transaction-number string at index 0, wrapped here with
                // the error, cancelled flag and userState.
                this.setShipmentImageCompleted(this, new setShipmentImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryTransportOrder[] getAllDeliveryTransportOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. This operation has no filter or paging argument, so whatever
            // list the service returns arrives in one reply and is deserialized at once.
            object[] results = this.Invoke("getAllDeliveryTransportOrder", new object[] {
                        user});
            // Each deliveryTransportOrder element of the reply becomes one array item.
            return ((deliveryTransportOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderAsync(user user) {
            // Convenience overload: same request, null userState.
            this.getAllDeliveryTransportOrderAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderAsync(user user, object userState) {
            // The delegate is built on first use, then reused for every later
            // getAllDeliveryTransportOrder async call on this instance.
            if ((this.getAllDeliveryTransportOrderOperationCompleted == null)) {
                this.getAllDeliveryTransportOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryTransportOrderOperationCompleted);
            }
            // The argument array holds just the user, mirroring the blocking call.
            this.InvokeAsync("getAllDeliveryTransportOrder", new object[] {
                        user}, this.getAllDeliveryTransportOrderOperationCompleted, userState);
        }
        
        private void OngetAllDeliveryTransportOrderOperationCompleted(object arg) {
            // Raises getAllDeliveryTransportOrderCompleted only when a handler is attached;
            // otherwise the list fetched is discarded.
            if ((this.getAllDeliveryTransportOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryTransportOrderCompleted(this, new getAllDeliveryTransportOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // freightCarrierId is a string rather than an int, so it needs no Specified flag. A
            // null id is left out of the request instead of being sent as an empty element.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // The result is read from a single freightCarrier element and cast to freightCarrier.
            // It is null when the reply holds no such element.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // Delegates to the full overload with no caller token.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // Lazily creates the shared callback for getFreightCarrierById.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // user then freightCarrierId, the order the attributed method declares.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            if ((this.getFreightCarrierByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the finished call's results and status for getFreightCarrierByIdCompleted
                // subscribers.
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // creationdate is a DateTime value type and cannot be null, so creationdateSpecified
            // is the only way to send the request without a date. When the flag is true the
            // DateTime is written in xs:dateTime form; when false the element is omitted and the
            // value passed is ignored.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // Repeated message elements in the reply become the items of the returned array.
            return ((message[])(results[0]));
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // Passes the flag through unchanged. Forgetting to set it to true drops the date from
            // the async request just as it does from the blocking one.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // Builds the getMessageAfterDate callback the first time it is needed.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // The date and its presence flag travel together in the array, exactly as in the
            // blocking overload.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the reply, error and cancellation state to getMessageAfterDateCompleted
                // handlers.
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shiplistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shiplistOrder[] getAllShiplistOrderForRequestedUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user requestuser) {
            // Two user objects are sent: user first, as in every call, and requestuser second.
            // Each is written as its own element, so swapping the arguments swaps which object the
            // service receives under each name.
            object[] results = this.Invoke("getAllShiplistOrderForRequestedUser", new object[] {
                        user,
                        requestuser});
            // The reply elements are named shiplistorder in lower case, not shiplistOrder. The
            // return attribute maps them into the shiplistOrder array.
            return ((shiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllShiplistOrderForRequestedUserAsync(user user, user requestuser) {
            // Forwards both users with a null userState.
            this.getAllShiplistOrderForRequestedUserAsync(user, requestuser, null);
        }
        
        /// <remarks/>
        public void getAllShiplistOrderForRequestedUserAsync(user user, user requestuser, object userState) {
            // The callback for this operation is created once and cached in its field.
            if ((this.getAllShiplistOrderForRequestedUserOperationCompleted == null)) {
                this.getAllShiplistOrderForRequestedUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShiplistOrderForRequestedUserOperationCompleted);
            }
            // Same two users, same order, as the blocking method.
            this.InvokeAsync("getAllShiplistOrderForRequestedUser", new object[] {
                        user,
                        requestuser}, this.getAllShiplistOrderForRequestedUserOperationCompleted, userState);
        }
        
        private void OngetAllShiplistOrderForRequestedUserOperationCompleted(object arg) {
            if ((this.getAllShiplistOrderForRequestedUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the finished call to getAllShiplistOrderForRequestedUserCompleted
                // subscribers.
                this.getAllShiplistOrderForRequestedUserCompleted(this, new getAllShiplistOrderForRequestedUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends just the user. There is no argument for choosing orders, so the service
            // decides which production orders come back.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // The reply uses the plural element name productionOrders for each item. Each such
            // element becomes one productionOrder in the array.
            return ((productionOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // Starts the call with no caller token.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // Reuses the cached delegate when one exists; only the first async call builds it.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when getAllProductionOrderWithoutItems completes.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // accountexecutive is a string and is left out of the request when null.
            // afterImporttime is written only when afterImporttimeSpecified is true, so with false
            // the count is requested without a time bound.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // results[0] is a boxed long read from the count element. Unboxing requires exactly
            // long, which the return type of this method guarantees.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Passes the string, date and flag through unchanged with a null userState.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The countCustomerForAccountExecutive callback is built once per proxy instance.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // Four values, in the order the attributed method declares them. The flag must stay
            // next to its DateTime.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count stays boxed inside Results when it is handed to
                // countCustomerForAccountExecutiveCompleted handlers.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByDeliveryShiplistOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryShiplistOrder[] deliveryShiplistOrders) {
            // The array parameter carries an XmlElement name, so each item is written as its own
            // deliveryShiplistOrders element directly inside the request wrapper, with no
            // enclosing array element. A null or empty array writes no such elements at all.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByDeliveryShiplistOrders", new object[] {
                        user,
                        deliveryShiplistOrders});
            // The reply lists its items as deliveryShiplistOrder elements, singular, unlike the
            // plural request name. They are collected into a new array, separate from the one
            // sent.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders) {
            // Forwards the array reference with a null userState. The array is serialized when the
            // request is written.
            this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAsync(user, deliveryShiplistOrders, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, object userState) {
            // Lazily creates the delegate shared by all async calls of this operation.
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted);
            }
            // user first, then the array, as in the blocking overload.
            this.InvokeAsync("getAllDeliveryShiplistOrderByDeliveryShiplistOrders", new object[] {
                        user,
                        deliveryShiplistOrders}, this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted, userState);
        }
        
        private void OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the returned array, any error and the userState on to
                // getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompleted.
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompleted(this, new getAllDeliveryShiplistOrderByDeliveryShiplistOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment[] getShipmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Takes the same queryFilter and customFilter pair as getStorageLocationsByFilters.
            // Only the operation name and the type read from the reply differ. A null filter is
            // left out of the request.
            object[] results = this.Invoke("getShipmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each shipment element of the reply becomes one item of the returned array.
            return ((shipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getShipmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Same filters, no caller token.
            this.getShipmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getShipmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Builds the getShipmentsByFilters callback on first use.
            if ((this.getShipmentsByFiltersOperationCompleted == null)) {
                this.getShipmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentsByFiltersOperationCompleted);
            }
            // Argument order matches the blocking call: user, queryFilter, customFilter.
            this.InvokeAsync("getShipmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getShipmentsByFiltersOperationCompleted, userState);
        }
        
        private void OngetShipmentsByFiltersOperationCompleted(object arg) {
            if ((this.getShipmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the shipment results to getShipmentsByFiltersCompleted subscribers.
                this.getShipmentsByFiltersCompleted(this, new getShipmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // stockTransferType is an int code whose element is sent only when
            // stockTransferTypeSpecified is true. With false the type is left out entirely, and
            // the int passed, even 0, is not transmitted.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // The reply elements are named stockTransferOrders, plural, and each is deserialized
            // into one stockTransferOrder item.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            // Keeps the value and its presence flag together and adds a null userState.
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // Creates this operation's completion delegate the first time an async call is made.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // The flag travels in the array right after the value it governs, mirroring the
            // blocking method.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler here. It follows the same pattern: no subscriber means the
        /// outcome is discarded.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
