/*
 * Wraps each remote SOAP operation of the transport service in three client entry points. A
 * blocking method passes its arguments to Invoke and casts the first element of the returned array
 * to the declared type. An Async pair starts the same call without waiting: its short overload
 * forwards a null userState, and the long one creates the operation's SendOrPostCallback on first
 * use and hands it to InvokeAsync. When the call finishes, that callback runs the matching private
 * completion method, which wraps the InvokeCompletedEventArgs in an operation-specific args object
 * and raises the operation's Completed event. The sync and async forms of an operation share
 * nothing except the reflected method they both look up by name, so they can be called in any
 * order.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each SendOrPostCallback field stays null until the first matching *Async call creates
        /// it, and is then reused for every later call of that operation. The async methods never
        /// null it again.
        /// </summary>
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryShiplistOrder[] deliveryShiplistOrders, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newTourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime newOrderDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool newOrderDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // The argument order has to match the parameter order of this method, because Invoke
            // serializes the parameters by position from its reflected signature. Moving a
            // parameter in the signature without moving it here sends values under the wrong
            // element names.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTime", new object[] {
                        user,
                        deliveryShiplistOrders,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified,
                        importTime,
                        importTimeSpecified});
            // results[0] holds the deserialized return element. A reply whose element name differs
            // from the return attribute leaves it null, and the cast then returns null without
            // throwing.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means completions of overlapping calls to this operation
        /// cannot be told apart in the completed handler.
        /// </summary>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, System.DateTime importTime, bool importTimeSpecified) {
            // Forwarding keeps a single code path. The request array, the callback setup and the
            // InvokeAsync call exist only in the eight-argument overload, so any change to what is
            // sent belongs there.
            this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeAsync(user, deliveryShiplistOrders, newTourNo, newOrderDate, newOrderDateSpecified, importTime, importTimeSpecified, null);
        }
        
        /// <summary>
        /// The callback is created once and then shared. Concurrent calls on one client can still
        /// run, and the completed event tells them apart only by userState, so pass a distinct
        /// userState when more than one call is in flight.
        /// </summary>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, string newTourNo, System.DateTime newOrderDate, bool newOrderDateSpecified, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The callback is created lazily on the first async call. It is bound to this
            // instance's handler, so a completion always raises this client's event and never
            // another instance's.
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted);
            }
            // InvokeAsync returns at once. Transport errors and SOAP faults do not throw here;
            // they arrive later as Error in the completed event. The name string must be the
            // blocking method's C# name, because InvokeAsync uses it to find that method's
            // attributes and parameter list.
            this.InvokeAsync("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTime", new object[] {
                        user,
                        deliveryShiplistOrders,
                        newTourNo,
                        newOrderDate,
                        newOrderDateSpecified,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the SynchronizationContext captured by InvokeAsync, usually the UI thread
        /// when the call started there. If no handler is attached the result, including any Error,
        /// is dropped silently.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeCompleted != null)) {
                // The cast relies on InvokeAsync handing this callback an
                // InvokeCompletedEventArgs. Calling the method with any other argument type would
                // throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whether the call succeeded or not. The event args class is
                // expected to throw from its Result accessor when Error is set or the call was
                // cancelled, so check Error and Cancelled before reading results.
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeCompleted(this, new getAllDeliveryShiplistOrderByDeliveryShiplistOrdersRewriteTourAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty action string sends an empty SOAPAction header, so the service has to tell
        /// operations apart by the wrapper element. In Wrapped style that element takes the method
        /// name and sits in the request namespace, while the Unqualified parts user and orderNo sit
        /// under it with no namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // If the Invoke name no longer matches this method's C# name, the lookup fails and
            // Invoke throws. No request is sent in that case.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // This returns null, not an empty array, when the reply holds no
            // storageLocationProposals elements.
            return ((storageLocationProposal[])(results[0]));
        }
        
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            // A null userState still reaches the completed handler; handlers must expect UserState
            // to be null for calls made through this overload.
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// A userState passed here is also the key HttpWebClientProtocol.CancelAsync uses to cancel
        /// this call, so keep a reference to it if the call may need cancelling.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                // The field is written only while it is null, so later calls reuse the first
                // delegate and allocate nothing.
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            // A null orderNo is left out of the request rather than sent as an empty element,
            // because non-nullable reference elements are omitted when null.
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            // The handler is raised on the context InvokeAsync captured, so code in it can touch
            // objects owned by that context without marshalling.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the raw results array. Its first entry is the
                // storageLocationProposal array that the blocking method would have returned.
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first user argument is serialized as its own element beside storeNo. The returned
        /// users come back as repeated users elements directly under the response wrapper, with no
        /// container element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // Parameter order here must follow the signature, user first and storeNo second, since
            // the serializer pairs values with element names by position.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // When the reply holds no users elements, this yields null like the other array
            // results, so check for null before iterating.
            return ((user[])(results[0]));
        }
        
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            // The short overload gives up the ability to cancel this call individually, because it
            // supplies no userState to match on.
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                // One delegate per operation means a completion of getAllUserByStoreNo can only
                // reach OngetAllUserByStoreNoOperationCompleted, never another operation's
                // handler.
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // Two overlapping calls on one client each get their own completion, and both raise
            // the same event.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied from the framework args unchanged, so
                // a handler sees the same failure the blocking call would have thrown.
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlIgnore on afterImporttimeSpecified stops that bool from being sent as an element
        /// of its own. Through the Specified naming rule it controls instead whether
        /// afterImporttime is written. Passing false sends the request with no afterImporttime
        /// element, whatever date value is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The three values must stay in this order, with the date followed by its Specified
            // flag, to line up with the reflected parameters.
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The cast unboxes. It works only if the serializer produced a boxed Int64, which the
            // long return type makes sure of.
            return ((long)(results[0]));
        }
        
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // The date and its flag travel together through every overload; forwarding only the
            // date would lose the choice of omitting it.
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Lazy creation keeps the callback field null on clients that only use the blocking
            // form.
            if ((this.countAllCommentsOperationCompleted == null)) {
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // A false afterImporttimeSpecified has the same effect here as in the blocking call:
            // the date element is left out of the request.
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
        
        private void OncountAllCommentsOperationCompleted(object arg) {
            if ((this.countAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed args for this operation wrap a results array whose first entry is
                // the boxed count.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the user element is sent, so the whole product list comes back in one reply. Invoke
        /// blocks until that reply has been read in full, and the client's Timeout property applies
        /// to the entire transfer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A timeout or a broken connection surfaces here as WebException, while a fault
            // returned by the server surfaces as SoapException.
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // Each products element in the reply becomes one entry of the array, in document
            // order.
            return ((product[])(results[0]));
        }
        
        public void getAllProductsAsync(user user) {
            // Without a userState the caller cannot tell which product request finished if it
            // starts several.
            this.getAllProductsAsync(user, null);
        }
        
        public void getAllProductsAsync(user user, object userState) {
            if ((this.getAllProductsOperationCompleted == null)) {
                // The first getAllProductsAsync call on an instance creates the delegate, and
                // every later call on that instance reuses it.
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // A large product list is deserialized off the calling thread before the completion is
            // posted back.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }
        
        private void OngetAllProductsOperationCompleted(object arg) {
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler must read the products from the wrapped results; nothing is returned
                // to the caller of getAllProductsAsync.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XML names are case sensitive, so the reply has to use exactly the lowercase element name
        /// productcustomerprices. Elements spelled like the productCustomerPrice type name would
        /// not match, and the result would be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request carries only the user element. No filter is sent, so the server decides
            // the scope of the prices returned.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // Entries keep the order in which the productcustomerprices elements appear in the
            // reply.
            return ((productCustomerPrice[])(results[0]));
        }
        
        public void getAllProductCustomerPriceAsync(user user) {
            // This forwards null as userState, the same as every short overload in the class.
            this.getAllProductCustomerPriceAsync(user, null);
        }
        
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                // The delegate is bound to this instance, so the price completion is always
                // delivered to this client's handler.
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // The call has started once this returns, but its results exist only in the completed
            // event args.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is set when the call was cancelled through CancelAsync before it
                // finished.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element name is singular, so the reply carries one freightCarrier element per
        /// carrier directly under the response wrapper. Three carriers arrive as three sibling
        /// elements and give an array of length 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request carries only the user element.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            // A reply with zero freightCarrier elements gives null rather than an empty array.
            return ((freightCarrier[])(results[0]));
        }
        
        public void getAllFreightCarrierAsync(user user) {
            // Calls started this way can be told apart only by the order in which their
            // completions arrive.
            this.getAllFreightCarrierAsync(user, null);
        }
        
        public void getAllFreightCarrierAsync(user user, object userState) {
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                // Creation happens once per instance; the null check is the only guard around it.
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            // The request array must match the blocking method's single parameter, user.
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        
        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array reaches the args object uncast; the carriers are typed only
                // where the args read them.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The barcode is sent as a plain string element and several storage elements may come
        /// back. A barcode shared by two storages gives an array of length 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // A null barcode is omitted from the request, so the server sees no barcode element at
            // all rather than an empty one.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            // The cast yields null when no storage elements are returned.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByBarcodeAsync(user user, string barcode) {
            // This forwards null as userState, so the call cannot be cancelled on its own.
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                // The delegate is bound to OngetStoragesByBarcodeOperationCompleted, so storages
                // completions never reach another operation's handler.
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // user and barcode keep the same order as in the blocking method.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        
        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds whatever made the call fail, the same exception the blocking form
                // would have thrown.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The id array is unwrapped: each entry becomes its own deliveryShiplistOrderIds element.
        /// For example, {"A","B"} sends two such elements, while null and an empty array both send
        /// none, so the server cannot tell those two cases apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerTransferOrder[] getAllContainerTransferOrderByDeliveryShiplistOrderIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrderIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] deliveryShiplistOrderIds) {
            // The array itself is passed as one item of the request array; its entries are
            // expanded into elements only when serialized.
            object[] results = this.Invoke("getAllContainerTransferOrderByDeliveryShiplistOrderIds", new object[] {
                        user,
                        deliveryShiplistOrderIds});
            // The returned orders come back as repeated containerTransferOrder elements read into
            // a single array.
            return ((containerTransferOrder[])(results[0]));
        }
        
        public void getAllContainerTransferOrderByDeliveryShiplistOrderIdsAsync(user user, string[] deliveryShiplistOrderIds) {
            // The id array is passed by reference to the forwarding call, so changing it before
            // the request has been written changes what is sent.
            this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsAsync(user, deliveryShiplistOrderIds, null);
        }
        
        public void getAllContainerTransferOrderByDeliveryShiplistOrderIdsAsync(user user, string[] deliveryShiplistOrderIds, object userState) {
            if ((this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted == null)) {
                // Lazy creation means this field stays null on a client that never calls the async
                // form of this operation.
                this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted);
            }
            // A SOAP fault for this operation shows up only as Error in the completion.
            this.InvokeAsync("getAllContainerTransferOrderByDeliveryShiplistOrderIds", new object[] {
                        user,
                        deliveryShiplistOrderIds}, this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted, userState);
        }
        
        private void OngetAllContainerTransferOrderByDeliveryShiplistOrderIdsOperationCompleted(object arg) {
            if ((this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned array is read from the results inside the args object, not from
                // this method.
                this.getAllContainerTransferOrderByDeliveryShiplistOrderIdsCompleted(this, new getAllContainerTransferOrderByDeliveryShiplistOrderIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This returns a single settings object, not an array. The settings element must appear
        /// once under the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // A null key is omitted from the request, like the other string parameters.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // The cast returns null when the settings element is missing, so callers have to
            // handle null for unknown keys.
            return ((settings)(results[0]));
        }
        
        public void getSettingByKeyAsync(user user, string key) {
            // This forwards null as userState, so the completion's UserState is null.
            this.getSettingByKeyAsync(user, key, null);
        }
        
        public void getSettingByKeyAsync(user user, string key, object userState) {
            if ((this.getSettingByKeyOperationCompleted == null)) {
                // This shares the lazy pattern of the other operations: one delegate per instance,
                // created on first use.
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // The key is sent unchanged; no trimming or case change happens on the client.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
        
        private void OngetSettingByKeyOperationCompleted(object arg) {
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler has to allow for a null settings result, just as callers of the
                // blocking form do.
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element has the same name as the array items of the first operation, but
        /// here at most one is read back into a single object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder getDeliveryShiplistOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // The request carries user and orderNo in signature order.
            object[] results = this.Invoke("getDeliveryShiplistOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // The result is a single order. If no order matches orderNo, the result is null unless
            // the server raises a SOAP fault, and a fault surfaces as SoapException from Invoke.
            return ((deliveryShiplistOrder)(results[0]));
        }
        
        public void getDeliveryShiplistOrderByOrderNoAsync(user user, string orderNo) {
            // This forwards null as userState.
            this.getDeliveryShiplistOrderByOrderNoAsync(user, orderNo, null);
        }
        
        public void getDeliveryShiplistOrderByOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getDeliveryShiplistOrderByOrderNoOperationCompleted == null)) {
                // This operation gets its own delegate, bound to its own handler.
                this.getDeliveryShiplistOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeliveryShiplistOrderByOrderNoOperationCompleted);
            }
            // Transport errors for the lookup arrive only as Error in the completion.
            this.InvokeAsync("getDeliveryShiplistOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getDeliveryShiplistOrderByOrderNoOperationCompleted, userState);
        }
        
        private void OngetDeliveryShiplistOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getDeliveryShiplistOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single order, or null, is passed on inside the results.
                this.getDeliveryShiplistOrderByOrderNoCompleted(this, new getDeliveryShiplistOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With no return attribute and a ref parameter, the item is written into the request and
        /// read back from the response under the same element name. It is the only value the
        /// response carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeliveryCartLogBookItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref deliveryCartLogBookItem deliveryCartLogBookItem) {
            // The item is serialized from the caller's current object before the request is sent.
            object[] results = this.Invoke("setDeliveryCartLogBookItem", new object[] {
                        user,
                        deliveryCartLogBookItem});
            // This overwrites the caller's variable with the returned item. If the reply carries
            // no item element, the caller's reference becomes null.
            deliveryCartLogBookItem = ((deliveryCartLogBookItem)(results[0]));
        }
        
        public void setDeliveryCartLogBookItemAsync(user user, deliveryCartLogBookItem deliveryCartLogBookItem) {
            // This forwards null as userState.
            this.setDeliveryCartLogBookItemAsync(user, deliveryCartLogBookItem, null);
        }
        
        /// <summary>
        /// The async form cannot update the caller's variable. The server's copy of the item is
        /// only reachable through the completed event's results.
        /// </summary>
        public void setDeliveryCartLogBookItemAsync(user user, deliveryCartLogBookItem deliveryCartLogBookItem, object userState) {
            if ((this.setDeliveryCartLogBookItemOperationCompleted == null)) {
                // This operation uses the same lazy delegate pattern as the others.
                this.setDeliveryCartLogBookItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryCartLogBookItemOperationCompleted);
            }
            // The item is serialized when the request is written, so changing it right after this
            // call can change what is sent.
            this.InvokeAsync("setDeliveryCartLogBookItem", new object[] {
                        user,
                        deliveryCartLogBookItem}, this.setDeliveryCartLogBookItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Being void with ref, the operation's only result is the echoed item in Results, and its
        /// event args expose that item in place of a return value.
        /// </summary>
        private void OnsetDeliveryCartLogBookItemOperationCompleted(object arg) {
            if ((this.setDeliveryCartLogBookItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as is; its first entry is the item the server returned, or
                // null when the reply lacked it.
                this.setDeliveryCartLogBookItemCompleted(this, new setDeliveryCartLogBookItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
