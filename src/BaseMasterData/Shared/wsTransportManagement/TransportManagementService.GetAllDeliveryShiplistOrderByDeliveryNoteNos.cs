/*
 * Wraps the operations of a remote SOAP service as methods on the client class, in a blocking form
 * and an event-based asynchronous form. A blocking call puts its arguments into an object array in
 * declared order, hands the array to Invoke under the operation name, and casts the first returned
 * slot to the result type. An asynchronous call creates one SendOrPostCallback per operation the
 * first time it is needed, stores it in a field that later calls on the same instance reuse, and
 * passes it to InvokeAsync with the arguments. When the exchange ends, that callback unpacks the
 * InvokeCompletedEventArgs and raises the matching Completed event if a handler is attached. The
 * attributes on each blocking method set the namespaces and element names that both forms put on
 * the wire.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            // This overload passes a null userState. Completions of these calls then carry no
            // state to tell them apart, and CancelAsync has no key to pick out one of them.
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            // The delegate is created on the first async call and then kept in the field. Later
            // calls on this client reuse it instead of allocating a new callback each time.
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // InvokeAsync finds the operation by this name string, so the string must match the
            // client method whose attributes describe it. The argument array must list the values
            // in that method's parameter order, or the values are serialized under the wrong
            // elements.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished call, on the synchronization context that was current when
        /// InvokeAsync started. In a UI application, handlers therefore run on the thread that
        /// started the call.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any error. A failed
            // request goes unnoticed unless a handler is subscribed before the call completes.
            if ((this.createPackageForDeviceCompleted != null)) {
                // The protocol hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed into the operation-specific
                // args type, so handlers get the reply in typed form along with the state they
                // supplied.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByDeliveryNoteNos([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryNoteNos", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] deliveryNoteNos) {
            // Invoke blocks until the reply arrives. It throws on a SOAP fault or transport
            // failure instead of returning. The XmlElement attribute on deliveryNoteNos sends the
            // array as repeated deliveryNoteNos elements, one per entry, with no wrapper element
            // around them.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByDeliveryNoteNos", new object[] {
                        user,
                        deliveryNoteNos});
            // With the wrapped parameter style, slot 0 of the result array holds the return value.
            // The response must carry the orders as deliveryShiplistOrders, in the plural, unlike
            // the singular name used by the tour-number lookup further down.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryNoteNosAsync(user user, string[] deliveryNoteNos) {
            // This form passes a null userState, so the completion event cannot tell these calls
            // apart by state.
            this.getAllDeliveryShiplistOrderByDeliveryNoteNosAsync(user, deliveryNoteNos, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByDeliveryNoteNosAsync(user user, string[] deliveryNoteNos, object userState) {
            // The callback field is set up lazily, once per client instance, and shared by every
            // later async call to this operation.
            if ((this.getAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted);
            }
            // The argument order here must match the parameter order of the blocking method above,
            // because both are serialized against that method's attributes.
            this.InvokeAsync("getAllDeliveryShiplistOrderByDeliveryNoteNos", new object[] {
                        user,
                        deliveryNoteNos}, this.getAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the synchronization context that InvokeAsync captured, after the reply has
        /// been read or the call has failed.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByDeliveryNoteNosOperationCompleted(object arg) {
            // If nothing has subscribed to the Completed event, the result and any error of this
            // call are discarded.
            if ((this.getAllDeliveryShiplistOrderByDeliveryNoteNosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the orders from the typed args. Error and Cancelled describe how
                // the exchange ended.
                this.getAllDeliveryShiplistOrderByDeliveryNoteNosCompleted(this, new getAllDeliveryShiplistOrderByDeliveryNoteNosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sender", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sender[] getSendersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The four values are packed in the parameter order, which is the order the wrapped
            // request element lists them. Swapping queryFilter and customFilter here would send
            // each object under the other's element name.
            object[] results = this.Invoke("getSendersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The response lists the senders as repeated sender elements, and slot 0 holds them as
            // an array.
            return ((sender[])(results[0]));
        }
        
        /// <remarks/>
        public void getSendersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // This overload passes a null userState to the full overload.
            this.getSendersByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getSendersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // The delegate is built on the first use and then kept for every later
            // getSendersByFilters async call on this instance.
            if ((this.getSendersByFiltersOperationCompleted == null)) {
                this.getSendersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSendersByFiltersOperationCompleted);
            }
            // The same four values are sent in the same order as in the blocking call, followed by
            // the shared callback and the caller's state.
            this.InvokeAsync("getSendersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getSendersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context once the filter query has returned or
        /// failed.
        /// </summary>
        private void OngetSendersByFiltersOperationCompleted(object arg) {
            // Without a subscriber, the returned senders and any fault are ignored.
            if ((this.getSendersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is wrapped in the typed args, so handlers do not need to
                // index and cast slot 0 themselves.
                this.getSendersByFiltersCompleted(this, new getSendersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // The element names must match the service schema exactly, or the server will not bind
            // them.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // The storage locations come back in slot 0 and are read from repeated
            // storageLocations elements.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            // This overload passes a null userState, so these calls cannot be cancelled one at a
            // time by state.
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            // The callback delegate is created once and cached, so repeated lookups do not
            // allocate a new one.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // The storage string and the location type go out in the same order as in the blocking
            // method.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context that started the call, after the exchange ends.
        /// </summary>
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            // The result is dropped when no handler is attached.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the returned locations. Error reports a fault or transport
                // failure from the call.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // The operation returns nothing, so the array that Invoke returns is not read. The
            // attribute does not mark this operation as one-way, so the call still waits for the
            // server's response and throws on a fault.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        /// <remarks/>
        public void sendMessageAsync(user user, message message) {
            // This overload passes a null userState.
            this.sendMessageAsync(user, message, null);
        }
        
        /// <remarks/>
        public void sendMessageAsync(user user, message message, object userState) {
            // The callback is created on first use and reused for every later sendMessage async
            // call on this client.
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // The user and message are sent in that order, matching the blocking method's
            // parameters.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires on the captured synchronization context once the send exchange has finished.
        /// </summary>
        private void OnsendMessageOperationCompleted(object arg) {
            // Without a handler, even a failed send leaves no trace.
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no result to carry.
                // Handlers see only Error, Cancelled and UserState.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // The user and the storage string are the only arguments, in that order.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // This lookup returns the same storageLocation type as the one above, but under the
            // singular element name storageLocation. Copying the return attribute from one method
            // to the other would break deserialization.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage) {
            // This overload passes a null userState to the full overload.
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // The delegate is kept in the field after its first creation and shared by later
            // calls.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // The arguments are packed in the same order as in the blocking form.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when the call started.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            // Nothing is reported when there is no subscriber, including errors.
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the storage locations through the typed args instead of the raw
                // object array.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // With no parameters, an empty argument array is sent, and the request wrapper element
            // carries no children.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The string is read from the versioninfo response element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInfoAsync() {
            // This overload passes a null userState, so completions of these calls carry no caller
            // state.
            this.getVersionInfoAsync(null);
        }
        
        /// <remarks/>
        public void getVersionInfoAsync(object userState) {
            // The callback is built once per instance and reused for every version query.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // As in the blocking form, an empty argument array is passed because the operation
            // takes no input.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires after the reply arrives or the call fails, on the synchronization context captured
        /// at start.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg) {
            // The version string is lost if no handler is attached.
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give handlers the version string together with any error.
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void remindAllShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // OneWay is set for this operation, so Invoke sends the request and returns without
            // reading a reply body. Faults that occur while the server processes the request are
            // not reported back through this call. The attribute sets no response namespace
            // because no reply message is expected.
            this.Invoke("remindAllShipments", new object[] {
                        user});
        }
        
        /// <remarks/>
        public void remindAllShipmentsAsync(user user) {
            // This overload passes a null userState.
            this.remindAllShipmentsAsync(user, null);
        }
        
        /// <remarks/>
        public void remindAllShipmentsAsync(user user, object userState) {
            // The delegate is created on first use and stored for reuse by later calls.
            if ((this.remindAllShipmentsOperationCompleted == null)) {
                this.remindAllShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremindAllShipmentsOperationCompleted);
            }
            // Only the user is sent, as in the blocking one-way method.
            this.InvokeAsync("remindAllShipments", new object[] {
                        user}, this.remindAllShipmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the one-way request exchange has ended, on the captured context.
        /// </summary>
        private void OnremindAllShipmentsOperationCompleted(object arg) {
            // The outcome is ignored when no one has subscribed.
            if ((this.remindAllShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For a one-way operation there is no result to pass. Error only reflects the
                // request exchange itself, not the server's later handling.
                this.remindAllShipmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the user.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // The grids are read from repeated productSizeGrids elements into the array held in
            // slot 0.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user) {
            // This overload passes a null userState to the full overload.
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user, object userState) {
            // The callback is cached in the field after it is first created.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // The user is the only argument, matching the blocking method.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context when the call completes.
        /// </summary>
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            // Without a handler, the returned grids and any error are discarded.
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results, so handlers read the grids directly.
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // The operation takes no parameters.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // The reply string is taken from the version element, which differs from the
            // versioninfo element used by getVersionInfo.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync() {
            // This overload passes a null userState.
            this.getGlobalVersionAsync(null);
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync(object userState) {
            // The delegate is built once and reused for every later getGlobalVersion async call on
            // this client.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // An empty argument array is passed, as in the blocking form.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires on the captured context after the version reply or a failure.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the version string through the typed args.
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Every operation here that takes parameters sends the calling user as its first
            // argument. The storage string follows it.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // The returned users are a separate array, read from repeated users elements. The
            // first argument is not changed by this call.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage) {
            // This overload passes a null userState to the full overload.
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // The callback is created the first time and kept for later calls.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // The user and storage values are sent in declared order.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the synchronization context captured when the request started.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            // The result is discarded when the event has no subscribers.
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the user array, or the error if the call failed.
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setShiplist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref shiplist shiplist) {
            // The shiplist is sent to the service, and the version the service returns replaces
            // it.
            object[] results = this.Invoke("setShiplist", new object[] {
                        user,
                        shiplist});
            // The operation has no return value, so slot 0 holds the value returned for the ref
            // parameter. The caller's variable is reassigned to a newly deserialized object, so
            // any other references to the old shiplist do not see what the server sent back.
            shiplist = ((shiplist)(results[0]));
        }
        
        /// <remarks/>
        public void setShiplistAsync(user user, shiplist shiplist) {
            // This overload passes a null userState to the full overload.
            this.setShiplistAsync(user, shiplist, null);
        }
        
        /// <remarks/>
        public void setShiplistAsync(user user, shiplist shiplist, object userState) {
            // The delegate is cached after its first creation and reused for later setShiplist
            // calls.
            if ((this.setShiplistOperationCompleted == null)) {
                this.setShiplistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShiplistOperationCompleted);
            }
            // Here the shiplist is passed by value, so the caller's variable is not reassigned.
            // The server's version arrives only through the completion args.
            this.InvokeAsync("setShiplist", new object[] {
                        user,
                        shiplist}, this.setShiplistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the exchange ends.
        /// </summary>
        private void OnsetShiplistOperationCompleted(object arg) {
            // Without a handler, the updated shiplist returned by the server is dropped.
            if ((this.setShiplistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the shiplist the server returned, which takes the place of
                // the ref result of the blocking form.
                this.setShiplistCompleted(this, new setShiplistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo) {
            // The user and the tour number are sent in that order.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNo", new object[] {
                        user,
                        tourNo});
            // Here the orders are read from repeated singular deliveryShiplistOrder elements,
            // unlike the plural name in the delivery-note lookup, even though both return the same
            // type.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAsync(user user, string tourNo) {
            // This overload passes a null userState to the full overload.
            this.getAllDeliveryShiplistOrderByTourNoAsync(user, tourNo, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAsync(user user, string tourNo, object userState) {
            // The callback is created once per client and then reused.
            if ((this.getAllDeliveryShiplistOrderByTourNoOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoOperationCompleted);
            }
            // The arguments are packed in the same order as in the blocking form.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNo", new object[] {
                        user,
                        tourNo}, this.getAllDeliveryShiplistOrderByTourNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires on the captured synchronization context when the tour lookup completes.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoOperationCompleted(object arg) {
            // Without a subscriber, the result and any fault are ignored.
            if ((this.getAllDeliveryShiplistOrderByTourNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the order array through the typed args.
                this.getAllDeliveryShiplistOrderByTourNoCompleted(this, new getAllDeliveryShiplistOrderByTourNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The XmlElement attribute gives no explicit name here, so the parameter name
            // accountexecutive becomes the wire element name. Renaming the C# parameter would
            // change the request the server receives.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The customers are read from repeated customer elements into slot 0.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            // This overload passes a null userState.
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // The delegate is stored after first use and shared by later calls.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // The user and accountexecutive are sent in declared order.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the context captured when the call started.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            // The returned customers are lost if no handler is attached.
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the customer array together with Error and Cancelled.
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the user.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // The proposals are read from repeated storageLocationProposals elements.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user) {
            // This overload passes a null userState, so these calls cannot be told apart or
            // cancelled individually by state.
            this.getAllStorageLocationProposalsAsync(user, null);
        }
    }
}
