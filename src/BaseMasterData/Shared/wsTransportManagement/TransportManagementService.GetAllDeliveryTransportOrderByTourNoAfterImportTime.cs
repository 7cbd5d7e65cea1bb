/*
 * Calls operations of a remote SOAP transport-management service over HTTP, with one set of proxy
 * members per operation. Each operation has a blocking method. It packs its arguments into an
 * object array in the order the service expects, calls Invoke, and casts the first result slot to
 * the declared return type. Each operation also has a pair of async overloads that call
 * InvokeAsync with a completion callback, which is created on first use and then reused. That
 * callback unpacks the InvokeCompletedEventArgs and raises the matching completed event, but only
 * when a handler is attached. The cached callback fields and the completed events are per-instance
 * state, shared by every async call of the same operation on one proxy object.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryTransportOrder[] getAllDeliveryTransportOrderByTourNoAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // Invoke names the operation and sends the array as the wrapped request body, so the
            // element order must match the method's parameters. importTimeSpecified travels with
            // importTime: under the XmlSerializer Specified convention, false leaves the
            // importTime element out entirely, so the service gets no time bound. Invoke blocks
            // until the reply arrives and throws a SoapException when the service answers with a
            // fault.
            object[] results = this.Invoke("getAllDeliveryTransportOrderByTourNoAfterImportTime", new object[] {
                        user,
                        tourNo,
                        importTime,
                        importTimeSpecified});
            // results holds the deserialized return value in slot 0, followed by any out values.
            // The cast relies on the return attribute declaring repeated deliveryTransportOrder
            // elements.
            return ((deliveryTransportOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderByTourNoAfterImportTimeAsync(user user, string tourNo, System.DateTime importTime, bool importTimeSpecified) {
            // This overload passes null as userState, so the completed event cannot tell this call
            // apart from other calls of the same operation still in flight.
            this.getAllDeliveryTransportOrderByTourNoAfterImportTimeAsync(user, tourNo, importTime, importTimeSpecified, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderByTourNoAfterImportTimeAsync(user user, string tourNo, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The delegate is built once per proxy instance and reused by every later async call
            // of this operation, rather than being allocated per call.
            if ((this.getAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted);
            }
            // InvokeAsync returns at once. The reply reaches the cached callback later, posted
            // through the synchronization context captured when the call starts, so in a UI
            // application handlers run on the starting thread. A non-null userState has to be
            // unique among outstanding calls, or InvokeAsync rejects it.
            this.InvokeAsync("getAllDeliveryTransportOrderByTourNoAfterImportTime", new object[] {
                        user,
                        tourNo,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped callback argument to the public completed event for this operation.
        /// </summary>
        private void OngetAllDeliveryTransportOrderByTourNoAfterImportTimeOperationCompleted(object arg) {
            // Without a subscriber, the reply, including any Error, is discarded, and nothing else
            // signals that the call ended.
            if ((this.getAllDeliveryTransportOrderByTourNoAfterImportTimeCompleted != null)) {
                // InvokeAsync passes its callback an InvokeCompletedEventArgs, which is why this
                // cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A handler
                // therefore sees the same userState it gave to the async call and can match the
                // reply to its request. It should check Error and Cancelled before using the
                // result.
                this.getAllDeliveryTransportOrderByTourNoAfterImportTimeCompleted(this, new getAllDeliveryTransportOrderByTourNoAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // startByte and endByte are plain ints with no Specified flag, so both are always
            // written to the request, zero included. The proxy does no range check: startByte 0
            // and endByte 1023 go out exactly as given, and so would an endByte below startByte.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // The reply element must be named SdfPackageResponse, with a capital S, as the return
            // attribute says. The lower-case class name plays no part in matching the element.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            // Convenience overload that forwards with a null userState, for callers that never run
            // two package requests at once.
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            // Lazy creation of the callback means the first async call on this instance pays for
            // the delegate and later calls reuse it.
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            // The argument array mirrors the blocking method's order exactly, so a change to one
            // array must be made in the other.
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises receivePackageForDeviceCompleted with the raw Results array, but only when a
        /// handler is attached.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // articlenumber is passed through as given, with no trimming or validation in the
            // proxy.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // The operation yields a single product rather than an array, read from slot 0.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            // Forwards with a null userState; use the other overload when several lookups run at
            // once and replies must be told apart.
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            // Only user and articlenumber are sent, in that order, with the cached callback and
            // the caller's userState.
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the callback argument into the typed event args for the product lookup and
        /// raises the event when it has subscribers.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The operation returns nothing, so the array from Invoke is ignored, but the call
            // still blocks and still throws on a fault. products is written as repeated products
            // elements. printtype and printcount reach the service only when their Specified flags
            // are true: printtype 2 with printtypeSpecified false sends no print type at all.
            this.Invoke("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Forwards all eight arguments unchanged with a null userState.
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Shares the lazy callback pattern: one delegate per instance for every async print
            // call.
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // Both Specified flags sit directly after the values they govern, the same positions
            // the blocking call uses.
            this.InvokeAsync("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the print operation, which has no return value to unpack.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            // With no subscriber, a failed print goes unreported to the caller.
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is raised and invokeArgs.Results is left
                // unused, because the operation returns nothing.
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAndOrderDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime orderDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool orderDateSpecified) {
            // orderDate is omitted when orderDateSpecified is false, under the same convention as
            // importTime. When it is sent, the serializer writes the DateTime according to its
            // Kind, so Local, Utc and Unspecified values of the same clock time appear differently
            // on the wire.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAndOrderDate", new object[] {
                        user,
                        tourNo,
                        orderDate,
                        orderDateSpecified});
            // Slot 0 carries the repeated deliveryShiplistOrder elements named by the return
            // attribute.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAndOrderDateAsync(user user, string tourNo, System.DateTime orderDate, bool orderDateSpecified) {
            // Null userState overload; the orderDateSpecified flag must still be supplied by the
            // caller.
            this.getAllDeliveryShiplistOrderByTourNoAndOrderDateAsync(user, tourNo, orderDate, orderDateSpecified, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAndOrderDateAsync(user user, string tourNo, System.DateTime orderDate, bool orderDateSpecified, object userState) {
            // The callback is cached on first use and reused by later shiplist calls on this
            // instance.
            if ((this.getAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted);
            }
            // Same four-slot order as the blocking variant: user, tourNo, orderDate, then its
            // Specified flag.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAndOrderDate", new object[] {
                        user,
                        tourNo,
                        orderDate,
                        orderDateSpecified}, this.getAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the callback result for the shiplist query and raises its completed event.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAndOrderDateOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByTourNoAndOrderDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw Results array, so the shiplist orders stay in slot 0
                // as in the blocking call.
                this.getAllDeliveryShiplistOrderByTourNoAndOrderDateCompleted(this, new getAllDeliveryShiplistOrderByTourNoAndOrderDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The reply is read from elements named storages, plural, although each entry
            // deserializes as one storage. That element name comes from the return attribute, not
            // from the type.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Casts slot 0 to a storage array for the given storagebinCode.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Forwards with a null userState to the full async overload.
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                // Binds OngetStoragesByStoragebinCodeOperationCompleted once, so the same delegate
                // serves every later call.
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            // Only user and storagebinCode are sent, matching the blocking method's two
            // parameters.
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStoragesByStoragebinCodeCompleted when subscribed; otherwise the storage reply
        /// is dropped.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // stockTransferOrderId is sent as a string, exactly as given, with no conversion in
            // the proxy.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // Returns a single stockTransferOrder from slot 0, unlike getAllStockTransferOrders
            // further down, which returns an array.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            // Null userState overload of the by-id lookup.
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            // Starts the by-id lookup without blocking; the reply arrives through the cached
            // callback.
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the by-id lookup; it raises the typed event only when it has
        /// subscribers.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // The operation takes no inputs, so an empty array is sent. The reply comes back only
            // through out parameters, stored in results in declaration order.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // Slot 0 is unboxed to a DateTime, so this cast needs a value there and, unlike the
            // array returns, cannot produce null.
            currenttime = ((System.DateTime)(results[0]));
            // Slot 1 says whether the reply actually carried a currenttime element. When it is
            // false, currenttime is not a value taken from the service and should not be used as
            // the server clock.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync() {
            // Forwards with a null userState for callers that only need the latest timestamp.
            this.getCurrentTimestampAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync(object userState) {
            // One callback per instance, reused by every async timestamp request.
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            // An empty array is still required, because InvokeAsync expects one slot per parameter
            // and this operation has none.
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            if ((this.getCurrentTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries both the timestamp and its Specified flag, in the same two slots
                // the blocking method reads.
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // user, queryFilter, customFilter and requestParams are sent as nested elements in
            // this order. The proxy builds no filter itself, so the contents of each object alone
            // decide what the service sees.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The reply elements are named storageLocationProposals and are cast from slot 0 as an
            // array.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Null userState overload; all three filter objects are passed through untouched.
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                // The callback is created on the first async proposals query and kept for later
                // ones.
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            // Same four-slot order as the blocking call; reordering either array alone would
            // mismatch the request.
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the proposals completed event with the raw Results array when a handler is
        /// attached.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryTransportOrder[] getAllDeliveryTransportOrderByTourNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo) {
            // Same shape as the import-time query at the top, but without a time bound, so only
            // user and tourNo are sent.
            object[] results = this.Invoke("getAllDeliveryTransportOrderByTourNo", new object[] {
                        user,
                        tourNo});
            // Shares the deliveryTransportOrder element name and array type with the import-time
            // variant.
            return ((deliveryTransportOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderByTourNoAsync(user user, string tourNo) {
            // Forwards with a null userState to the tour-number overload.
            this.getAllDeliveryTransportOrderByTourNoAsync(user, tourNo, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryTransportOrderByTourNoAsync(user user, string tourNo, object userState) {
            if ((this.getAllDeliveryTransportOrderByTourNoOperationCompleted == null)) {
                this.getAllDeliveryTransportOrderByTourNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryTransportOrderByTourNoOperationCompleted);
            }
            // Starts the unbounded tour query asynchronously through the cached callback.
            this.InvokeAsync("getAllDeliveryTransportOrderByTourNo", new object[] {
                        user,
                        tourNo}, this.getAllDeliveryTransportOrderByTourNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the tour query; the reply is dropped when nobody subscribes.
        /// </summary>
        private void OngetAllDeliveryTransportOrderByTourNoOperationCompleted(object arg) {
            if ((this.getAllDeliveryTransportOrderByTourNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryTransportOrderByTourNoCompleted(this, new getAllDeliveryTransportOrderByTourNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the result is every stock transfer order the service
            // returns for it, with no filter or paging in this call.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // Elements named stockTransferOrders are cast from slot 0 to an array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user) {
            // Null userState overload of the list-all call.
            this.getAllStockTransferOrdersAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // The single-element array still has to wrap the user, since InvokeAsync takes
            // parameters as an array.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStockTransferOrdersCompleted with the list in Results when subscribed.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("location", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location[] getLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Despite the singular operation name, the reply is a repeated location element.
            object[] results = this.Invoke("getLocation", new object[] {
                        user});
            // Slot 0 is cast to a location array, matching the return attribute.
            return ((location[])(results[0]));
        }
        
        /// <remarks/>
        public void getLocationAsync(user user) {
            // Forwards with a null userState.
            this.getLocationAsync(user, null);
        }
        
        /// <remarks/>
        public void getLocationAsync(user user, object userState) {
            if ((this.getLocationOperationCompleted == null)) {
                // Routes completion through OngetLocationOperationCompleted, following the same
                // bridge pattern as the other operations.
                this.getLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocationOperationCompleted);
            }
            // As with every async call here, this returns immediately, and the location list
            // reaches callers only through the completed event.
            this.InvokeAsync("getLocation", new object[] {
                        user}, this.getLocationOperationCompleted, userState);
        }
    }
}
