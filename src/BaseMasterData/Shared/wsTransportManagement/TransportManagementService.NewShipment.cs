/*
 * Calls remote SOAP operations over HTTP, each exposed in blocking form and in event-based
 * asynchronous form, with a private callback that turns the raw completion data into the matching
 * completed event. A blocking method hands its operation name and argument array to Invoke, then
 * casts the first entry of the returned array to the result type. An async method lazily creates
 * one SendOrPostCallback per operation, stores it in a field that later calls reuse, and passes it
 * to InvokeAsync with the caller's user state. When the call finishes, that callback re-wraps the
 * InvokeCompletedEventArgs and raises the operation's event, but only when something has
 * subscribed.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Receives the completion object that InvokeAsync posts back and forwards it to
        /// subscribers of getProductByBarcodeCompleted as typed event args carrying Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any Error, so a failed call
            // goes unnoticed unless a handler is attached first.
            if ((this.getProductByBarcodeCompleted != null)) {
                // InvokeAsync always posts an InvokeCompletedEventArgs to this callback, so the
                // cast relies on the callback being reached only through that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with Wrapped style puts both arguments as child elements inside one request
        /// element named after the operation, and Unqualified form writes those children without a
        /// namespace prefix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void newShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shipment shipment) {
            // The argument order in this array must match the parameter order of the method,
            // because Invoke maps array positions to the reflected parameters when it builds the
            // request. The operation has no return value, so the result array is ignored and only
            // a thrown exception signals failure.
            this.Invoke("newShipment", new object[] {
                        user,
                        shipment});
        }
        
        /// <summary>
        /// Passes null as user state, so handlers of newShipmentCompleted get a null UserState and
        /// cannot tell concurrent calls apart.
        /// </summary>
        public void newShipmentAsync(user user, shipment shipment) {
            this.newShipmentAsync(user, shipment, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the outcome arrives later only through
        /// newShipmentCompleted.
        /// </summary>
        public void newShipmentAsync(user user, shipment shipment, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse the same instance instead of allocating a new one.
            if ((this.newShipmentOperationCompleted == null)) {
                this.newShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnewShipmentOperationCompleted);
            }
            // The user state travels with the request and comes back unchanged as UserState on the
            // completed event, which is how a caller matches a result to the call that started it.
            this.InvokeAsync("newShipment", new object[] {
                        user,
                        shipment}, this.newShipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, the plain AsyncCompletedEventArgs is enough here;
        /// it carries only the error, the cancel flag and the user state.
        /// </summary>
        private void OnnewShipmentOperationCompleted(object arg) {
            if ((this.newShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.newShipmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element "storages", and the deserializer reads
        /// repeated elements of that name into the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // Sends the bin code before the article number, the reverse of the order in the method
            // name, because the array follows the parameter order.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // Invoke returns the deserialized response parts as an object array whose first entry
            // holds the return value, so it is cast to the declared array type here.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that uses a null user state.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        /// <summary>
        /// Takes the same arguments in the same order as the blocking call, and the result is
        /// delivered later through getStoragesByArticleNoAndStoragebinCodeCompleted.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // The argument order here has to stay identical to the blocking version so that both
            // build the same request.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to the typed event args, so a handler can read the storage array from them
        /// after the call completes.
        /// </summary>
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The original completion object is not passed on; each field of it is copied into
                // new event args.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is named "return", unlike the plural names other operations use, so
        /// the name in the attribute must follow what this operation sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerTransferOrder[] getContainerTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The requestParams object is serialized as one child element holding the filter
            // values.
            object[] results = this.Invoke("getContainerTransferOrdersByFilters", new object[] {
                        user,
                        requestParams});
            // First entry of the response array, cast to the container transfer order array.
            return ((containerTransferOrder[])(results[0]));
        }

        /// <summary>
        /// Null user state variant of the async call.
        /// </summary>
        public void getContainerTransferOrdersByFiltersAsync(user user, requestParams requestParams) {
            this.getContainerTransferOrdersByFiltersAsync(user, requestParams, null);
        }

        /// <summary>
        /// Same lazy creation of the callback as the other async methods, stored in this
        /// operation's own field.
        /// </summary>
        public void getContainerTransferOrdersByFiltersAsync(user user, requestParams requestParams, object userState) {
            if ((this.getContainerTransferOrdersByFiltersOperationCompleted == null)) {
                this.getContainerTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTransferOrdersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getContainerTransferOrdersByFilters", new object[] {
                        user,
                        requestParams}, this.getContainerTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in the typed event args so subscribers can read the returned orders.
        /// </summary>
        private void OngetContainerTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getContainerTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerTransferOrdersByFiltersCompleted(this, new getContainerTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: a successful call gives no data back, and failures surface as exceptions
        /// from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // Sends the user and the sign object as the two wrapped child elements.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        public void setSignAsync(user user, sign sign) {
            this.setSignAsync(user, sign, null);
        }
        
        /// <summary>
        /// The completion is reported through setSignCompleted with no result payload.
        /// </summary>
        public void setSignAsync(user user, sign sign, object userState) {
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because the operation returns nothing.
        /// </summary>
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A different element name from the service would not be bound to this array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the service decides which clients to return without any
            // filter.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            return ((client[])(results[0]));
        }
        
        public void getAllClientsAsync(user user) {
            this.getAllClientsAsync(user, null);
        }
        
        /// <summary>
        /// Passes its user state along so that the result can be matched when several getAllClients
        /// calls are in flight.
        /// </summary>
        public void getAllClientsAsync(user user, object userState) {
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so a handler can read the client array after completion.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method name uses the singular, but the return type is an array read from repeated
        /// "products" elements, so one EAN can yield several products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The EAN goes out as a plain string element; nothing here checks its length or format
            // before sending.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            return ((product[])(results[0]));
        }
        
        public void getProductByEanAsync(user user, string ean) {
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// The request is queued here, and the products arrive through getProductByEanCompleted.
        /// </summary>
        public void getProductByEanAsync(user user, string ean, object userState) {
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results to the typed event args so the product array can be read in the
        /// handler.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is a single string read from the "transactionNumber" element of the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setDeliveryTransportItemImageByAttachmentId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The second argument is written as an element named after the parameter,
            // attachementId with that spelling, because no explicit element name is given, so
            // renaming the parameter would change the request sent. The int image number is always
            // serialized, since it has no matching Specified flag.
            object[] results = this.Invoke("setDeliveryTransportItemImageByAttachmentId", new object[] {
                        user,
                        attachementId,
                        imageNumber,
                        mediaUpload});
            // A string result needs only a cast of the first response entry.
            return ((string)(results[0]));
        }
        
        public void setDeliveryTransportItemImageByAttachmentIdAsync(user user, string attachementId, int imageNumber, mediaUpload mediaUpload) {
            this.setDeliveryTransportItemImageByAttachmentIdAsync(user, attachementId, imageNumber, mediaUpload, null);
        }
        
        /// <summary>
        /// Queues the image upload with the same four arguments as the blocking call, and the
        /// transaction number comes back through the completed event.
        /// </summary>
        public void setDeliveryTransportItemImageByAttachmentIdAsync(user user, string attachementId, int imageNumber, mediaUpload mediaUpload, object userState) {
            if ((this.setDeliveryTransportItemImageByAttachmentIdOperationCompleted == null)) {
                this.setDeliveryTransportItemImageByAttachmentIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportItemImageByAttachmentIdOperationCompleted);
            }
            this.InvokeAsync("setDeliveryTransportItemImageByAttachmentId", new object[] {
                        user,
                        attachementId,
                        imageNumber,
                        mediaUpload}, this.setDeliveryTransportItemImageByAttachmentIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so a handler can read the transaction number.
        /// </summary>
        private void OnsetDeliveryTransportItemImageByAttachmentIdOperationCompleted(object arg) {
            if ((this.setDeliveryTransportItemImageByAttachmentIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDeliveryTransportItemImageByAttachmentIdCompleted(this, new setDeliveryTransportItemImageByAttachmentIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The customer parameter is by ref, so the call both sends the caller's customer and
        /// replaces it with the one the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // Although the method is void, Invoke still returns an array, whose first entry holds
            // the returned customer.
            object[] results = this.Invoke("addCustomer", new object[] {
                        user,
                        customer});
            // Overwrites the caller's variable. If the response carries no customer element, the
            // caller's reference may end up null, so the caller should not assume it keeps the
            // object it passed in.
            customer = ((customer)(results[0]));
        }
        
        public void addCustomerAsync(user user, customer customer) {
            this.addCustomerAsync(user, customer, null);
        }
        
        /// <summary>
        /// The async form takes the customer by value, so the caller's variable is never changed,
        /// and the returned customer is only available from the addCustomerCompleted event args.
        /// </summary>
        public void addCustomerAsync(user user, customer customer, object userState) {
            if ((this.addCustomerOperationCompleted == null)) {
                this.addCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddCustomerOperationCompleted);
            }
            this.InvokeAsync("addCustomer", new object[] {
                        user,
                        customer}, this.addCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to addCustomerCompletedEventArgs, which is where an async caller reads the
        /// customer the service sent back.
        /// </summary>
        private void OnaddCustomerOperationCompleted(object arg) {
            if ((this.addCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addCustomerCompleted(this, new addCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation that sends the user and a device information object and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <summary>
        /// Completion is reported with no payload, so a handler can only check Error and Cancelled.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain completion args because there is no result to carry.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Response elements are read under the name "containerTypes". The unfiltered
        /// getAllContainerTypes reads "containerType" instead, so the two lists come from
        /// differently named elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Sends the storage bin code as the only filter next to the user.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            return ((containerType[])(results[0]));
        }
        
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Result is delivered through getContainerTypesByStoragebinCodeCompleted with the given
        /// user state.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the container type array can be read in the handler.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the array from singular "containerType" elements; an element under any other name
        /// in the response would not fill it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so no filter applies to the returned list.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            return ((containerType[])(results[0]));
        }
        
        public void getAllContainerTypesAsync(user user) {
            this.getAllContainerTypesAsync(user, null);
        }
        
        /// <summary>
        /// Async form of the unfiltered lookup, using its own callback field distinct from the
        /// filtered variant.
        /// </summary>
        public void getAllContainerTypesAsync(user user, object userState) {
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results to the typed event args for the full container type list.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two Specified flags follow the serializer convention: XmlIgnore keeps each flag out
        /// of the message itself, and a false flag makes the serializer leave out the matching
        /// printtype or printcount element. For example, printtype 2 with printtypeSpecified false
        /// sends no printtype at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The flags sit right after the value they control and are passed in the array like
            // other arguments, because Invoke matches array entries to every parameter, including
            // the ignored ones.
            this.Invoke("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// Callers must set each Specified flag to true for its value to be sent; with the default
        /// false, the element is not written and only the service's own handling of its absence
        /// applies.
        /// </summary>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // The argument array matches the blocking call position for position, flags included,
            // so both forms produce the same request.
            this.InvokeAsync("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printStockTransferItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Printing returns nothing, so the plain completion args hold only error, cancel flag and
        /// user state.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Read from repeated "cartUsageType" elements in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, and the whole list of cart usage types is returned.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            return ((cartUsageType[])(results[0]));
        }
        
        public void getAllCartUsageTypesAsync(user user) {
            this.getAllCartUsageTypesAsync(user, null);
        }
        
        /// <summary>
        /// Queues the request; the list comes back through getAllCartUsageTypesCompleted.
        /// </summary>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results to the typed event args. As with every completion callback here,
        /// nothing is raised and errors are lost when no handler is attached.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
