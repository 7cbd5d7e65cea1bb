/*
 * Exposes remote goods-receipt operations as methods on a SOAP client proxy. These operations look
 * up users, purchase orders, batch serials, storages, collective purchase orders, complaint causes
 * and freight carriers, and set print and product records. Every operation comes in two forms. The
 * blocking form passes its arguments to Invoke and casts the first reply slot to the declared
 * type. The non-blocking form passes the same arguments to InvokeAsync with a cached
 * SendOrPostCallback, and a private handler later turns the InvokeCompletedEventArgs into the
 * operation's own completed event. Each pair shares one callback field and one event per
 * operation, and every call takes a user object as its first argument.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the storage location proposal lookup, and the pattern every other
        /// On...OperationCompleted method follows. InvokeAsync posts this handler back through the
        /// SynchronizationContext that was current when the call started, so a UI caller receives
        /// the event on its own thread.
        /// </summary>
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. A SendOrPostCallback can only take a plain object,
                // which is why the argument arrives untyped.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are all forwarded as received. When the
                // call failed, Error is set and Results should not be relied on, so subscribers
                // must check Error before reading the typed result.
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The operation name string must match the service's operation exactly, because Invoke
            // looks up the method by this name to find its SOAP metadata. The array order must
            // follow the parameter order of the signature. Server faults surface here as a
            // SoapException and transport failures as a WebException, both thrown to the caller.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // Slot 0 holds the return value deserialized from the "users" elements. If the reply
            // carries no such element, the cast yields null, so callers should treat null and an
            // empty array alike.
            return ((user[])(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Two such calls running together
        /// cannot be told apart in the completed event.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }

        /// <summary>
        /// userState travels unchanged to the completed event's UserState, so a caller can match
        /// replies to requests. It is also the token that CancelAsync accepts.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            // The callback delegate is created on first use and then reused by every later call of
            // this operation, so one subscription to getAllUserByStoreNoCompleted serves them all.
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // Returns at once without waiting. The reply, or the failure, arrives only through
            // getAllUserByStoreNoOperationCompleted, never as an exception from this call.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAllUserByStoreNoCompleted with the typed args once the background request
        /// ends, whether it succeeded, faulted or was cancelled.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped silently, and so is any error. Subscribe
            // before calling the Async method.
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsFromVendor([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendornumber) {
            // Sends the user and the vendor number. The vendor number goes out as an unqualified
            // child element of the wrapped request, exactly as the string is given. A null string
            // is omitted rather than sent empty.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsFromVendor", new object[] {
                        user,
                        vendornumber});
            // The reply is read from repeated "purchaseorders" elements. Note that
            // getAllPurchaseOrders reads "purchaseorder" instead, so the two element names must
            // not be swapped when editing.
            return ((purchaseOrder[])(results[0]));
        }

        /// <summary>
        /// Delegates to the three-argument overload with no userState.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsFromVendorAsync(user user, string vendornumber) {
            this.getPurchaseOrdersWithoutItemsFromVendorAsync(user, vendornumber, null);
        }

        /// <summary>
        /// Same lazy callback setup as the other operations. The field is checked for null so the
        /// delegate is allocated only once for each proxy instance.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsFromVendorAsync(user user, string vendornumber, object userState) {
            if ((this.getPurchaseOrdersWithoutItemsFromVendorOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsFromVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsFromVendorOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrdersWithoutItemsFromVendor", new object[] {
                        user,
                        vendornumber}, this.getPurchaseOrdersWithoutItemsFromVendorOperationCompleted, userState);
        }

        /// <summary>
        /// Routes the finished vendor purchase order call to
        /// getPurchaseOrdersWithoutItemsFromVendorCompleted. When nobody listens, the result is
        /// discarded.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsFromVendorOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsFromVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrdersWithoutItemsFromVendorCompleted(this, new getPurchaseOrdersWithoutItemsFromVendorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Three arguments are sent in signature order: user, articleNumber, batchSerialNumber.
            // Reordering this array would shift values into the wrong request elements, because
            // they are matched by position against the method's parameters.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // Returns a single batchSerial rather than an array. A null return means the reply
            // held no batchSerial element.
            return ((batchSerial)(results[0]));
        }

        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            // Passes null as userState.
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }

        /// <summary>
        /// userState is passed through unchanged and comes back on the completed event for
        /// correlation.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // Starts the batch serial lookup on a background request, with the cached callback as
            // the completion target.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs
        /// only when a handler is attached.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsGoodsReceipt.product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // The bool oldest and the int limit are value types, so they are always serialized,
            // even at false or 0. The service receives 0 as an explicit value rather than as a
            // missing element. product is fully qualified in the signature to refer to the product
            // type in this namespace.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Casts the "storages" elements to storage[]. The result is null when none came back.
            return ((storage[])(results[0]));
        }

        public void getStoragesWithBatchAsync(user user, BaseMasterData.Shared.wsGoodsReceipt.product product, bool oldest, int limit) {
            // Overload without userState, forwarding to the five-argument form.
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }

        /// <summary>
        /// Creates the getStoragesWithBatch callback on first use and then reuses it.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, BaseMasterData.Shared.wsGoodsReceipt.product product, bool oldest, int limit, object userState) {
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // The argument order user, product, oldest, limit must match the synchronous
            // getStoragesWithBatch, because both map to the same operation.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getStoragesWithBatchCompleted with the storage results or the error.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("collectivePurchaseOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public collectivePurchaseOrder getCollectivePurchaseOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string collectivePurchaseOrderId) {
            // Looks up a collective purchase order by its id string. The id is sent as given, with
            // no checks done on the client side.
            object[] results = this.Invoke("getCollectivePurchaseOrderById", new object[] {
                        user,
                        collectivePurchaseOrderId});
            // A single object, not an array, is read from the "collectivePurchaseOrder" element.
            return ((collectivePurchaseOrder)(results[0]));
        }

        public void getCollectivePurchaseOrderByIdAsync(user user, string collectivePurchaseOrderId) {
            // Forwards with a null userState.
            this.getCollectivePurchaseOrderByIdAsync(user, collectivePurchaseOrderId, null);
        }

        /// <summary>
        /// Lazily binds the completion callback, then issues the call without blocking.
        /// </summary>
        public void getCollectivePurchaseOrderByIdAsync(user user, string collectivePurchaseOrderId, object userState) {
            if ((this.getCollectivePurchaseOrderByIdOperationCompleted == null)) {
                this.getCollectivePurchaseOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCollectivePurchaseOrderByIdOperationCompleted);
            }
            this.InvokeAsync("getCollectivePurchaseOrderById", new object[] {
                        user,
                        collectivePurchaseOrderId}, this.getCollectivePurchaseOrderByIdOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the collective purchase order lookup result to
        /// getCollectivePurchaseOrderByIdCompleted subscribers.
        /// </summary>
        private void OngetCollectivePurchaseOrderByIdOperationCompleted(object arg) {
            if ((this.getCollectivePurchaseOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCollectivePurchaseOrderByIdCompleted(this, new getCollectivePurchaseOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The operation takes no filter, so the server decides what the
            // full list contains.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // Reads the "complaintcause" elements into an array. A reply without them gives null.
            return ((complaintCause[])(results[0]));
        }

        public void getAllComplaintCauseAsync(user user) {
            // No-state overload of the async complaint cause call.
            this.getAllComplaintCauseAsync(user, null);
        }

        /// <summary>
        /// userState comes back on the completed event, so concurrent calls can be told apart.
        /// </summary>
        public void getAllComplaintCauseAsync(user user, object userState) {
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            // Single-element argument array, matching the one parameter of the synchronous form.
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the complaint cause results to getAllComplaintCauseCompleted only when it has
        /// handlers.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("collectivePurchaseOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public collectivePurchaseOrder getCollectivePurchaseOrderByContainerReferenceId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string containerReferenceId) {
            // Same return type and element name as getCollectivePurchaseOrderById, but the server
            // looks the order up by container reference id instead.
            object[] results = this.Invoke("getCollectivePurchaseOrderByContainerReferenceId", new object[] {
                        user,
                        containerReferenceId});
            // Cast of the single returned collectivePurchaseOrder. It is null when not found in
            // the reply.
            return ((collectivePurchaseOrder)(results[0]));
        }

        public void getCollectivePurchaseOrderByContainerReferenceIdAsync(user user, string containerReferenceId) {
            // Forwards with null userState.
            this.getCollectivePurchaseOrderByContainerReferenceIdAsync(user, containerReferenceId, null);
        }

        /// <summary>
        /// Binds the callback once for this operation, then starts the non-blocking request.
        /// </summary>
        public void getCollectivePurchaseOrderByContainerReferenceIdAsync(user user, string containerReferenceId, object userState) {
            if ((this.getCollectivePurchaseOrderByContainerReferenceIdOperationCompleted == null)) {
                this.getCollectivePurchaseOrderByContainerReferenceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCollectivePurchaseOrderByContainerReferenceIdOperationCompleted);
            }
            this.InvokeAsync("getCollectivePurchaseOrderByContainerReferenceId", new object[] {
                        user,
                        containerReferenceId}, this.getCollectivePurchaseOrderByContainerReferenceIdOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the container-reference lookup outcome to
        /// getCollectivePurchaseOrderByContainerReferenceIdCompleted.
        /// </summary>
        private void OngetCollectivePurchaseOrderByContainerReferenceIdOperationCompleted(object arg) {
            if ((this.getCollectivePurchaseOrderByContainerReferenceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCollectivePurchaseOrderByContainerReferenceIdCompleted(this, new getCollectivePurchaseOrderByContainerReferenceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getAllPurchaseOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests every purchase order visible to the given user. There is no paging, so the
            // whole array is deserialized at once.
            object[] results = this.Invoke("getAllPurchaseOrders", new object[] {
                        user});
            // Reads the singular "purchaseorder" element name declared on the return value.
            return ((purchaseOrder[])(results[0]));
        }

        public void getAllPurchaseOrdersAsync(user user) {
            // Overload without userState.
            this.getAllPurchaseOrdersAsync(user, null);
        }

        /// <summary>
        /// The callback is cached in getAllPurchaseOrdersOperationCompleted after its first
        /// creation.
        /// </summary>
        public void getAllPurchaseOrdersAsync(user user, object userState) {
            if ((this.getAllPurchaseOrdersOperationCompleted == null)) {
                this.getAllPurchaseOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPurchaseOrdersOperationCompleted);
            }
            this.InvokeAsync("getAllPurchaseOrders", new object[] {
                        user}, this.getAllPurchaseOrdersOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers all purchase orders, or the failure, to getAllPurchaseOrdersCompleted.
        /// </summary>
        private void OngetAllPurchaseOrdersOperationCompleted(object arg) {
            if ((this.getAllPurchaseOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPurchaseOrdersCompleted(this, new getAllPurchaseOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests the freight carrier list for the given user.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Casts the "freightCarrier" elements. An absent element yields null.
            return ((freightCarrier[])(results[0]));
        }

        public void getFreightCarrierAsync(user user) {
            // Forwards to the two-argument form with a null userState.
            this.getFreightCarrierAsync(user, null);
        }

        /// <summary>
        /// Lazily creates the callback and issues the freight carrier request asynchronously.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getFreightCarrierCompleted with the carrier array wrapped in its typed args.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsGoodsReceipt.product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // Sends the product object together with the int clientId. As a value type, clientId
            // is always written, so 0 reaches the server as an explicit value.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // Returns the storages read from the "storages" elements, or null.
            return ((storage[])(results[0]));
        }

        public void getStoragesByProductAndClientIdAsync(user user, BaseMasterData.Shared.wsGoodsReceipt.product product, int clientId) {
            // No-state overload forwarding to the four-argument form.
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }

        /// <summary>
        /// Argument order user, product, clientId mirrors the synchronous call.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, BaseMasterData.Shared.wsGoodsReceipt.product product, int clientId, object userState) {
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }

        /// <summary>
        /// Dispatches the result to getStoragesByProductAndClientIdCompleted.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            // userroleid is a string, so the role id is sent as text, without any parsing on the
            // client side.
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // Returns the matching users read from the "users" elements, or null.
            return ((user[])(results[0]));
        }

        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            // Passes null userState.
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }

        /// <summary>
        /// Binds the callback once, then starts the role lookup without blocking.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAllUserWithRoleIdCompleted when subscribers exist.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation. The reply carries no return element, but a SOAP fault still raises an
        /// exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] print print) {
            // The object[] that Invoke returns is ignored, because the operation sends data and
            // expects nothing back.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }

        public void setPrintAsync(user user, print print) {
            // Forwards with null userState.
            this.setPrintAsync(user, print, null);
        }

        /// <summary>
        /// Same lazy callback caching as the other operations, used here for the print submission.
        /// </summary>
        public void setPrintAsync(user user, print print, object userState) {
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }

        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, because setPrint has no result to expose.
        /// Subscribers see only Error, Cancelled and UserState.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            if ((this.setPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// product is passed by ref. The server's reply replaces the caller's product reference, so
        /// any values the server fills in become visible to the caller after the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref product product) {
            // The product is sent as it currently stands. Invoke returns the ref parameter's new
            // value in slot 0, because the method has no separate return value.
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // Overwrites the caller's variable with the deserialized reply. The object sent is not
            // updated in place; the caller gets a new instance instead. If the reply omits the
            // element, the caller's product becomes null.
            product = ((product)(results[0]));
        }

        /// <summary>
        /// The async form takes product by value. The caller's variable is never changed, and the
        /// updated product arrives only on setProductCompleted.
        /// </summary>
        public void setProductAsync(user user, product product) {
            this.setProductAsync(user, product, null);
        }

        /// <summary>
        /// Lazily creates the setProduct callback, then starts the request with the product as it
        /// is now.
        /// </summary>
        public void setProductAsync(user user, product product, object userState) {
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike setPrint, this handler wraps Results in setProductCompletedEventArgs, which is
        /// the only path by which the server's returned product reaches async callers.
        /// </summary>
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
