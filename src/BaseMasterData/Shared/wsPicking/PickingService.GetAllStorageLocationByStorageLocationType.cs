/*
 * Wraps remote SOAP operations as typed client methods on top of the SoapHttpClientProtocol base
 * class. Each operation except printPicklist comes in three parts: a blocking method that calls
 * Invoke and casts the first element of the returned object array, an Async overload pair that
 * calls InvokeAsync with a lazily created SendOrPostCallback, and a private handler that turns the
 * base class's InvokeCompletedEventArgs into a typed completed event. The blocking and
 * asynchronous paths share only the cached callback fields and the events on this instance.
 * Operation name strings, argument order and attributes must stay in step with each method's
 * signature, because the base class finds the SOAP mapping by method name and binds arguments by
 * position.
 */
namespace BaseMasterData.Shared.wsPicking {
    public partial class PickingService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty SOAP action, literal use and wrapped style mean the request body is one
        /// element named after the operation, in the request namespace, holding each argument as a
        /// child element. Unqualified form on the parameters puts those child elements outside that
        /// namespace, so changing Form changes what the service receives.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // Invoke blocks until the response arrives. A SOAP fault is thrown as a SoapException
            // and a transport failure as a WebException, so callers of this method see exceptions
            // rather than a status value. The string must equal this method's name, and the array
            // order must equal the parameter order.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // Element 0 of the results is the return value; the cast matches the storageLocation[]
            // return type that the serializer built from the return mapping.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completed event carries no caller token to tell
        /// overlapping calls apart.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the outcome comes back only through the
        /// getAllStorageLocationByStorageLocationTypeCompleted event, never as a return value or a
        /// thrown exception.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            // The callback delegate is built on first use and cached in the field, so later
            // asynchronous calls of this operation reuse it; two threads racing here would each
            // build a delegate to the same handler.
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the base class
            // posts the cached callback through the synchronization context that was current at
            // this call, for example a forms UI thread, and passes userState through unchanged. A
            // non-null userState also serves as the key for CancelAsync, so it should differ
            // between calls that are pending at the same time.
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context that InvokeAsync captured; if nobody has subscribed to the completed
        /// event, the outcome, including any error, is dropped silently.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why the
                // object argument can be cast directly.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments.
                // After a failure or a cancel, Results carries no usable value, so handlers should
                // check Error and Cancelled before reading the result.
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal binding as the other operations; here the request wrapper holds
        /// only the user element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element argument array, matching the single parameter; adding a parameter to
            // the signature requires adding it here in the same position.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // The cast to stockTransferOrder[] must match the declared return type, or it throws
            // InvalidCastException at run time.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the completion then reports a null UserState.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            // Lazily creates and caches the callback, as in the other asynchronous operations; the
            // cached delegate is shared by every call of this operation on this instance.
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            // Returns before the response arrives; the result reaches subscribers of
            // getStockTransferOrderWithoutItemsCompleted on the captured synchronization context.
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the result of the call is discarded and any error is never seen.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw results array; handlers should read the result
                // only after confirming that Error is null and Cancelled is false.
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // Arguments follow the signature order: user first, then the order id.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Element 0 carries the items deserialized from repeated stockTransferOrderItems
            // elements.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Forwards with a null userState.
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Builds the callback once and keeps it in the field for later calls of this
            // operation.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // The id is bound by position as in the blocking call; the completed event later
            // carries the userState given here.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }
        
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes along the raw results, error, cancel flag and userState unchanged.
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing: there is no return attribute and the result of Invoke is
        /// discarded, so only an exception tells the caller that the correction failed.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The return array of Invoke is ignored because the response has no value to read.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            // Forwards with a null userState.
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            // Lazily caches the completion callback for this operation.
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // Failures of this void operation surface only through the Error property of the
            // completed event.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for an operation without a result.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because nothing is returned, the plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on; handlers learn only about the error, the
                // cancel flag and the userState.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // Positional arguments: user, then productId.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // Casts the first result to the declared array type.
            return ((productContainerType[])(results[0]));
        }
        
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            // Forwards with a null userState.
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            // Builds and caches the callback on first use.
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // The completed event later receives this call's userState, so callers can match
            // responses to requests.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results into the typed completed arguments.
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // The flag still takes its signature position in the argument array, because the
            // serializer reads it there to decide whether quantity is written. Dropping or moving
            // it would shift every later argument.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // Element 0 holds the suggested locations from repeated storageLocations elements.
            return ((storageLocation[])(results[0]));
        }
        
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            // Forwards all six arguments with a null userState.
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // Caches the completion callback on first use.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly, including quantitySpecified,
            // so both paths send the same request for the same inputs.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            // Without a subscriber, the suggestions are discarded.
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments carry the raw results for the handler to cast.
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxresults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstresult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedUserId) {
            // Order is user, maxresults, firstresult, requestedUserId. Swapping the two ints here
            // would silently exchange them on the wire, since both have the same type and no cast
            // can catch the mistake.
            object[] results = this.Invoke("getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority", new object[] {
                        user,
                        maxresults,
                        firstresult,
                        requestedUserId});
            // Items come from repeated lower-case picklistorders elements, as the return attribute
            // declares.
            return ((picklistOrder[])(results[0]));
        }
        
        public void getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityAsync(user user, int maxresults, int firstresult, string requestedUserId) {
            // Forwards with a null userState.
            this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityAsync(user, maxresults, firstresult, requestedUserId, null);
        }
        
        public void getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityAsync(user user, int maxresults, int firstresult, string requestedUserId, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityOperationCompleted == null)) {
                this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityOperationCompleted);
            }
            // Same positional order as the blocking call; the completed event later carries this
            // userState.
            this.InvokeAsync("getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriority", new object[] {
                        user,
                        maxresults,
                        firstresult,
                        requestedUserId}, this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityOperationCompleted, userState);
        }
        
        private void OngetPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityOperationCompleted(object arg) {
            // The event is skipped when no handler is attached.
            if ((this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to the typed event arguments.
                this.getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityCompleted(this, new getPicklistOrdersWithLimitByRequestedUserIdOrderedByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Arguments: user, then the storage string, which is omitted from the request when
            // null.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // Casts element 0 to user[], the declared return type.
            return ((user[])(results[0]));
        }
        
        public void getAllUserByStorageAsync(user user, string storage) {
            // Forwards with a null userState.
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // Builds the callback once per instance.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // Results arrive through getAllUserByStorageCompleted on the captured context.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only if subscribed; the raw results are wrapped unchanged.
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // An empty array is passed because Invoke always expects an argument array, even for
            // an operation without parameters.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getVersionInfoAsync() {
            // Forwards with a null userState.
            this.getVersionInfoAsync(null);
        }
        
        public void getVersionInfoAsync(object userState) {
            // Caches the callback on first use.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // Sends an empty argument array, matching the blocking call.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the string result for handlers of getVersionInfoCompleted.
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // Casts the first result to productSizeGrid[].
            return ((productSizeGrid[])(results[0]));
        }
        
        public void getAllProductSizeGridAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductSizeGridAsync(user, null);
        }
        
        public void getAllProductSizeGridAsync(user user, object userState) {
            // Caches the callback for reuse.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // Single user argument, as in the blocking call.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only with a subscriber; results are passed through.
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // No arguments; the empty array is still required.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getGlobalVersionAsync() {
            // Forwards with a null userState.
            this.getGlobalVersionAsync(null);
        }
        
        public void getGlobalVersionAsync(object userState) {
            // Caches the callback on first use.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        private void OngetGlobalVersionOperationCompleted(object arg) {
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the string result for getGlobalVersionCompleted handlers.
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The flag keeps its signature position so the serializer can pair it with
            // afterImporttime.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // results[0] is a boxed long. Unboxing with the (long) cast requires exactly that
            // type, which the return mapping of the count element produces.
            return ((long)(results[0]));
        }
        
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState.
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Caches the callback on first use.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Same three positional arguments as the blocking call.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        private void OncountAllEquipmentOperationCompleted(object arg) {
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the boxed count for the handler.
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printPicklist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist picklist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Nine arguments in signature order, flags included. Because the response carries no
            // value, only an exception tells the caller that the print request failed.
            this.Invoke("printPicklist", new object[] {
                        user,
                        picklist,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        infodata2,
                        printer});
        }
    }
}
