/*
 * Turns calls to a remote picking web service into SOAP document/literal requests. Each operation
 * has a blocking method and two Async overloads. A blocking method packs its arguments, in
 * declared order, into an object array for the base Invoke and casts the first returned element to
 * the declared type. An Async overload creates a SendOrPostCallback once, keeps it in an instance
 * field and passes it to InvokeAsync; on completion that callback wraps the
 * InvokeCompletedEventArgs and raises the operation's event. The XmlInclude attributes let the
 * serializer handle BaseEntityBase and baseEntity wherever a base type is declared.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsPicking {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OngetPicklistOrdersByRequestedUserIdOperationCompleted(object arg) {
            // If nothing is subscribed to the completed event when the call finishes, the whole
            // outcome, including any Error, is dropped without a trace, so handlers have to be
            // attached before completion.
            if ((this.getPicklistOrdersByRequestedUserIdCompleted != null)) {
                // The SendOrPostCallback signature only carries an object, so the base class's
                // completion data has to be cast back to InvokeCompletedEventArgs to reach
                // Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unread to the typed event arguments, together with the
                // caller's UserState, which is what lets a handler match this completion to the
                // call that started it.
                this.getPicklistOrdersByRequestedUserIdCompleted(this, new getPicklistOrdersByRequestedUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPicklistOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder[] picklistOrders) {
            // Blocks until the reply arrives. The base class maps array entries to parameters by
            // position, so the order here must stay user, then picklistOrders, as declared.
            // Nothing is read back because the operation has no return element, and a SOAP fault
            // surfaces as an exception from Invoke rather than a return value.
            this.Invoke("setPicklistOrders", new object[] {
                        user,
                        picklistOrders});
        }
        
        /// <remarks/>
        public void setPicklistOrdersAsync(user user, picklistOrder[] picklistOrders) {
            // Forwards with a null userState, so completions of calls started through this
            // overload all look alike to a setPicklistOrdersCompleted handler.
            this.setPicklistOrdersAsync(user, picklistOrders, null);
        }
        
        /// <remarks/>
        public void setPicklistOrdersAsync(user user, picklistOrder[] picklistOrders, object userState) {
            // The completion delegate is built on the first asynchronous call and then kept in the
            // field, so every later call on this proxy instance reuses the same delegate.
            if ((this.setPicklistOrdersOperationCompleted == null)) {
                // Binding to this instance's handler is what converts the base class's generic
                // completion into the setPicklistOrdersCompleted event.
                this.setPicklistOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistOrdersOperationCompleted);
            }
            // Returns at once; the request runs in the background and the cached callback receives
            // the result, error or cancellation together with the userState passed in here.
            this.InvokeAsync("setPicklistOrders", new object[] {
                        user,
                        picklistOrders}, this.setPicklistOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// setPicklistOrders has no return value, so this callback ignores Results and reports only
        /// the outcome of the call.
        /// </summary>
        private void OnsetPicklistOrdersOperationCompleted(object arg) {
            // An unsubscribed event means a failed asynchronous setPicklistOrders goes unnoticed,
            // since Error is only delivered through this event.
            if ((this.setPicklistOrdersCompleted != null)) {
                // Same unwrapping as the other callbacks; the argument always comes from
                // InvokeAsync, which supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough here because Error, Cancelled and
                // UserState are the only data a void operation can report.
                this.setPicklistOrdersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // The three values are sent as unqualified elements in the declared order user,
            // device, custom2; swapping device and custom2 in this array would silently send each
            // value under the other's name.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // In wrapped style the single return element, named SdfPackageResponse in the reply
            // per the return attribute, is deserialized into the first slot; the cast turns the
            // untyped array entry into the declared return type.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            // Passes a null userState on to the four-argument overload.
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            // Checked on every call but only true the first time, so at most one delegate is
            // normally created per proxy instance.
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                // The delegate targets this proxy's own handler, tying completions to the
                // createPackageForDeviceCompleted event of this instance.
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // The argument order must match the synchronous createPackageForDevice exactly, since
            // both go through the same operation binding.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for createPackageForDevice; unlike the void operations it has a result, which
        /// travels inside Results.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            // Without a subscriber the deserialized sdfPackageResponse, or the error, is
            // discarded.
            if ((this.createPackageForDeviceCompleted != null)) {
                // Recovers the base class's completion data from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array and take the package
                // response from it.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Sends the user and the storage string; the proxy does not check either value before
            // the request goes out.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // The repeated storageLocation elements of the reply are gathered into one array and
            // delivered as the first result.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage) {
            // Convenience overload; completions it starts carry a null UserState.
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // First use on this instance creates the callback; after that the field is reused.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                // Routes completion to the getStorageLocationByStorageCompleted event on this
                // proxy.
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // Non-blocking counterpart of getStorageLocationByStorage, sending the same two values
            // in the same order.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts a finished getStorageLocationByStorage call into its event.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when no handler is attached.
            if ((this.getStorageLocationByStorageCompleted != null)) {
                // Unwraps the object argument into the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap Results so handlers can read the storage location
                // array.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // storageLocationType travels as its own element after storage; the order in this
            // array has to follow the parameter list.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // The reply elements are named storageLocations here, unlike the single-storage query,
            // yet both end up as a storageLocation array in the first result.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            // Forwards with no user state, like the other short Async overloads.
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            // Lazy creation of the completion delegate, once per proxy instance.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                // Ties the long-named operation's completion to its matching event handler.
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // The three values go out in the same order as the blocking call, and the cached
            // callback plus userState come back on completion.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the storage-and-type query.
        /// </summary>
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            // An absent handler makes the completion a no-op.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                // Casts the posted object back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to the typed arguments, which expose the storageLocation array
                // to handlers.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // sendMessage returns nothing, so the Invoke result array is ignored; an exception
            // from Invoke is the only sign of failure.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        /// <remarks/>
        public void sendMessageAsync(user user, message message) {
            // Starts sendMessage asynchronously with a null userState.
            this.sendMessageAsync(user, message, null);
        }
        
        /// <remarks/>
        public void sendMessageAsync(user user, message message, object userState) {
            // The delegate for sendMessage completions is built only once per instance.
            if ((this.sendMessageOperationCompleted == null)) {
                // Connects completion to this instance's sendMessageCompleted event.
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // Sends user and message in declared order and returns without waiting.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only the call's outcome is reported and Results is not used.
        /// </summary>
        private void OnsendMessageOperationCompleted(object arg) {
            // If sendMessageCompleted has no subscriber, a failed send is not reported anywhere.
            if ((this.sendMessageCompleted != null)) {
                // Gets the base completion data from the posted argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries Error, Cancelled and UserState, which is all a
                // void call produces.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // The product object is serialized whole as an element between user and
            // batchSerialNumber, so its own serializable members decide what the service receives.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // A single batchSerial element is expected, so the first result is cast to one object
            // rather than an array.
            return ((batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            // Delegates with a null userState.
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // Creates the completion delegate on the first asynchronous call only.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                // Binds completion to the batch serial handler of this instance.
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Same three values, in the same order, as the synchronous lookup.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the batch serial lookup.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            // The result is dropped when nobody listens.
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                // Unwraps the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into typed arguments so handlers can read the batchSerial.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItemsByArticleNoOrEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Both articleNo and ean are always placed in the request; the proxy itself never
            // checks which one is set.
            object[] results = this.Invoke("getPicklistOrdersWithoutItemsByArticleNoOrEan", new object[] {
                        user,
                        articleNo,
                        ean});
            // Reply elements named picklistorders, all lower case, are read as a picklistOrder
            // array.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByArticleNoOrEanAsync(user user, string articleNo, string ean) {
            // Starts the article or EAN search with no user state.
            this.getPicklistOrdersWithoutItemsByArticleNoOrEanAsync(user, articleNo, ean, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByArticleNoOrEanAsync(user user, string articleNo, string ean, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.getPicklistOrdersWithoutItemsByArticleNoOrEanOperationCompleted == null)) {
                // Routes completion to the matching completed event of this instance.
                this.getPicklistOrdersWithoutItemsByArticleNoOrEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsByArticleNoOrEanOperationCompleted);
            }
            // Non-blocking form of the same three-value request.
            this.InvokeAsync("getPicklistOrdersWithoutItemsByArticleNoOrEan", new object[] {
                        user,
                        articleNo,
                        ean}, this.getPicklistOrdersWithoutItemsByArticleNoOrEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the picklist order search by article number or EAN.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsByArticleNoOrEanOperationCompleted(object arg) {
            // No subscriber means the orders found, or the error, are never delivered.
            if ((this.getPicklistOrdersWithoutItemsByArticleNoOrEanCompleted != null)) {
                // Casts the posted argument to the base completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments wrap Results for handlers reading the order array.
                this.getPicklistOrdersWithoutItemsByArticleNoOrEanCompleted(this, new getPicklistOrdersWithoutItemsByArticleNoOrEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklists", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist[] getPicklistsWithoutItemsNotFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime acquisitionTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool acquisitionTimeSpecified) {
            // acquisitionTimeSpecified is marked XmlIgnore, so it is never written as an element;
            // by the serializer's Specified-suffix convention it only decides whether
            // acquisitionTime is written. For example, any DateTime passed with false yields a
            // request with no acquisitionTime element at all, the only way to leave out this
            // non-nullable value.
            object[] results = this.Invoke("getPicklistsWithoutItemsNotFinished", new object[] {
                        user,
                        acquisitionTime,
                        acquisitionTimeSpecified});
            // The repeated picklists elements become a picklist array in the first result.
            return ((picklist[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistsWithoutItemsNotFinishedAsync(user user, System.DateTime acquisitionTime, bool acquisitionTimeSpecified) {
            // Forwards the time and its Specified flag unchanged, adding a null userState.
            this.getPicklistsWithoutItemsNotFinishedAsync(user, acquisitionTime, acquisitionTimeSpecified, null);
        }
        
        /// <remarks/>
        public void getPicklistsWithoutItemsNotFinishedAsync(user user, System.DateTime acquisitionTime, bool acquisitionTimeSpecified, object userState) {
            // The delegate is created only on the first asynchronous call.
            if ((this.getPicklistsWithoutItemsNotFinishedOperationCompleted == null)) {
                // Ties completion to the not-finished picklists event of this instance.
                this.getPicklistsWithoutItemsNotFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistsWithoutItemsNotFinishedOperationCompleted);
            }
            // The flag must stay directly after acquisitionTime in this array, matching the
            // parameter order the binding expects.
            this.InvokeAsync("getPicklistsWithoutItemsNotFinished", new object[] {
                        user,
                        acquisitionTime,
                        acquisitionTimeSpecified}, this.getPicklistsWithoutItemsNotFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the not-finished picklists query.
        /// </summary>
        private void OngetPicklistsWithoutItemsNotFinishedOperationCompleted(object arg) {
            // Unobserved completions are discarded.
            if ((this.getPicklistsWithoutItemsNotFinishedCompleted != null)) {
                // Recovers the completion data from the posted object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped so handlers can read the picklist array.
                this.getPicklistsWithoutItemsNotFinishedCompleted(this, new getPicklistsWithoutItemsNotFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersByFiltersOrderedByPriority([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are serialized as whole objects; their own members
            // determine what filtering the request carries.
            object[] results = this.Invoke("getPicklistOrdersByFiltersOrderedByPriority", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The cast only converts the type; the array keeps the order of the elements in the
            // reply.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrdersByFiltersOrderedByPriorityAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Convenience overload with a null userState.
            this.getPicklistOrdersByFiltersOrderedByPriorityAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersByFiltersOrderedByPriorityAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.getPicklistOrdersByFiltersOrderedByPriorityOperationCompleted == null)) {
                // Binds completion to the priority-ordered query's event.
                this.getPicklistOrdersByFiltersOrderedByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersByFiltersOrderedByPriorityOperationCompleted);
            }
            // Sends both filter objects in declared order without blocking.
            this.InvokeAsync("getPicklistOrdersByFiltersOrderedByPriority", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getPicklistOrdersByFiltersOrderedByPriorityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the filtered, priority-ordered picklist order query.
        /// </summary>
        private void OngetPicklistOrdersByFiltersOrderedByPriorityOperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.getPicklistOrdersByFiltersOrderedByPriorityCompleted != null)) {
                // Unwraps the completion data from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to the typed arguments that expose the order array.
                this.getPicklistOrdersByFiltersOrderedByPriorityCompleted(this, new getPicklistOrdersByFiltersOrderedByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only value sent.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // Although the reply element is named storageLocations, its entries are plain strings,
            // so the first result is a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            // Forwards with no user state.
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            // Lazy, cached creation of the completion delegate.
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                // Routes completion to this instance's distinct-storage event.
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // Non-blocking form that sends only the user.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the distinct storage list.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            // Skipped entirely without a subscriber.
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                // Casts the posted argument to the base completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so handlers can read the string array.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // Six values in declared order; each Specified flag is XmlIgnore and only decides
            // whether the int before it is written. For example, text "shirt", 0 with true and 50
            // with false sends firstResult 0 but no maxResults element.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // The repeated products elements arrive as a product array in the first result.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            // Passes every value, both Specified flags included, on unchanged with a null
            // userState.
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            // The completion delegate is created on first use and reused afterwards.
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                // Connects completion to the article text search event of this instance.
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // The flags must keep their places directly after the ints they govern, just as in the
            // blocking call.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the article text search.
        /// </summary>
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            // With no handler the products found are lost.
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                // Unwraps the completion data from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped so handlers can read the product array.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; the reply holds productColorGrids elements.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // The first result is cast to a productColorGrid array.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user) {
            // Starts the color grid query with a null userState.
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user, object userState) {
            // The completion delegate for this operation is created on the first asynchronous call
            // only.
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                // Binds completion to this proxy's own color grid handler.
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // Sends the user without blocking; the cached callback and userState are used once the
            // call ends.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
