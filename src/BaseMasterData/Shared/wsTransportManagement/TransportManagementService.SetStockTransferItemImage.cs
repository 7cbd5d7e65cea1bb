/*
 * These are client stubs for the operations of a SOAP transport management service. Each operation
 * is exposed three ways: a blocking method that calls Invoke and casts the first result, a pair of
 * Async methods that queue the same call through InvokeAsync, and a private handler that turns the
 * base class's completion args into a typed event. Each operation keeps its own SendOrPostCallback
 * field, created on the first async call and reused afterwards. Every argument array is matched by
 * position to the blocking method whose name is passed as a string. That method's signature and
 * attributes therefore decide how the request XML is built, including the Specified flags that
 * drop an optional value. Operations with a ref parameter send an object and receive the server's
 * copy in its place.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handlers run through the SendOrPostCallback captured at InvokeAsync time. If
        /// nobody subscribed to the event, the result is dropped silently.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            // The event field is read once for this test and again for the call below. Whether
            // anything is raised depends only on subscribers present at this moment, not when the
            // call was started.
            if ((this.getTransactionIdsCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs built by the base class. Error and
                // Cancelled are passed on unchanged, so subscribers must check them before reading
                // the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy. Results, Error, Cancelled and UserState are handed
                // over in that order. UserState is whatever object was given to InvokeAsync for
                // this call, which lets a subscriber match this completion to its request.
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// An empty SOAPAction is used with document/literal wrapped style. The request body is one
        /// element named after the operation in the request namespace, holding one unqualified
        /// child per serialized parameter in declaration order. The response is read the same way,
        /// and its transactionNumber child becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Invoke builds the request by reflecting on this method's parameters. Each bool
            // Specified flag marked XmlIgnore is never written as an element; it only decides
            // whether the value before it is sent. With stockTransferItemIdSpecified false, an id
            // of 42 is left out entirely. imageNumber has no flag, so it is always sent, even when
            // 0.
            object[] results = this.Invoke("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // results[0] holds the deserialized transactionNumber text. If the response carries no
            // such element, the cast yields null. A server fault never reaches this line, because
            // Invoke throws a SoapException instead.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This shorter overload passes a null userState. Overlapping calls made this way can't be
        /// told apart in the completed event.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// The callback delegate is created once, on first use, and the same instance is reused for
        /// every later call. The completed handler therefore stays the same target however many
        /// calls are made.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                // The callback is bound to this proxy's own handler, so completions are raised on
                // the instance that started the call. This happens even when several operations
                // are in flight at once.
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // The argument array must match the synchronous method's parameters in the same order,
            // Specified flags included. Invoke pairs the values with the parameters of the method
            // named here by position.
            this.InvokeAsync("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setStockTransferItemImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// An exception or cancellation from the call is not thrown here. It only travels inside
        /// the event args, where reading Result is expected to rethrow it.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            if ((this.setStockTransferItemImageCompleted != null)) {
                // The cast relies on the base class always posting an InvokeCompletedEventArgs to
                // this callback. Any other object reaching this handler would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same array the blocking method would have received from Invoke,
                // so the transaction number sits at index 0. When Error is set, that array is not
                // a usable result.
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding is the same as for the other operations. Only the response differs: a single
        /// jasperExportResult child is deserialized into that type and returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jasperExportResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jasperExportResult printShiplistOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shiplistOrder shiplistorder, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int reportno, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool reportnoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string reportparam, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string format) {
            // reportno is the only value with a Specified flag. With reportnoSpecified false the
            // report number is not sent at all, whatever its value. reportparam, printer and
            // format are reference types and are left out only when null. An empty format string
            // is still sent as an empty element.
            object[] results = this.Invoke("printShiplistOrder", new object[] {
                        user,
                        shiplistorder,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format});
            // The cast yields null when the response has no jasperExportResult element, so callers
            // must check for null before reading the export.
            return ((jasperExportResult)(results[0]));
        }
        
        /// <summary>
        /// This forwards with a null userState, like the other short async overloads.
        /// </summary>
        public void printShiplistOrderAsync(user user, shiplistOrder shiplistorder, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format) {
            // The argument order is kept exactly, with null filling the final userState slot.
            this.printShiplistOrderAsync(user, shiplistorder, reportno, reportnoSpecified, reportparam, printer, format, null);
        }
        
        /// <summary>
        /// The delegate is cached the same way as in the other async methods. Concurrent calls
        /// share it, so telling results apart relies on userState.
        /// </summary>
        public void printShiplistOrderAsync(user user, shiplistOrder shiplistorder, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format, object userState) {
            if ((this.printShiplistOrderOperationCompleted == null)) {
                // The delegate is bound once to the private handler below. Every
                // printShiplistOrder completion on this proxy goes through that single instance.
                this.printShiplistOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintShiplistOrderOperationCompleted);
            }
            // The same seven values are passed in the same order as printShiplistOrder. Swapping
            // reportno and reportnoSpecified would pair each value with a parameter of the wrong
            // type when the request is serialized.
            this.InvokeAsync("printShiplistOrder", new object[] {
                        user,
                        shiplistorder,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format}, this.printShiplistOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler raises printShiplistOrderCompleted with the export result, or with the
        /// error, as sent by the base class.
        /// </summary>
        private void OnprintShiplistOrderOperationCompleted(object arg) {
            if ((this.printShiplistOrderCompleted != null)) {
                // The base class always supplies InvokeCompletedEventArgs to this callback, so the
                // cast matches what InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState comes back here unchanged, so overlapping print calls can
                // be matched to their completions only through it.
                this.printShiplistOrderCompleted(this, new printShiplistOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is the user, so the wrapped request holds a single user child. Each
        /// parcelType child in the response becomes one array entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Nothing besides the user narrows the request, so the list is whatever the server
            // returns for that user. A null user is left out of the request rather than rejected
            // here.
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            // The array is built from repeated parcelType elements. When the response holds none,
            // this can be null, so check before use.
            return ((parcelType[])(results[0]));
        }
        
        public void getAllParcelTypesAsync(user user) {
            // The user is forwarded unchanged, with null as userState.
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <summary>
        /// The callback is created lazily and shared by every later getAllParcelTypes call on this
        /// instance.
        /// </summary>
        public void getAllParcelTypesAsync(user user, object userState) {
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                // The callback is created lazily and stored in its own field, separate from the
                // other operations' callbacks.
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            // The single-element array must line up with getAllParcelTypes, which takes only the
            // user.
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            // When no handler is attached, the completed call's array and any error are discarded
            // here.
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, whose index 0 holds the parcelType
                // array. That value may be null when no parcelType elements came back.
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request has two children, user then serialNo. The response child named container
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // An empty serialNo string is still written as an empty element, unlike a null one, so
            // the server can tell the two apart.
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // If no container matches serialNo, the response may hold no element, and then this
            // returns null instead of throwing.
            return ((container)(results[0]));
        }
        
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            // Passes null as userState, so the completion event carries no caller state for this
            // call.
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <summary>
        /// The delegate is cached on first use. The serialNo is sent as is, and a null one is
        /// omitted from the request.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                // The delegate is bound once to OngetContainerBySerialNoOperationCompleted and
                // reused for every later lookup on this proxy.
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            // The order is user then serialNo, matching getContainerBySerialNo, whose signature
            // Invoke reflects on by name.
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            // Completions are raised only while getContainerBySerialNoCompleted has at least one
            // subscriber.
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A lookup that found nothing arrives here without an error, as a null value at
                // index 0 of Results.
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call declares no return element. The response body is still read into results[0]
        /// and written back through the ref parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeliveryTransport([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref deliveryTransport deliveryTransport) {
            // If the response has no deliveryTransport element, results[0] is null. The caller's
            // variable then becomes null after the call, even though a non-null object was passed
            // in.
            object[] results = this.Invoke("setDeliveryTransport", new object[] {
                        user,
                        deliveryTransport});
            // The caller's variable is replaced with the object the server sends back, not updated
            // field by field. Any reference still held to the old instance keeps the values that
            // were sent.
            deliveryTransport = ((deliveryTransport)(results[0]));
        }
        
        public void setDeliveryTransportAsync(user user, deliveryTransport deliveryTransport) {
            // The object is forwarded as given, with null as userState.
            this.setDeliveryTransportAsync(user, deliveryTransport, null);
        }
        
        /// <summary>
        /// The async form has no ref parameter. The object the server returns is only reachable
        /// through the completed event args, and the argument passed in is left unchanged.
        /// </summary>
        public void setDeliveryTransportAsync(user user, deliveryTransport deliveryTransport, object userState) {
            if ((this.setDeliveryTransportOperationCompleted == null)) {
                // The delegate is created once per proxy and kept for every later
                // setDeliveryTransport call.
                this.setDeliveryTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportOperationCompleted);
            }
            // Only two values are sent. The ref parameter is a plain value here, so the returned
            // copy can only be found at index 0 of the completion's Results.
            this.InvokeAsync("setDeliveryTransport", new object[] {
                        user,
                        deliveryTransport}, this.setDeliveryTransportOperationCompleted, userState);
        }
        
        private void OnsetDeliveryTransportOperationCompleted(object arg) {
            // Without a subscriber, the server's updated deliveryTransport is lost, because the
            // async form has no other way to hand it back.
            if ((this.setDeliveryTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so subscribers must check them
                // before using the returned object.
                this.setDeliveryTransportCompleted(this, new setDeliveryTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This has the same wrapped literal binding. The stockTransfer child in the response
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // stockTransferOrderId is a string, so an id such as 0042 is sent with its leading
            // zeros exactly as written. A null id is left out of the request.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // A missing stock transfer shows up as null here. A SOAP fault from the server is
            // thrown by Invoke before this line.
            return ((stockTransfer)(results[0]));
        }
        
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Forwards with null userState, so overlapping lookups cannot be told apart in the
            // completed event.
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// The callback is created once and reused. Results arrive in
        /// getStockTransferByStockTransferOrderIdCompleted.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                // The callback is bound to
                // OngetStockTransferByStockTransferOrderIdOperationCompleted only on the first
                // async call.
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // The user and the id are passed in the order the blocking method declares them.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            // The event is raised only if it has subscribers at the moment the call completes.
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A missing stock transfer reaches subscribers as a null value at index 0 of
                // Results, not as an error.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like setStockTransferItemImage, this returns a transactionNumber, but the product is
        /// addressed by a string productId. That id has no Specified flag and is omitted only when
        /// null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber again has no flag and is always sent. imageType and isDefault are sent
            // only when their flags are true. For example, isDefault false with isDefaultSpecified
            // true sends false, while isDefaultSpecified false sends nothing for it. A null
            // mediaUpload is left out.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The result is null when no transactionNumber element comes back. Faults are thrown
            // by Invoke before this line.
            return ((string)(results[0]));
        }
        
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // The eight call values are forwarded in order, with null appended as userState.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// The argument order must match setProductImage, with each Specified flag directly after
        /// its value.
        /// </summary>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            if ((this.setProductImageOperationCompleted == null)) {
                // The delegate is cached on first use and shared by every later setProductImage
                // call on this proxy.
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // There are eight values here against nine for setStockTransferItemImage, because
            // productId has no Specified flag, unlike stockTransferItemId.
            this.InvokeAsync("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setProductImageOperationCompleted, userState);
        }
        
        private void OnsetProductImageOperationCompleted(object arg) {
            // With no handler attached, the transaction number from this call is never seen.
            if ((this.setProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the transactionNumber string, the same slot the blocking
                // method reads.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return element is declared. The ref tourInstance is the only value read from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setTourInstance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref tourInstance tourInstance) {
            // The tourInstance is serialized as it stands when Invoke runs. If the response
            // carries no tourInstance element, the caller's variable can end up null.
            object[] results = this.Invoke("setTourInstance", new object[] {
                        user,
                        tourInstance});
            // As with setDeliveryTransport, the ref argument is overwritten with the deserialized
            // response. Callers should re-read tourInstance after the call, not keep their earlier
            // copy.
            tourInstance = ((tourInstance)(results[0]));
        }
        
        public void setTourInstanceAsync(user user, tourInstance tourInstance) {
            // Forwards with null as userState.
            this.setTourInstanceAsync(user, tourInstance, null);
        }
        
        /// <summary>
        /// As with setDeliveryTransportAsync, the updated tourInstance arrives only in the event
        /// args. The argument passed here is not replaced.
        /// </summary>
        public void setTourInstanceAsync(user user, tourInstance tourInstance, object userState) {
            if ((this.setTourInstanceOperationCompleted == null)) {
                // The callback field is set only while it is still null, so it is created once per
                // proxy.
                this.setTourInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTourInstanceOperationCompleted);
            }
            // The instance is passed as a plain value here, so the server's copy can only come
            // back through the completion's Results.
            this.InvokeAsync("setTourInstance", new object[] {
                        user,
                        tourInstance}, this.setTourInstanceOperationCompleted, userState);
        }
        
        private void OnsetTourInstanceOperationCompleted(object arg) {
            // If nothing is subscribed, the server's updated tourInstance is dropped.
            if ((this.setTourInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error and Cancelled before reading the returned
                // tourInstance from the args.
                this.setTourInstanceCompleted(this, new setTourInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two filter objects follow the user, each serialized as its own unqualified child. A
        /// filter left null is simply not part of the query that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The user comes first and the two filters after it, in this fixed order. Invoke
            // reflects on the signature above, so changing only one side breaks the pairing of
            // values to parameters.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The return element name is "customers", not "customer". It must stay as the response
            // names it, or no items are read.
            return ((customer[])(results[0]));
        }
        
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Both filters are forwarded as given, nulls included, with null as userState.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Both filter objects are optional on the wire, and a null one is left out of the request.
        /// </summary>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                // The delegate is bound once to OngetCustomersByFiltersOperationCompleted and
                // reused afterwards.
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // The order must match getCustomersByFilters: user, queryFilter, customFilter.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            // The completion is dropped when getCustomersByFiltersCompleted has no subscribers.
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the customer array read from the customers elements, which
                // may be null when none came back.
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This follows the same pattern as setTourInstance: a void result, with the ref reminder
        /// sent and then replaced by what the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // A reminder whose response element is missing leaves the caller's variable null after
            // the call.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // The returned reminder replaces the argument, so values the server fills in reach the
            // caller only through this assignment.
            reminder = ((reminder)(results[0]));
        }
        
        public void setReminderAsync(user user, reminder reminder) {
            // Forwards with null as userState.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <summary>
        /// The server's reminder arrives only through setReminderCompleted. The instance passed in
        /// is not updated.
        /// </summary>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            if ((this.setReminderOperationCompleted == null)) {
                // The delegate is created only on the first setReminderAsync call on this proxy.
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // The reminder is passed by value here, so only the completion's Results can carry the
            // server's version back.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        private void OnsetReminderOperationCompleted(object arg) {
            // Without a subscriber, the server's reminder is not delivered anywhere.
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled sit beside Results, so subscribers should check them before
                // taking the reminder from index 0.
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each repeated deliveryTransportOrder child in the response becomes one array entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryTransportOrder[] getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime beginDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // Each DateTime has its own flag. With beginDateSpecified false, the begin date is not
            // sent; a DateTime cannot be null, so a default value reaches the server only when its
            // flag is true. Sent dates are written as xs:dateTime: a UTC value gets a Z suffix, a
            // local one gets its offset, and an unspecified one gets neither. tourNo is dropped
            // only when null.
            object[] results = this.Invoke("getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        importTime,
                        importTimeSpecified});
            // An empty result may come back as null rather than a zero-length array, depending on
            // the response. Callers should check for both before iterating.
            return ((deliveryTransportOrder[])(results[0]));
        }
        
        /// <summary>
        /// This forwards with a null userState. The Specified flags are passed along unchanged, so
        /// the same omission rules apply as in the synchronous call.
        /// </summary>
        public void getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, System.DateTime importTime, bool importTimeSpecified) {
            // DateTime values are structs, so the three dates are copied into this call. Later
            // changes to the caller's variables cannot alter the request.
            this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeAsync(user, tourNo, beginDate, beginDateSpecified, endDate, endDateSpecified, importTime, importTimeSpecified, null);
        }
    }
}
