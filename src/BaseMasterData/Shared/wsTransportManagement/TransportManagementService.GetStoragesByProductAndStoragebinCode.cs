/*
 * Proxies SOAP operations of a remote transport-management web service, each operation in a
 * blocking form and an event-based asynchronous form. A blocking method packs its arguments, in
 * declaration order, into an object array, hands it to the inherited Invoke, and casts the
 * returned array's entries back to typed results. An asynchronous method caches one completion
 * callback per operation on the instance, starts InvokeAsync with the same argument array, and
 * later re-raises the result through that operation's public Completed event. The blocking and
 * asynchronous paths share only those cached callbacks and the state inherited from the protocol
 * base class.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderAsync(user user, object userState) {
            // The callback is built once per proxy instance and reused, so repeated asynchronous
            // calls do not allocate a new delegate each time.
            if ((this.getAllDeliveryShiplistOrderOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderOperationCompleted);
            }
            // The operation name must match the server method; a non-null userState has to be
            // unique among calls still pending on this instance, or InvokeAsync rejects it.
            this.InvokeAsync("getAllDeliveryShiplistOrder", new object[] {
                        user}, this.getAllDeliveryShiplistOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback after the response arrives or fails; arg is the
        /// InvokeCompletedEventArgs that the base class built for this call.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, because nothing else
            // receives it.
            if ((this.getAllDeliveryShiplistOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a caller
                // matches the reply to its request through the userState it supplied.
                this.getAllDeliveryShiplistOrderCompleted(this, new getAllDeliveryShiplistOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the three parameters travel as unqualified child
        /// elements inside one wrapper element in the request namespace, and the reply is read from
        /// the matching response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Invoke blocks until the reply is parsed; a SOAP fault surfaces as an exception here
            // instead of as a return value.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // The response wrapper holds one value, so index 0 is the whole storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            // Passing a null userState keeps this overload a thin forwarder to the stateful one
            // below.
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            // Lazily wires the private completion handler that later raises
            // getStoragesByProductAndStoragebinCodeCompleted.
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            // The argument array order (user, product, storagebinCode) has to stay identical to
            // the blocking method's order, because both map by position onto the same request
            // message.
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results into the operation's typed event args so subscribers can read the
        /// storage array without casting.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two out parameters come back from one request; isokSpecified follows the XmlSerializer
        /// convention of a companion flag telling whether the optional isok element was present.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void isMrnOk([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string teststring, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool isok, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool isokSpecified) {
            // Only user and teststring are sent; out parameters contribute nothing to the request
            // array.
            object[] results = this.Invoke("isMrnOk", new object[] {
                        user,
                        teststring});
            // Response values arrive in order: index 0 is the boolean isok value.
            isok = ((bool)(results[0]));
            // Index 1 is the presence flag, so a reply that omits isok yields isokSpecified false,
            // and isok should then be ignored by the caller.
            isokSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void isMrnOkAsync(user user, string teststring) {
            // Forwards with a null userState to the overload that starts the call.
            this.isMrnOkAsync(user, teststring, null);
        }
        
        /// <remarks/>
        public void isMrnOkAsync(user user, string teststring, object userState) {
            // Shared across every isMrnOk asynchronous call made on this instance.
            if ((this.isMrnOkOperationCompleted == null)) {
                this.isMrnOkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMrnOkOperationCompleted);
            }
            // Out parameters cannot be returned from an asynchronous call, so both values reach
            // the caller later through isMrnOkCompletedEventArgs built from the results array.
            this.InvokeAsync("isMrnOk", new object[] {
                        user,
                        teststring}, this.isMrnOkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion of isMrnOk to subscribers of isMrnOkCompleted.
        /// </summary>
        private void OnisMrnOkOperationCompleted(object arg) {
            if ((this.isMrnOkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full results array, which carries both the isok value
                // and its presence flag.
                this.isMrnOkCompleted(this, new isMrnOkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The orders array is sent as repeated deliveryShiplistOrders elements, and the answer is
        /// read from repeated deliveryShiplistOrder elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTour([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryShiplistOrder[] deliveryShiplistOrders, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newTourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime newOrderDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool newOrderDateSpecified) {
            // Five values go out in this exact order; the flag must be passed alongside the date
            // because a DateTime can never be null to mark it as absent.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTour", new object[] {
                        user,
                        deliveryShiplistOrders,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified});
            // Index 0 is the returned array of delivery ship-list orders.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified) {
            // Adds a null userState and forwards all five arguments unchanged.
            this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAsync(user, deliveryShiplistOrders, newTourNo, newOrderDate, newOrderDateSpecified, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, object userState) {
            // Cached separately from the other operations, so each operation's completions reach
            // only its own event.
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted);
            }
            // Same five-value layout as the blocking call; for example, newOrderDateSpecified
            // false with any newOrderDate sends the orders and tour number without a date element.
            this.InvokeAsync("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTour", new object[] {
                        user,
                        deliveryShiplistOrders,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified}, this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the rewrite-tour Completed event with typed args wrapping the returned order
        /// array.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourCompleted(this, new getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned sender is read from an element named newsender, which differs from the
        /// sender parameter's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("newsender", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sender addSender([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sender sender) {
            // Sends the user and the sender to be added as two wrapped child elements.
            object[] results = this.Invoke("addSender", new object[] {
                        user,
                        sender});
            // Returns the sender object parsed from the reply, a separate instance from the
            // argument passed in.
            return ((sender)(results[0]));
        }
        
        /// <remarks/>
        public void addSenderAsync(user user, sender sender) {
            // Forwards with a null userState.
            this.addSenderAsync(user, sender, null);
        }
        
        /// <remarks/>
        public void addSenderAsync(user user, sender sender, object userState) {
            // Built on first use; later addSender calls on this instance reuse it.
            if ((this.addSenderOperationCompleted == null)) {
                this.addSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddSenderOperationCompleted);
            }
            // The reply's sender object is delivered later through addSenderCompletedEventArgs,
            // not returned here.
            this.InvokeAsync("addSender", new object[] {
                        user,
                        sender}, this.addSenderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts the completion argument and raises addSenderCompleted when anyone listens.
        /// </summary>
        private void OnaddSenderOperationCompleted(object arg) {
            if ((this.addSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addSenderCompleted(this, new addSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way style call from the caller's view: nothing is returned, but Invoke still waits
        /// for the response and raises any fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setShipmentSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shipmentSign shipmentSign) {
            // The results array is discarded because the operation declares no return value.
            this.Invoke("setShipmentSign", new object[] {
                        user,
                        shipmentSign});
        }
        
        /// <remarks/>
        public void setShipmentSignAsync(user user, shipmentSign shipmentSign) {
            // Forwards with a null userState.
            this.setShipmentSignAsync(user, shipmentSign, null);
        }
        
        /// <remarks/>
        public void setShipmentSignAsync(user user, shipmentSign shipmentSign, object userState) {
            // Completion delegate for setShipmentSign, created once and cached.
            if ((this.setShipmentSignOperationCompleted == null)) {
                this.setShipmentSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShipmentSignOperationCompleted);
            }
            // Success or failure is only visible through the Error property of the Completed
            // event.
            this.InvokeAsync("setShipmentSign", new object[] {
                        user,
                        shipmentSign}, this.setShipmentSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result value exists, so the plain AsyncCompletedEventArgs is used instead of a typed
        /// subclass.
        /// </summary>
        private void OnsetShipmentSignOperationCompleted(object arg) {
            if ((this.setShipmentSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded because the reply carries no data for this operation.
                this.setShipmentSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string filters are sent as-is; the proxy does no checks on null or empty values
        /// before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // Filter strings are placed after the user in the order storage, targetstorage,
            // customfilter.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // Reads the stock transfer orders, returned as repeated stockTransferOrders elements,
            // from index 0.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            // Forwards with a null userState.
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            // Lazily creates the completion delegate for the filtered stock transfer query.
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            // Same four-value order as the blocking query, so both variants build the same
            // request.
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays results through
        /// getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests every message visible to the given user; only the user element is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A single-parameter request still goes through the object array that Invoke expects.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // Each message arrives as a repeated element named message and is gathered into this
            // array.
            return ((message[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMessageAsync(user user) {
            // Forwards with a null userState.
            this.getAllMessageAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMessageAsync(user user, object userState) {
            // Cached callback for getAllMessage completions.
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            // Starts the message query without blocking; the array arrives through
            // getAllMessageCompleted.
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the message results into typed event args for subscribers.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends every parcel as a repeated parcels element; nothing comes back except a possible
        /// fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // The reply is ignored because the operation returns no value.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <remarks/>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            // Forwards with a null userState.
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <remarks/>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            // Completion delegate for updateParcels, created on first asynchronous call.
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            // The parcels array is serialized when the request is written, so changing it before
            // then can change what is sent.
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateParcelsCompleted with only error, cancel and userState information.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            if ((this.updateParcelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Marks a correlation group as finished on the server; only the user and the group string
        /// are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setContainerTransferGroupFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string correlationGroup) {
            // Blocks until the server confirms or faults; no result is read.
            this.Invoke("setContainerTransferGroupFinished", new object[] {
                        user,
                        correlationGroup});
        }
        
        /// <remarks/>
        public void setContainerTransferGroupFinishedAsync(user user, string correlationGroup) {
            // Forwards with a null userState.
            this.setContainerTransferGroupFinishedAsync(user, correlationGroup, null);
        }
        
        /// <remarks/>
        public void setContainerTransferGroupFinishedAsync(user user, string correlationGroup, object userState) {
            // Separate cached callback, even though setShipmentGroupFinished sends the same
            // parameter shape.
            if ((this.setContainerTransferGroupFinishedOperationCompleted == null)) {
                this.setContainerTransferGroupFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetContainerTransferGroupFinishedOperationCompleted);
            }
            // The correlation group string is passed through without validation.
            this.InvokeAsync("setContainerTransferGroupFinished", new object[] {
                        user,
                        correlationGroup}, this.setContainerTransferGroupFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, since the operation yields no value.
        /// </summary>
        private void OnsetContainerTransferGroupFinishedOperationCompleted(object arg) {
            if ((this.setContainerTransferGroupFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setContainerTransferGroupFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches all comments for the user, returned as repeated comments elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // Index 0 holds the comment array parsed from the reply.
            return ((comment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user) {
            // Forwards with a null userState.
            this.getAllCommentsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user, object userState) {
            // Completion delegate for getAllComments, cached per instance.
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            // The comment array is delivered through getAllCommentsCompleted once the call ends.
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into getAllCommentsCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The task is passed by ref: it is sent to the server and then replaced by the updated
        /// task parsed from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask) {
            // The current asyncTask value is serialized into the request before the call blocks.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // Index 0 is the refreshed task, and assigning it replaces the caller's reference, not
            // the fields of the object first passed in.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            // Forwards with a null userState.
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            // Cached completion delegate for task status polling.
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            // Unlike the blocking form, the caller's asyncTask variable is not updated here; the
            // refreshed task is only available from requestAsyncTaskStatusCompletedEventArgs.
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises requestAsyncTaskStatusCompleted with typed args carrying the returned task.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finishes a shipment group identified by its correlation string; nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setShipmentGroupFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string correlationGroup) {
            // Results are not read because the operation has no return value.
            this.Invoke("setShipmentGroupFinished", new object[] {
                        user,
                        correlationGroup});
        }
        
        /// <remarks/>
        public void setShipmentGroupFinishedAsync(user user, string correlationGroup) {
            // Forwards with a null userState.
            this.setShipmentGroupFinishedAsync(user, correlationGroup, null);
        }
        
        /// <remarks/>
        public void setShipmentGroupFinishedAsync(user user, string correlationGroup, object userState) {
            // Callback cached for setShipmentGroupFinished completions.
            if ((this.setShipmentGroupFinishedOperationCompleted == null)) {
                this.setShipmentGroupFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShipmentGroupFinishedOperationCompleted);
            }
            // Completion is reported through setShipmentGroupFinishedCompleted.
            this.InvokeAsync("setShipmentGroupFinished", new object[] {
                        user,
                        correlationGroup}, this.setShipmentGroupFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, as no data comes back.
        /// </summary>
        private void OnsetShipmentGroupFinishedOperationCompleted(object arg) {
            if ((this.setShipmentGroupFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setShipmentGroupFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads all equipment for the user from repeated equipment elements in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent in the wrapped request.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            // Index 0 is the equipment array.
            return ((equipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user) {
            // Forwards with a null userState.
            this.getAllEquipmentAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user, object userState) {
            // Built once on the first asynchronous equipment request and reused afterwards.
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            // Results reach subscribers through the handler referenced by the cached callback once
            // the call completes.
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }
    }
}
