/*
 * Exposes remote SOAP operations for users, picklists, picklist orders, batches, storages,
 * complaint causes and freight carriers as typed client methods on a SoapHttpClientProtocol proxy.
 * Every operation follows the same pattern. A blocking method packs its arguments into an object
 * array in parameter order, calls Invoke with the operation name, and casts the result slots back
 * to the declared types. An Async pair forwards to an overload that lazily caches a
 * SendOrPostCallback and starts InvokeAsync. A private handler then turns InvokeCompletedEventArgs
 * into a typed Completed event. The cached callbacks and the events are per-instance state shared
 * by every call made through the same proxy.
 */
namespace BaseMasterData.Shared.wsPicking {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            // The callback delegate is created once per proxy instance and then reused, so
            // repeated async calls do not allocate a new delegate each time. The field stays null
            // until the first async call of this operation.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                // Binding to the instance handler routes completion to this proxy's own event, so
                // two proxy instances never raise each other's events.
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. The cached
            // callback is posted back through the synchronization context that was current when
            // the call started, so in a UI app the Completed event runs on the calling thread.
            // userState comes back unchanged in the event args, so a caller can tell overlapping
            // calls apart.
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished request, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, any error included, so a failing async
            // call goes unnoticed unless something listens to the event.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                // The protocol hands its completion data to this callback as
                // InvokeCompletedEventArgs, so the cast matches what InvokeAsync produces.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, so handlers read a typed result instead of the raw object array.
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or a transport
            // error. The string must equal this method's own name, because the protocol looks up
            // this method's SOAP attributes by that name; renaming the method without the string
            // breaks the call. Arguments are matched by position, so the array must follow the
            // parameter order.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // results[0] is the deserialized "users" element list. The users come back as repeated
            // sibling elements, so when none are returned the result may be null rather than an
            // empty array, and callers should allow for that.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            // A null userState means calls started through this overload cannot be told apart by
            // state in the Completed event.
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            // Same lazy, cache-once setup as the other async overloads; the field is shared by
            // every getAllUserByStoreNo call on this instance.
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // The array order (user, storeNo) must match the synchronous method's parameters,
            // because the protocol maps the array to that method's signature by position.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the synchronization context once the getAllUserByStoreNo request ends.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            // Skips all work when nobody has subscribed, so the result and any error are
            // discarded.
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers reach the users array through the typed args. UserState is passed
                // through so each response can be matched to the call that started it.
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder getPicklistOrderWithoutItemsByPicklistOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId) {
            // Sends the user and picklistOrderId as unqualified child elements of the wrapped
            // request element, in this order.
            object[] results = this.Invoke("getPicklistOrderWithoutItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId});
            // The reply is read from the "picklistOrder" element. If the service omits that
            // element the cast yields null, so callers should check before use.
            return ((picklistOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrderWithoutItemsByPicklistOrderIdAsync(user user, string picklistOrderId) {
            // Forwards with a null userState, the same as the other short overloads.
            this.getPicklistOrderWithoutItemsByPicklistOrderIdAsync(user, picklistOrderId, null);
        }
        
        /// <remarks/>
        public void getPicklistOrderWithoutItemsByPicklistOrderIdAsync(user user, string picklistOrderId, object userState) {
            // The callback is created on first use only and kept in a per-instance field.
            if ((this.getPicklistOrderWithoutItemsByPicklistOrderIdOperationCompleted == null)) {
                this.getPicklistOrderWithoutItemsByPicklistOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrderWithoutItemsByPicklistOrderIdOperationCompleted);
            }
            // The argument order mirrors getPicklistOrderWithoutItemsByPicklistOrderId; swapping
            // elements here would send the values under the wrong parameter names.
            this.InvokeAsync("getPicklistOrderWithoutItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId}, this.getPicklistOrderWithoutItemsByPicklistOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for getPicklistOrderWithoutItemsByPicklistOrderIdAsync, run on
        /// the captured context.
        /// </summary>
        private void OngetPicklistOrderWithoutItemsByPicklistOrderIdOperationCompleted(object arg) {
            // No subscriber means nothing further happens.
            if ((this.getPicklistOrderWithoutItemsByPicklistOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so the handler gets the picklistOrder through a typed args
                // object.
                this.getPicklistOrderWithoutItemsByPicklistOrderIdCompleted(this, new getPicklistOrderWithoutItemsByPicklistOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Three arguments go out in declared order: user, then articleNumber, then
            // batchSerialNumber. Reordering the array would swap the two strings on the wire
            // without any compile-time error, since both are strings.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // The single "batchSerial" element is returned as is; a missing element gives null.
            return ((batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            // Delegates with a null userState, so concurrent lookups started this way carry no
            // distinguishing state.
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            // The field holds the callback once it is built and is reused for every later
            // batch-serial lookup on this instance.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // The same three-argument order as the synchronous call applies here, because the
            // protocol binds both to one method signature.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back when the asynchronous batch-serial lookup finishes.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            // The work happens only when a handler is attached.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a handler should inspect them
                // before trusting the returned batchSerial.
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklists", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist[] getPicklistsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // requestParams is serialized as one complex element next to the user element. Any
            // filtering happens on the service side, from whatever that object's serialized
            // properties carry.
            object[] results = this.Invoke("getPicklistsByFilters", new object[] {
                        user,
                        requestParams});
            // Picklists come back as repeated "picklists" elements; an answer with no matches may
            // arrive as null.
            return ((picklist[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistsByFiltersAsync(user user, requestParams requestParams) {
            // Short form with a null userState.
            this.getPicklistsByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getPicklistsByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Lazily creates and caches the completion callback for getPicklistsByFilters.
            if ((this.getPicklistsByFiltersOperationCompleted == null)) {
                this.getPicklistsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistsByFiltersOperationCompleted);
            }
            // The argument order (user, requestParams) must match the synchronous signature.
            this.InvokeAsync("getPicklistsByFilters", new object[] {
                        user,
                        requestParams}, this.getPicklistsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the filter query completes or fails.
        /// </summary>
        private void OngetPicklistsByFiltersOperationCompleted(object arg) {
            // The check avoids building event args when nobody listens.
            if ((this.getPicklistsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getPicklistsByFiltersCompleted with the typed picklist result and the
                // caller's state.
                this.getPicklistsByFiltersCompleted(this, new getPicklistsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // oldest and limit are plain value parameters with no Specified companion, so both are
            // always sent. For example, oldest=false and limit=0 still go out as explicit false
            // and 0 elements, and the service receives those values rather than missing ones.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Storages arrive as repeated "storages" elements and may be null when none are
            // returned.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            // Passes a null userState to the five-argument overload.
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            // The delegate is created on the first async call for this operation only.
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // The four values are sent in the same order as the synchronous method: user, product,
            // oldest, limit.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getStoragesWithBatchAsync.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            // Does nothing when no handler is registered.
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to the typed args for
                // getStoragesWithBatchCompleted.
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the operation takes no other input.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // The response element is named "complaintcause" in lower case. If the service names
            // it differently, nothing is bound and the result comes back null.
            return ((complaintCause[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllComplaintCauseAsync(user user) {
            // Null userState overload.
            this.getAllComplaintCauseAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllComplaintCauseAsync(user user, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            // A single-element argument array, matching the one-parameter synchronous method.
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when the complaint-cause request ends.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            // With no subscriber the response is discarded.
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Exposes the complaint-cause array to handlers through typed args.
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getQuantityInPicklistsForPicklistOrderItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder arg2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrderItem arg3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg4Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out double @return, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            // arg4Specified is not a separate element. Through the XmlSerializer XxxSpecified
            // convention it decides whether arg4 is written at all: with arg4Specified=false the
            // DateTime is left out whatever its value, and with true it is sent. It still takes a
            // slot in the array, because the array mirrors the method's full parameter list.
            object[] results = this.Invoke("getQuantityInPicklistsForPicklistOrderItem", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg4Specified});
            // With out parameters, Invoke returns the return value first and the out values after
            // it in declaration order, so slot 0 holds the quantity.
            @return = ((double)(results[0]));
            // Slot 1 tells whether the response actually carried the quantity. When it is false,
            // @return should be treated as absent rather than as a real zero.
            returnSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getQuantityInPicklistsForPicklistOrderItemAsync(user arg0, picklist arg1, picklistOrder arg2, picklistOrderItem arg3, System.DateTime arg4, bool arg4Specified) {
            // Forwards all six arguments plus a null userState.
            this.getQuantityInPicklistsForPicklistOrderItemAsync(arg0, arg1, arg2, arg3, arg4, arg4Specified, null);
        }
        
        /// <remarks/>
        public void getQuantityInPicklistsForPicklistOrderItemAsync(user arg0, picklist arg1, picklistOrder arg2, picklistOrderItem arg3, System.DateTime arg4, bool arg4Specified, object userState) {
            // Caches the callback on first use, per proxy instance.
            if ((this.getQuantityInPicklistsForPicklistOrderItemOperationCompleted == null)) {
                this.getQuantityInPicklistsForPicklistOrderItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQuantityInPicklistsForPicklistOrderItemOperationCompleted);
            }
            // Includes arg4Specified in position, for the same reason as in the synchronous call.
            // Both out values are not passed here; they come back through the completion results.
            this.InvokeAsync("getQuantityInPicklistsForPicklistOrderItem", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3,
                        arg4,
                        arg4Specified}, this.getQuantityInPicklistsForPicklistOrderItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of the quantity request, including its two result slots.
        /// </summary>
        private void OngetQuantityInPicklistsForPicklistOrderItemOperationCompleted(object arg) {
            // If nobody subscribes, the quantity and the returnSpecified flag are lost.
            if ((this.getQuantityInPicklistsForPicklistOrderItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, so both the quantity and its
                // Specified flag stay available to the handler.
                this.getQuantityInPicklistsForPicklistOrderItemCompleted(this, new getQuantityInPicklistsForPicklistOrderItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByPicklistOrderIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistOrderIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] picklistOrderIds) {
            // Each id in picklistOrderIds is written as its own repeated "picklistOrderIds"
            // element. An empty or null array therefore sends no id elements at all.
            object[] results = this.Invoke("getStoragesByPicklistOrderIds", new object[] {
                        user,
                        picklistOrderIds});
            // Returns the storages found for the given picklist order ids, null when the response
            // holds none.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByPicklistOrderIdsAsync(user user, string[] picklistOrderIds) {
            // Delegates with a null userState.
            this.getStoragesByPicklistOrderIdsAsync(user, picklistOrderIds, null);
        }
        
        /// <remarks/>
        public void getStoragesByPicklistOrderIdsAsync(user user, string[] picklistOrderIds, object userState) {
            // The completion delegate is built once and reused.
            if ((this.getStoragesByPicklistOrderIdsOperationCompleted == null)) {
                this.getStoragesByPicklistOrderIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByPicklistOrderIdsOperationCompleted);
            }
            // The ids array is passed as one argument slot, not spread out; the serializer expands
            // it into repeated elements.
            this.InvokeAsync("getStoragesByPicklistOrderIds", new object[] {
                        user,
                        picklistOrderIds}, this.getStoragesByPicklistOrderIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the storages-by-order-ids request completes.
        /// </summary>
        private void OngetStoragesByPicklistOrderIdsOperationCompleted(object arg) {
            // A missing subscriber means the result is silently dropped.
            if ((this.getStoragesByPicklistOrderIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to getStoragesByPicklistOrderIdsCompleted with typed args.
                this.getStoragesByPicklistOrderIdsCompleted(this, new getStoragesByPicklistOrderIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; the carrier list depends on nothing else in the request.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Each carrier is a repeated "freightCarrier" element; none returned may yield null.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierAsync(user user) {
            // Passes a null userState.
            this.getFreightCarrierAsync(user, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierAsync(user user, object userState) {
            // Creates the callback on the first async carrier lookup only.
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            // The single-argument array matches getFreightCarrier's one parameter.
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the carrier lookup.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            // Skipped entirely without a handler.
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getFreightCarrierCompleted carrying the carrier array and the caller's
                // state.
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItemsByNoLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderNo) {
            // clientSpecified controls whether client is serialized. For example, client=5 with
            // clientSpecified=false sends no client element, and the service sees no client
            // filter. picklistOrderNo is the pattern value for the match.
            object[] results = this.Invoke("getPicklistOrdersWithoutItemsByNoLike", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistOrderNo});
            // The "picklistorders" response element is lower case. The orders come back without
            // their items, and the result may be null when nothing matches.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByNoLikeAsync(user user, int client, bool clientSpecified, string picklistOrderNo) {
            // Null userState overload, forwarding all four arguments.
            this.getPicklistOrdersWithoutItemsByNoLikeAsync(user, client, clientSpecified, picklistOrderNo, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByNoLikeAsync(user user, int client, bool clientSpecified, string picklistOrderNo, object userState) {
            // Lazy creation of the cached completion delegate.
            if ((this.getPicklistOrdersWithoutItemsByNoLikeOperationCompleted == null)) {
                this.getPicklistOrdersWithoutItemsByNoLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsByNoLikeOperationCompleted);
            }
            // clientSpecified keeps its array slot here too, so the order stays user, client,
            // clientSpecified, picklistOrderNo.
            this.InvokeAsync("getPicklistOrdersWithoutItemsByNoLike", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistOrderNo}, this.getPicklistOrdersWithoutItemsByNoLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the like-search for picklist orders finishes.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsByNoLikeOperationCompleted(object arg) {
            // Without subscribers, results and errors are discarded.
            if ((this.getPicklistOrdersWithoutItemsByNoLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data for getPicklistOrdersWithoutItemsByNoLikeCompleted.
                this.getPicklistOrdersWithoutItemsByNoLikeCompleted(this, new getPicklistOrdersWithoutItemsByNoLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // clientId has no Specified flag, unlike client in
            // getPicklistOrdersWithoutItemsByNoLike, so it is always sent; a value of 0 goes out
            // as 0 rather than being omitted.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // Returns the matching storages, or null when the response contains no "storages"
            // elements.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            // Forwards with a null userState.
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            // Per-instance cached callback, created on first use.
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            // The order user, product, clientId must follow the synchronous signature.
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the product-and-client storage query ends.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the storage array to getStoragesByProductAndClientIdCompleted through
                // typed args.
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            // Sends the caller's user together with the role id string that selects which users to
            // list.
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // Users come back as repeated "users" elements, and the array may be null when none
            // match.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            // Starts the role-based lookup asynchronously with a null userState, so the result can
            // only be picked up through the operation's Completed event.
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }
    }
}
