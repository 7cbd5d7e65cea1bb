/*
 * Wraps a remote transport service's SOAP operations as methods of a client proxy. Each operation
 * has three linked pieces. A blocking method hands its arguments to Invoke and casts the first
 * result. Two async overloads hand the same arguments to InvokeAsync. A private callback turns the
 * base class's InvokeCompletedEventArgs into a typed completed event. The only state shared across
 * calls is one callback delegate per operation, created on the first async call, and the completed
 * event that callback raises. Dates and ids travel beside a bool Specified flag that decides
 * whether their element is written at all.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The completion is posted through the synchronization context captured when the call
        /// started. On a UI thread, handlers therefore run back on that thread.
        /// </summary>
        private void OngetLocationOperationCompleted(object arg) {
            // When nothing subscribes to the completed event, the result is dropped silently,
            // including any error.
            if ((this.getLocationCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs built by the base class. Results,
                // Error, Cancelled and UserState are carried over into the typed event args
                // without being checked here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy, not the code that started the call.
                // A handler attached for several concurrent calls therefore has only UserState to
                // tell which call has finished.
                this.getLocationCompleted(this, new getLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty SOAPAction string and wrapped literal style must agree with the service
        /// binding. The method name itself becomes the wrapper element in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("tours", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tour[] getAllTour([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // In the blocking form, a SOAP fault or transport error is thrown from Invoke, so this
            // method never returns a partial result.
            object[] results = this.Invoke("getAllTour", new object[] {
                        user});
            // Invoke returns one entry for the return value followed by one per out or ref
            // parameter. This operation has none of the latter, so index 0 holds the whole result.
            // When no tours elements come back, the cast may give null rather than an empty array,
            // and it does not throw.
            return ((tour[])(results[0]));
        }
        
        /// <summary>
        /// This is the event-based form of getAllTour. No list is returned here; it is handed to
        /// the getAllTourCompleted event when OngetAllTourOperationCompleted runs.
        /// </summary>
        public void getAllTourAsync(user user) {
            // A null userState marks the call as one with no token to tell it apart. Concurrent
            // calls that need to be matched to their completions should each pass their own
            // userState.
            this.getAllTourAsync(user, null);
        }
        
        /// <summary>
        /// Both async overloads end in this method, and it is the only place that arms the callback
        /// for getAllTour. The argument array must keep the same order as in the blocking form,
        /// because InvokeAsync binds it to that method's parameters.
        /// </summary>
        public void getAllTourAsync(user user, object userState) {
            // The callback delegate is created on first use and then reused for every later async
            // call of this operation. This avoids a new allocation per call.
            if ((this.getAllTourOperationCompleted == null)) {
                // The check and the assignment are not locked together. If two threads make the
                // first call at the same moment, each may build a delegate. Either delegate works,
                // because both point at the same method.
                this.getAllTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllTourOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome, including any error or cancellation,
            // arrives only through the completed event, never as an exception thrown here.
            this.InvokeAsync("getAllTour", new object[] {
                        user}, this.getAllTourOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async getAllTour call. It does no parsing of its own; it only repackages
        /// the generic completion data for the typed event.
        /// </summary>
        private void OngetAllTourOperationCompleted(object arg) {
            // If no handler is attached when this runs, the call's error or result is simply lost.
            // Subscribe before starting the call, not after.
            if ((this.getAllTourCompleted != null)) {
                // Results may be null when Error is set or the call was cancelled. The typed args
                // are still raised, so handlers must check Error and Cancelled before reading the
                // result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array unchanged, in the same layout the
                // blocking getAllTour reads from at index 0.
                this.getAllTourCompleted(this, new getAllTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is set because the method returns void. Its outputs are the two out
        /// parameters. counterSpecified is marked XmlIgnore, so it is never an element of its own;
        /// it only reports whether counter was present in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool counterSpecified) {
            // Only the three inputs go into the request array. counter and counterSpecified are
            // filled from the response, so they have no place here.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // Each out value is taken from the result array in declaration order: index 0 holds
            // counter and index 1 holds counterSpecified. Reordering the out parameters would
            // break this mapping.
            counter = ((long)(results[0]));
            // When this is false, counter holds the default 0 rather than a count from the server.
            // A caller cannot tell "zero records" from "no value" without checking this flag.
            counterSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// This signature has no out parameters. An async caller can read counter and its flag only
        /// from the countObjectsByFiltersCompleted event, never from this call.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        /// <summary>
        /// The request array lists the same three inputs in the same order as the blocking
        /// countObjectsByFilters, so both forms produce the same request.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                // Each operation keeps its own callback field. The first countObjectsByFilters
                // call therefore creates its delegate even when other operations have already
                // created theirs.
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The counter and its flag arrive in Results at indices 0 and 1. The typed args read them
        /// from those positions.
        /// </summary>
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            // Without a handler the counter sent by the server is discarded, along with any error
            // from the call.
            if ((this.countObjectsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result element is named deliveryShiplistOrder and repeats once per order. A response
        /// with three such elements becomes an array of length three. Each of the four dates has
        /// its own Specified flag, and the strings tourNo and newTourNo have none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime beginDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newTourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime newOrderDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool newOrderDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // The order of this array must match the parameter order of the method above. Invoke
            // binds the values to the parameter list by position. Swapping two entries of the same
            // type, such as beginDate and endDate, compiles but sends the wrong values.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified,
                        importTime,
                        importTimeSpecified});
            // An empty result may come back as null rather than a zero-length array, so callers
            // should check for both.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// The short overload forwards a null userState. See the note on userState above.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, System.DateTime importTime, bool importTimeSpecified) {
            this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeAsync(user, tourNo, beginDate, beginDateSpecified, endDate, endDateSpecified, newTourNo, newOrderDate, newOrderDateSpecified, importTime, importTimeSpecified, null);
        }
        
        /// <summary>
        /// The eleven arguments go out in the same positional order as in the blocking form, and
        /// the same Specified rules apply to each date.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // This callback field is separate from the one used by the variant without importTime.
            // The two operations therefore never share a completion handler.
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted);
            }
            // The operation name must match the blocking method's name exactly. InvokeAsync looks
            // up the SOAP metadata by that name, so a typo fails only at run time, not at compile
            // time.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event with the full Results array. When orders came back, they sit at
        /// index 0, as in the blocking call.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeCompleted(this, new getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single shipment is read from the element named "shipment". A missing element yields
        /// null rather than an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment getShipmentFromId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int shipmentid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool shipmentidSpecified) {
            // shipmentidSpecified is XmlIgnore, so it is not sent itself. It only decides whether
            // shipmentid is written. For example, shipmentid 42 with the flag false leaves the id
            // element out of the request entirely, and 0 with the flag true sends an id of 0.
            object[] results = this.Invoke("getShipmentFromId", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified});
            return ((shipment)(results[0]));
        }
        
        /// <summary>
        /// Callers of this short overload must still pass shipmentidSpecified as true, or the id is
        /// dropped from the request.
        /// </summary>
        public void getShipmentFromIdAsync(user user, int shipmentid, bool shipmentidSpecified) {
            this.getShipmentFromIdAsync(user, shipmentid, shipmentidSpecified, null);
        }
        
        /// <summary>
        /// The id and its flag are passed on together in the same positions as in the blocking
        /// form.
        /// </summary>
        public void getShipmentFromIdAsync(user user, int shipmentid, bool shipmentidSpecified, object userState) {
            if ((this.getShipmentFromIdOperationCompleted == null)) {
                this.getShipmentFromIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentFromIdOperationCompleted);
            }
            this.InvokeAsync("getShipmentFromId", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified}, this.getShipmentFromIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The shipment, when present, reaches the typed args at index 0 of Results.
        /// </summary>
        private void OngetShipmentFromIdOperationCompleted(object arg) {
            if ((this.getShipmentFromIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShipmentFromIdCompleted(this, new getShipmentFromIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element for this operation is named return rather than after its type. The
        /// return attribute maps that element back onto the stockTransfer result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The stocktransfer argument is serialized into the request. The object read from
            // index 0 is a new instance built from the response, not the argument itself, so
            // changes the server made show up only on the returned object.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other short async overloads.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// The three arguments keep the blocking form's order: user, then the transfer, then
        /// requestParams.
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
        /// The transfer returned by the server travels to the handler inside Results. Nothing here
        /// copies it back into the argument that was sent.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg) {
            if ((this.setStockTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both user and location are complex types and are serialized in full into the request.
        /// The senders come back as repeated sender elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sender", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sender[] getSender([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] location location) {
            object[] results = this.Invoke("getSender", new object[] {
                        user,
                        location});
            // When no sender elements come back, the cast may give null rather than an empty
            // array.
            return ((sender[])(results[0]));
        }
        
        public void getSenderAsync(user user, location location) {
            this.getSenderAsync(user, location, null);
        }
        
        /// <summary>
        /// Only the two inputs are sent, in the same order as in the blocking getSender.
        /// </summary>
        public void getSenderAsync(user user, location location, object userState) {
            if ((this.getSenderOperationCompleted == null)) {
                this.getSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSenderOperationCompleted);
            }
            this.InvokeAsync("getSender", new object[] {
                        user,
                        location}, this.getSenderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler receives the senders in Results, which the typed args take unchanged.
        /// </summary>
        private void OngetSenderOperationCompleted(object arg) {
            if ((this.getSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSenderCompleted(this, new getSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// storage is a ref parameter. The array is sent in the request, and the array from the
        /// response replaces it. Because the method returns void, that replacement is the first
        /// entry of the results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are sent to narrow the check, but nothing comes back
            // for them; only storage is returned.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // An empty or missing storage list in the response leaves the caller's variable null.
            // Any reference to the old array still sees the values that were sent.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Passes the caller's array itself, not a copy, to InvokeAsync. Changing its elements
        /// before the request is written changes what is sent.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The async form takes storage by value because a ref cannot outlive the call. The updated
        /// array only reaches the caller through the completed event's arguments.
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
        
        /// <summary>
        /// The updated storage array reaches the handler through Results. The caller's own array
        /// variable is not replaced by this path.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This request is the same as the importTime variant's without the last two arguments. The
        /// result element is again named deliveryShiplistOrder and repeats once per order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTour([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime beginDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newTourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime newOrderDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool newOrderDateSpecified) {
            // This call has the same layout as the variant with importTime, minus the final date
            // and its flag. Keep the two in step when either one changes.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTour", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified});
            // Index 0 holds the orders, because this operation has no out or ref parameters. The
            // cast may give null when no orders come back.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below, passing null as userState.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified) {
            this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAsync(user, tourNo, beginDate, beginDateSpecified, endDate, endDateSpecified, newTourNo, newOrderDate, newOrderDateSpecified, null);
        }
        
        /// <summary>
        /// The positional order must match the blocking form above, or the server binds the values
        /// to the wrong elements.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, object userState) {
            // The callback field is separate from the importTime variant's, so completions of the
            // two operations are never mixed up.
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted);
            }
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTour", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified}, this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the orders to the handler inside Results unchanged, with the error and cancel
        /// state alongside.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourCompleted(this, new getAllDeliveryShiplistOrderByTourNoAndTimeSpanRewriteTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only parameter is named arg0 on the wire. When the attribute gives no element name,
        /// the serializer takes the parameter name, so renaming arg0 here would change the request
        /// element. The result comes back as repeated employees elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0) {
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // The single result at index 0 is cast to an employee array. When no employees
            // elements come back, that array may be null.
            return ((employee[])(results[0]));
        }
        
        /// <summary>
        /// arg0 is kept here too, but only the blocking form's parameter name reaches the wire.
        /// InvokeAsync reads the metadata from getAllEmployees, not from this method.
        /// </summary>
        public void getAllEmployeesAsync(user arg0) {
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <summary>
        /// Arms the callback once, then sends the single user argument.
        /// </summary>
        public void getAllEmployeesAsync(user arg0, object userState) {
            if ((this.getAllEmployeesOperationCompleted == null)) {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the employees to the typed event inside Results.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            if ((this.getAllEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result element is named shipment, the same name getShipmentFromId uses for its
        /// single result. Here it repeats, and the repeated elements become an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment[] getAllShipmentsByShipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string shipmentNo) {
            // shipmentNo is a string, so unlike shipmentid it needs no Specified flag. A null
            // reference is left out of the request by the serializer.
            object[] results = this.Invoke("getAllShipmentsByShipmentNo", new object[] {
                        user,
                        shipmentNo});
            return ((shipment[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument overload.
        /// </summary>
        public void getAllShipmentsByShipmentNoAsync(user user, string shipmentNo) {
            this.getAllShipmentsByShipmentNoAsync(user, shipmentNo, null);
        }
        
        /// <summary>
        /// The shipment number is sent in the same position as in the blocking call.
        /// </summary>
        public void getAllShipmentsByShipmentNoAsync(user user, string shipmentNo, object userState) {
            if ((this.getAllShipmentsByShipmentNoOperationCompleted == null)) {
                this.getAllShipmentsByShipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShipmentsByShipmentNoOperationCompleted);
            }
            this.InvokeAsync("getAllShipmentsByShipmentNo", new object[] {
                        user,
                        shipmentNo}, this.getAllShipmentsByShipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The shipments reach the handler through Results at index 0.
        /// </summary>
        private void OngetAllShipmentsByShipmentNoOperationCompleted(object arg) {
            if ((this.getAllShipmentsByShipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllShipmentsByShipmentNoCompleted(this, new getAllShipmentsByShipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled attachementId, and that spelling is the element name sent to
        /// the server. Changing the spelling in C# would change the request. The reply is a single
        /// string element named transactionNumber.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setDeliveryTransportImageByAttachmentId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is sent after the id, then the mediaUpload object. mediaUpload is a
            // complex type and is serialized in full.
            object[] results = this.Invoke("setDeliveryTransportImageByAttachmentId", new object[] {
                        user,
                        attachementId,
                        imageNumber,
                        mediaUpload});
            // The transaction number is returned as the only result element. It is null when the
            // response carries none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null. Its result can only reach
        /// the caller through that overload's completed event.
        /// </summary>
        public void setDeliveryTransportImageByAttachmentIdAsync(user user, string attachementId, int imageNumber, mediaUpload mediaUpload) {
            // The imageNumber value type is always sent, since it has no Specified flag. A value
            // of 0 reaches the server as 0.
            this.setDeliveryTransportImageByAttachmentIdAsync(user, attachementId, imageNumber, mediaUpload, null);
        }
    }
}
