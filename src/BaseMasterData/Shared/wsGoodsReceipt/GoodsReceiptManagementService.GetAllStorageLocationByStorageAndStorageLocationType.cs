#pragma warning disable 1591

namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call without blocking. userState comes back in the completed event args, so
        /// callers can match replies to requests, and the base class also uses it as the key for
        /// cancelling this call through CancelAsync.
        /// </summary>
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // The delegate is built on the first asynchronous call and cached on this proxy
            // instance, so every later call of this operation reuses it and all of them finish in
            // the same handler.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // The array is positional, user then storage, and must follow the parameter order of
            // the method named here. InvokeAsync captures the synchronization context current at
            // this call, so in a UI application the completion handler runs back on the calling
            // thread.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the request finishes. arg is the InvokeCompletedEventArgs
        /// it built, holding the raw results array, any error, the cancelled flag and the caller's
        /// userState.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            // With no subscriber the outcome, including a server fault, is dropped here. Nothing
            // is thrown, so an unsubscribed asynchronous failure goes unnoticed.
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are handed on unchanged. A SOAP fault or network failure
                // therefore reaches the subscriber through Error instead of being thrown from the
                // Async method.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. If the service sends this element under another name or namespace, it is
        /// not bound and the method returns no locations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // Invoke wraps user, storage and storageLocationType in one request element named
            // after the operation, sends it and waits for the reply. A SOAP fault or transport
            // failure is thrown from here as an exception.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // Index 0 holds the return value. Because the return attribute names an element
            // without an array wrapper, each repeated storageLocations element in the reply
            // becomes one entry; for example, three such elements give a three-entry array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Two of these calls pending at the
        /// same time carry the same state, so their completed events cannot be told apart by it.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        /// <summary>
        /// Same operation as the blocking method above, but the caller's thread returns at once and
        /// the outcome arrives through the completed event.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // The three values go in the blocking method's declared order. The base class
            // serializes them from that method's attributes, so the request on the wire matches
            // the one the blocking call would send.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's generic completion data into this operation's own event args
        /// before raising the event.
        /// </summary>
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not just element 0, together with the
                // error, cancellation flag and userState.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way-looking operation that still waits for the service's reply. With no return
        /// value there is no return-element attribute, and a fault from the service is thrown as an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // The results array is ignored because a void operation's reply carries no values to
            // read back.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        /// <summary>
        /// Passes a null userState, so concurrent sends through this overload share the same state
        /// in their completed events.
        /// </summary>
        public void sendMessageAsync(user user, message message) {
            this.sendMessageAsync(user, message, null);
        }
        
        /// <summary>
        /// Starts sending the message in the background; success or failure is reported only
        /// through the completed event.
        /// </summary>
        public void sendMessageAsync(user user, message message, object userState) {
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // Arguments follow the sendMessage parameter order, user then message.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event only when it has subscribers, otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnsendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry.
                // Subscribers learn only whether the call failed or was cancelled, and get their
                // userState back.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single object rather than an array. A reply without a batchSerial element
        /// leaves the value null, so callers must allow for a null result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // The product object and the batch or serial number string are sent together with the
            // user as three sibling elements inside the wrapped request.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // Casts the deserialized single element; no array handling is involved here.
            return ((batchSerial)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload with a null userState, for callers that run at most one such lookup at
        /// a time.
        /// </summary>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <summary>
        /// Same lookup as the blocking version, with userState returned unchanged in the event
        /// args.
        /// </summary>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Positional order user, product, batchSerialNumber must match the blocking method's
            // parameters.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call was started, and does nothing if no one
        /// listens.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The found batchSerial, if any, sits at index 0 of the Results array handed to
                // the typed event args.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named storageLocations even though each entry is read as a plain
        /// string, so each repeated element's text becomes one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent; this operation takes no further filter arguments.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // Casts to string[]. The order of entries is the order of the elements in the reply.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <summary>
        /// Starts the lookup in the background; the string array arrives through the completed
        /// event.
        /// </summary>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // The argument array holds just the user, matching the blocking method's single
            // parameter.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion only when the event has subscribers.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results so the subscriber sees the string array at position 0.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged text search. Each bool parameter marked XmlIgnore pairs with the int before it by
        /// name and is not sent itself; it decides whether that int's element appears in the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // Example: firstResult 20 with firstResultSpecified true, and maxResults 0 with
            // maxResultsSpecified false, sends a firstResult element of 20 and no maxResults
            // element at all. Setting a number without its flag therefore has no effect on the
            // request.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // Each repeated products element in the reply becomes one entry of the returned array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. The Specified flags must still be set for the paging values to
        /// be sent.
        /// </summary>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <summary>
        /// The same flag rules as the blocking call apply, because the request is built from the
        /// blocking method's attributes.
        /// </summary>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // All six values, flags included, are passed positionally in the blocking method's
            // parameter order. A flag in the wrong slot would be cast to the wrong type.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when subscribers exist.
        /// </summary>
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw result array whose first element holds the matching products.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns every productColorGrid the reply lists as repeated
        /// productColorGrids elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The argument array contains only the user.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // Casts the first result to the product colour grid array.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllProductColorGridAsync(user user) {
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <summary>
        /// Starts the retrieval in the background and reports through the completed event.
        /// </summary>
        public void getAllProductColorGridAsync(user user, object userState) {
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // Reuses the cached callback created in the check above.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous grid request; skips work without subscribers.
        /// </summary>
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results, error, cancelled flag and userState go unchanged to the typed event
                // args.
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The storage array travels both ways. It is sent with the user and both filters, and the
        /// reply's storage elements replace the caller's array reference when Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The array is serialized as repeated storage elements, not as a wrapped list, because
            // of the element attribute on the ref parameter.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // With no return value, the ref parameter's new value sits at index 0. Assigning it
            // replaces the caller's variable; the array object the caller passed in is not written
            // to by this method.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// The Async form takes the array by value, so the caller's variable is never replaced. The
        /// returned array reaches the caller only through the completed event's results.
        /// </summary>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Same inputs as the blocking check, plus a userState returned in the event.
        /// </summary>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The four values go in the blocking method's declared order, user, storage,
            // queryFilter and customFilter.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the storage check only when subscribers are attached.
        /// </summary>
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned storage array is inside Results, at the position the blocking
                // method reads it from.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one collectivePurchaseOrder by a container reference string. The parameter name
        /// differs from the operation name, but only the parameter name appears as the request
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("collectivePurchaseOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public collectivePurchaseOrder getCollectivePurchaseOrderByInternalContainerNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string containerReferenceId) {
            // Sends the user and the container reference as two elements of the wrapped request.
            object[] results = this.Invoke("getCollectivePurchaseOrderByInternalContainerNumber", new object[] {
                        user,
                        containerReferenceId});
            // Returns the single deserialized order, or null when the reply has no
            // collectivePurchaseOrder element.
            return ((collectivePurchaseOrder)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getCollectivePurchaseOrderByInternalContainerNumberAsync(user user, string containerReferenceId) {
            this.getCollectivePurchaseOrderByInternalContainerNumberAsync(user, containerReferenceId, null);
        }
        
        /// <summary>
        /// Background version of the container lookup.
        /// </summary>
        public void getCollectivePurchaseOrderByInternalContainerNumberAsync(user user, string containerReferenceId, object userState) {
            if ((this.getCollectivePurchaseOrderByInternalContainerNumberOperationCompleted == null)) {
                this.getCollectivePurchaseOrderByInternalContainerNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCollectivePurchaseOrderByInternalContainerNumberOperationCompleted);
            }
            // Positional order user, containerReferenceId.
            this.InvokeAsync("getCollectivePurchaseOrderByInternalContainerNumber", new object[] {
                        user,
                        containerReferenceId}, this.getCollectivePurchaseOrderByInternalContainerNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the asynchronous container lookup; does nothing without subscribers.
        /// </summary>
        private void OngetCollectivePurchaseOrderByInternalContainerNumberOperationCompleted(object arg) {
            if ((this.getCollectivePurchaseOrderByInternalContainerNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results on with the error state and the caller's userState.
                this.getCollectivePurchaseOrderByInternalContainerNumberCompleted(this, new getCollectivePurchaseOrderByInternalContainerNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reply entries are bound only from elements named purchaseorder, all lower case; XML
        /// element names are case-sensitive, so purchaseOrder elements would not be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersByRequestedUserId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedUserId) {
            // Sends the calling user and the user id whose orders are requested as separate
            // elements.
            object[] results = this.Invoke("getPurchaseOrdersByRequestedUserId", new object[] {
                        user,
                        requestedUserId});
            // Casts the repeated purchaseorder elements to an array in reply order.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getPurchaseOrdersByRequestedUserIdAsync(user user, string requestedUserId) {
            this.getPurchaseOrdersByRequestedUserIdAsync(user, requestedUserId, null);
        }
        
        /// <summary>
        /// Starts the per-user order query in the background.
        /// </summary>
        public void getPurchaseOrdersByRequestedUserIdAsync(user user, string requestedUserId, object userState) {
            if ((this.getPurchaseOrdersByRequestedUserIdOperationCompleted == null)) {
                this.getPurchaseOrdersByRequestedUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersByRequestedUserIdOperationCompleted);
            }
            // Positional order user, requestedUserId.
            this.InvokeAsync("getPurchaseOrdersByRequestedUserId", new object[] {
                        user,
                        requestedUserId}, this.getPurchaseOrdersByRequestedUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the per-user order query.
        /// </summary>
        private void OngetPurchaseOrdersByRequestedUserIdOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersByRequestedUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results array, whose first element holds the orders.
                this.getPurchaseOrdersByRequestedUserIdCompleted(this, new getPurchaseOrdersByRequestedUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same lower-case purchaseorder element binding as the per-user query, here filtered by an
        /// EAN string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Sends the user and the EAN string.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByEan", new object[] {
                        user,
                        ean});
            // Each bound purchaseorder element becomes one array entry.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByEanAsync(user user, string ean) {
            this.getPurchaseOrdersWithoutItemsByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Starts the EAN order query in the background.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByEanAsync(user user, string ean, object userState) {
            if ((this.getPurchaseOrdersWithoutItemsByEanOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByEanOperationCompleted);
            }
            // Positional order user, ean.
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByEan", new object[] {
                        user,
                        ean}, this.getPurchaseOrdersWithoutItemsByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the EAN order query; skips work without subscribers.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByEanOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState unchanged.
                this.getPurchaseOrdersWithoutItemsByEanCompleted(this, new getPurchaseOrdersWithoutItemsByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the storage records the reply lists as repeated storages elements for the given
        /// EAN.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Sends the user and the EAN string.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // Casts the first result to the storage array.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean) {
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Starts the storage lookup by EAN in the background.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            // Positional order user, ean.
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the storage lookup by EAN.
        /// </summary>
        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results on to the typed event args.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// afterImporttimeSpecified is not sent itself. When it is false, the afterImporttime
        /// element is left out of the request, so the DateTime passed, even default(DateTime), has
        /// no effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The DateTime is serialized as an XML date-time value only when its flag is true.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count comes back boxed in results[0], and the cast unboxes it to a 64-bit long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. The Specified flag must still be true for the import-time
        /// filter to be sent.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the count in the background; the count arrives through the completed event
        /// instead of a return value.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // The flag follows the DateTime in the same slots as in countAllUser, so the
            // asynchronous request includes or omits the filter exactly as the blocking call
            // would.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
