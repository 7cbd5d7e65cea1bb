/*
 * Client proxy methods that call SOAP operations of a production and storage management service
 * over HTTP, each offered as a blocking call and as an event-based asynchronous pair. A blocking
 * method packs its arguments into an object array in parameter order, passes it with the operation
 * name to Invoke, then casts the returned array entries back to the declared result types. An
 * asynchronous call lazily creates one SendOrPostCallback per operation, keeps it in an instance
 * field for reuse, and hands it to InvokeAsync. When the reply or failure arrives, that callback
 * unwraps InvokeCompletedEventArgs and raises the matching Completed event only if a handler is
 * attached, so the outcome of an unobserved call is dropped.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Schema;
    using wsPayment;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Wrapped literal document style: the arguments travel as unqualified child elements
        /// inside one element named after the operation, and the reply is read the same way, so
        /// renaming or reordering parameters changes the wire format the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Argument order here must match the parameter order in the signature. Invoke blocks
            // until the reply arrives and throws on a SOAP fault or transport error instead of
            // returning, so failures reach the caller as exceptions.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // results[0] holds the deserialized stockTransfer element of the reply. It is null if
            // the service sent no such element.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards a null userState, so this call cannot be singled out later through
            // CancelAsync or told apart from other null-state calls in the Completed handler.
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback delegate is created only on the first asynchronous call of this
            // operation and then reused for every later call on the same proxy instance.
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome, including any fault, arrives through the
            // callback instead of being thrown, and userState is handed back unchanged so replies
            // can be matched to requests.
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext captured when InvokeAsync started, so a caller
        /// on a UI thread receives the event on that same thread.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            // With no subscriber nothing is raised, and any result or error from this call is
            // discarded.
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeCompletedEventArgs as the
                // callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event args.
                // Handlers need to check Error and Cancelled before reading the result.
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no request parameters, so the wrapped request element is empty and
        /// only the reply carries data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // An empty array stands for the empty request. Because the method returns void, the
            // two out parameters fill results[0] and results[1] in declaration order.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // currenttime receives the server's value as deserialized by XmlSerializer.
            currenttime = ((System.DateTime)(results[0]));
            // currenttimeSpecified shows whether the reply actually contained the time element.
            // When it is false, currenttime holds only the default DateTime and should not be read
            // as a real time.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync() {
            // Same forwarding pattern with a null userState as the other parameterless overloads.
            this.getCurrentTimestampAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync(object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            // No arguments are sent. The two out values come back later through the Results of the
            // completion args.
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw callback argument into getCurrentTimestampCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            if ((this.getCurrentTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole Results array, so both the time and its
                // Specified flag reach the handler.
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding. The return attribute names the reply element
        /// productionItemSteps.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionItemSteps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionItemStep[] getProductionItemStepsByProductionItemSerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productionItemSerialNo) {
            // The user object and serial number string are serialized as child elements. A null
            // serial number is left out of the request by the serializer's default handling of
            // null strings.
            object[] results = this.Invoke("getProductionItemStepsByProductionItemSerialNo", new object[] {
                        user,
                        productionItemSerialNo});
            // XmlElement on an array return means the reply carries a flat run of repeated
            // productionItemSteps elements, and all of them are gathered into this array.
            return ((productionItemStep[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductionItemStepsByProductionItemSerialNoAsync(user user, string productionItemSerialNo) {
            // Forwards with null userState.
            this.getProductionItemStepsByProductionItemSerialNoAsync(user, productionItemSerialNo, null);
        }
        
        /// <remarks/>
        public void getProductionItemStepsByProductionItemSerialNoAsync(user user, string productionItemSerialNo, object userState) {
            // Creates the completion delegate only once per proxy instance.
            if ((this.getProductionItemStepsByProductionItemSerialNoOperationCompleted == null)) {
                this.getProductionItemStepsByProductionItemSerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionItemStepsByProductionItemSerialNoOperationCompleted);
            }
            // Sends the same two arguments as the blocking call without waiting for the reply.
            this.InvokeAsync("getProductionItemStepsByProductionItemSerialNo", new object[] {
                        user,
                        productionItemSerialNo}, this.getProductionItemStepsByProductionItemSerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event only when a handler is attached.
        /// </summary>
        private void OngetProductionItemStepsByProductionItemSerialNoOperationCompleted(object arg) {
            if ((this.getProductionItemStepsByProductionItemSerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the step array together with error and cancellation
                // state.
                this.getProductionItemStepsByProductionItemSerialNoCompleted(this, new getProductionItemStepsByProductionItemSerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four request elements are wrapped under the operation element. The reply lists
        /// storageLocationProposals elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // queryFilter, customFilter and requestParams are serialized as separate elements in
            // this order after user. A null filter object is simply omitted.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // Every repeated storageLocationProposals element in the reply becomes one array
            // entry.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Forwards all four filter arguments with null userState.
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // Lazily initializes the callback field that is shared by every asynchronous proposal
            // query.
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            // The argument array mirrors the blocking overload exactly, so both paths send
            // identical requests.
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion path for proposal queries follows the same unwrap-and-raise steps as the
        /// other operations.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results through. The typed args decide how the proposal array is
                // read from them.
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns repeated storageLocationTypes elements for a user identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
            // Both the calling user object and a separate userId string are sent, so the queried
            // user need not be the caller.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            // The reply's repeated storageLocationTypes elements are returned as one array.
            return ((storageLocationType[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            // Forwards with null userState.
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            // Creates the completion delegate only on first use.
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            // Starts the request and returns immediately.
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the storage location type result to subscribers, if any.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through, so a failed request reaches the handler instead of
                // throwing.
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one storage location from a storage and a storage bin code. The reply element
        /// is named storageLocation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // storage and storagebinCode are sent as plain strings in that order after user.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // A single object rather than an array. It is null when the reply holds no
            // storageLocation element.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            // Forwards with null userState.
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            // The delegate is stored so repeated lookups reuse one callback.
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            // Sends the same three arguments without blocking.
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the lookup outcome in typed event args for subscribers.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true if the call was cancelled through CancelAsync with this call's
                // userState.
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ref parameter is both sent and received: the current object is serialized into the
        /// request, and the service's returned version comes back in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // Only user and the current storageLocation are sent. Invoke throws on failure, which
            // leaves the caller's reference untouched.
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // Because the method returns void, results[0] is the returned storageLocation. The
            // caller's reference is replaced with this new object instead of the old object being
            // updated in place.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            // The asynchronous form takes storageLocation by value, so the service's updated
            // object reaches the caller only through the Completed event args.
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            // Creates the completion delegate the first time it is needed.
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            // The object passed here is serialized as it stands when the request is sent.
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the saved storage location back to subscribers.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned storageLocation sits in Results inside the event args, because a
                // ref parameter cannot be updated asynchronously.
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries storages for a product and a storage bin code. The reply lists repeated storages
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The product is sent as a full serialized object, not as a key, followed by the bin
            // code string.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // All repeated storages elements from the reply form this array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            // Forwards with null userState.
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            // Lazily creates the shared callback for this query.
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            // Sends user, product and storagebinCode without waiting.
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the storages completed event if anyone listens.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the storage array or the error.
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns repeated stockTransferOrders elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A single-element argument array, since user is the only request element.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // Each stockTransferOrders element in the reply becomes one array entry.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user) {
            // Forwards with null userState.
            this.getAllStockTransferOrdersAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // Starts the request for all stock transfer orders without blocking.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the order list to subscribers.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged.
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is again stockTransferOrders, the same as for the unfiltered query, so
        /// both methods return the same element shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // storage, targetstorage and customfilter are all plain strings sent in that order
            // after user. How they combine is decided by the service.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // The reply's repeated elements form the filtered order array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            // Forwards all three strings with null userState.
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            // This operation's completion delegate field is filled only on first use.
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            // Sends the same four arguments as the blocking overload.
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the filtered-order completed event only when subscribed.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the filtered order array or the error.
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counts objects of the type named by objectName. The count comes back through out
        /// parameters instead of a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool counterSpecified) {
            // Only three elements are sent, because the out parameters belong to the reply.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // results[0] is the count, since the method returns void and out values fill the array
            // in declaration order.
            counter = ((long)(results[0]));
            // counterSpecified shows whether the reply contained the counter element. A zero
            // counter alone cannot tell a real zero from a missing value.
            counterSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            // Forwards with null userState.
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        /// <remarks/>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            // Creates the completion delegate on the first asynchronous count.
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            // Sends the three request arguments. Both out values return later in Results.
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the count result to subscribers.
        /// </summary>
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            if ((this.countObjectsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, so the handler receives the counter
                // together with its Specified flag.
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a production item in the context of its production. The operation declares no
        /// outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProductionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] production production, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] productionItem productionItem) {
            // The returned array is ignored because nothing comes back. Failures still surface as
            // exceptions from Invoke.
            this.Invoke("setProductionItem", new object[] {
                        user,
                        production,
                        productionItem});
        }
        
        /// <remarks/>
        public void setProductionItemAsync(user user, production production, productionItem productionItem) {
            // Forwards with null userState.
            this.setProductionItemAsync(user, production, productionItem, null);
        }
        
        /// <remarks/>
        public void setProductionItemAsync(user user, production production, productionItem productionItem, object userState) {
            // Creates the completion delegate only once.
            if ((this.setProductionItemOperationCompleted == null)) {
                this.setProductionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductionItemOperationCompleted);
            }
            // Sends user, production and productionItem without waiting. Completion only signals
            // success or failure.
            this.InvokeAsync("setProductionItem", new object[] {
                        user,
                        production,
                        productionItem}, this.setProductionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setProductionItemCompleted if a handler is attached.
        /// </summary>
        private void OnsetProductionItemOperationCompleted(object arg) {
            if ((this.setProductionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry, so
                // invokeArgs.Results is dropped and only Error, Cancelled and UserState reach the
                // handler.
                this.setProductionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
